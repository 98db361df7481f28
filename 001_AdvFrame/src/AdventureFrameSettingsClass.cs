/*
 * Holds application preferences as read-only values set once by the constructor. These are the UI
 * language, the output encoding name, two level numbers, a font, a text color, a
 * cleanup-before-publish flag and a countdown count. Static helpers list the language and encoding
 * choices and map an Encoding's web name to the name used for a document type.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Web;


namespace AdvFrame
{
    public class AdventureFrameSettingsClass
    {
        public const string English = "English";
        public const string Japanese = "日本語";
        private string m_language;
        public string language
        {
            get { return m_language; }
        }


        /// <summary>
        /// Encoding names use the lowercase web-name form, so they can be compared with
        /// Encoding.WebName as GetEncodingNameForDocType does for Utf8.
        /// </summary>
        public const string ShiftJis = "shift_jis";
        private string m_encoding;
        public string encoding
        {
            get { return m_encoding; }
        }

        public const string Utf8 = "utf-8";

        private int m_level;
        public int level
        {
            get { return m_level; }
        }

        private int m_newlevel;
        public int newlevel
        {
            get { return m_newlevel; }
        }

        private Font m_font;
        public Font font
        {
            get { return m_font; }
        }

        private Color m_forecolor;
        public Color forecolor
        {
            get { return m_forecolor; }
        }

        private bool m_bcleanupbeforepublish;
        public bool bcleanupbeforepublish
        {
            get { return m_bcleanupbeforepublish; }
        }

        private int m_countdowncount;
        public int countdowncount
        {
            get { return m_countdowncount; }
        }

        public AdventureFrameSettingsClass(string provided_language, string provided_encoding, int provided_level, int provided_newlevel, bool provided_bcleanupbeforepublish, Font provided_font, Color provided_color, int provided_countdowncount)
        {
            m_language = provided_language;
            m_encoding = provided_encoding;
            m_level = provided_level;
            m_newlevel = provided_newlevel;
            m_bcleanupbeforepublish = provided_bcleanupbeforepublish;
            m_font = provided_font;
	        m_forecolor = provided_color;
            m_countdowncount = provided_countdowncount;
        }

        public AdventureFrameSettingsClass(AdventureFrameSettingsClass provided_obj)
        {
            m_language = provided_obj.language;
            m_encoding = provided_obj.encoding;
            m_level = provided_obj.level;
            m_newlevel = provided_obj.newlevel;
            m_bcleanupbeforepublish = provided_obj.bcleanupbeforepublish;
            // Font is a reference type, so the copy shares the same Font object with the source.
            m_font = provided_obj.font;
            m_forecolor = provided_obj.forecolor;
            m_countdowncount = provided_obj.countdowncount;
        }

        /// <summary>
        /// Builds a new array on each call, English first and then Japanese.
        /// </summary>
        public static string[] LanguageList()
        {
            string[] retstr = new string[2];
            retstr[0] = English;
            retstr[1] = Japanese;
            return retstr;
        }

        /// <summary>
        /// Builds a new array on each call, shift_jis first and then utf-8.
        /// </summary>
        public static string[] EncodingList()
        {
            string[] retstr = new string[2];
            retstr[0] = ShiftJis;
            retstr[1] = Utf8;
            return retstr;
        }

        public static string GetEncodingNameForDocType(Encoding provided_encode)
        {
            // Encoding.UTF8 has WebName "utf-8", which matches Utf8 and returns "UTF-8"; any other
            // web name, such as "shift_jis", is returned unchanged.
            switch (provided_encode.WebName)
            {
                case AdventureFrameSettingsClass.Utf8:
                    return "UTF-8";
                default:
                    return provided_encode.WebName;
            }
        }
    }

}

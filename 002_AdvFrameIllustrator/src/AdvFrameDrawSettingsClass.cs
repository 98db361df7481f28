/*
 * Bundles the pen, font, brush, language tag and stamp string source that drawing elements read
 * when they paint. Every value is fixed at construction and exposed read-only.
 */
using System;
using System.Drawing;

namespace AdvFrameIllustrator
{
    public class AdvFrameDrawSettingsClass
    {
        private Pen m_pen;                      // ペン
        private Font m_font;                    // フォント
        private Brush m_brush;                  // 筆
        private String m_language;              // 言語判断用(eg:jp)
        /// <summary>
        /// Stamp elements call GetStr on this object at draw time, so the text shown follows its
        /// current index.
        /// </summary>
        private IAdvFrameDrawString m_drawstring;   // 数字などの記号

        /*
         * プロパティ
         * Readしかできない、レベルの小さい値
         */
        // pen
        public Pen pen
        {
            get { return m_pen; }
        }

        // font
        public Font font
        {
            get { return m_font; }
        }

        // Brush
        public Brush brush
        {
            get { return m_brush; }
        }

        // Language
        public string language
        {
            get { return m_language; }
        }

        // 番号などの記号
        public IAdvFrameDrawString drawstring
        {
            get { return m_drawstring; }
        }

        /*
         * Constructors
         */
        // 基底
        public AdvFrameDrawSettingsClass(String provided_language, IAdvFrameDrawString provided_drawstring, Pen provided_pen, Font provided_font, Brush provided_brush)
        {
            // Arguments are stored without any null checks.
            m_language = provided_language;
            m_drawstring = provided_drawstring;
            m_pen = provided_pen;
            m_font = provided_font;
            m_brush = provided_brush;
        }

        // Copy of object
        public AdvFrameDrawSettingsClass(AdvFrameDrawSettingsClass provided_obj)
        {
            // Only references are copied, so the copy shares the same Pen, Font, Brush and string
            // source; advancing the string source through one settings object also shows through
            // the other.
            m_language = provided_obj.language;
            m_drawstring = provided_obj.drawstring;
            m_pen = provided_obj.pen;
            m_font = provided_obj.font;
            m_brush = provided_obj.brush;
        }
    }
}

/*
 * Renders the <head> element of a generated page from a title, a stylesheet path and a charset
 * name.
 */
namespace AdvFrame
{
	public class HtmlHeaderDataClass
	{
		private string m_title;
		private string m_stylesheet;
		private string m_doctypecharacterset;
		public string title{ get{ return m_title; } }
		public string stylesheet{ get{ return m_stylesheet; } }
		public string doctypecharacterset{ get{ return m_doctypecharacterset; } }
		
		public HtmlHeaderDataClass( string provided_title , string provided_stylesheet, string provided_doctypecharacterset  )
		{
			m_title = provided_title;
			m_stylesheet = provided_stylesheet;
			m_doctypecharacterset = provided_doctypecharacterset;
		}
		
		public HtmlHeaderDataClass( HtmlHeaderDataClass provided_obj )
		{
			m_title = provided_obj.title;
			m_stylesheet = provided_obj.stylesheet;
			m_doctypecharacterset = provided_obj.doctypecharacterset;
		}
		
		public string ml{ get{ return GenerateMarkupLanguage(); } }
		
		/// <summary>
		/// The output runs head start, Content-Type meta, title, stylesheet link, head end, with
		/// each value inserted as given. For example, title Top, stylesheet style.css and charset
		/// UTF-8 give &lt;head&gt;&lt;meta ...
		/// charset=UTF-8"&gt;&lt;title&gt;Top&lt;/title&gt;&lt;link rel="stylesheet"
		/// type="text/css" href="style.css"&gt;&lt;/head&gt;.
		/// </summary>
		private string GenerateMarkupLanguage()
		{
			string temp = "";
			//headタグ開始
			temp += HtmlDataUtilityClass.HeaderStartTag;
			
			//Content-Type出力
			temp += HtmlDataUtilityClass.MetaContentTypeTag( m_doctypecharacterset );
			
			//titleタグ開始
			temp += HtmlDataUtilityClass.TitleStartTag;
			
			//title部
			temp += m_title;
			
			//titleタグ終了
			temp += HtmlDataUtilityClass.TitleEndTag;
			
			//link部
			temp += "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + m_stylesheet + "\">";
			
			//head終了
			temp += HtmlDataUtilityClass.HeaderEndTag;
			
			return temp;
		}
	}
}

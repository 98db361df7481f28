/*
 * One piece of HTML body content; its markup is rebuilt on every read of ml and depends on its
 * type string.
 */
namespace AdvFrame
{
	public class HtmlBodyDataClass
	{
		private string m_text;
		private string m_type;
		private string m_linkurl;
		
		public string text{ get{ return m_text; } }
		public string type{ get{ return m_type; } }
		public string linkurl{ get{ return m_linkurl; } }
		
		public HtmlBodyDataClass( string provided_text , string provided_type , string provided_linkurl )
		{
			m_text = provided_text;
			m_type = provided_type;
			m_linkurl = provided_linkurl;
		}
		
		public HtmlBodyDataClass( HtmlBodyDataClass provided_obj )
		{
			m_text = provided_obj.text;
			m_type = provided_obj.type;
			m_linkurl = provided_obj.linkurl;
		}
		
		public string ml{ get{ return GenerateMarkupLanguage(); } }
		
		/// <summary>
		/// Values are concatenated as given, so a text item can carry raw tags. For example, type
		/// link, text Top and url a.html give &lt;li&gt;&lt;a
		/// href="a.html"&gt;Top&lt;/a&gt;&lt;/li&gt;. An unknown type yields an empty string.
		/// </summary>
		private string GenerateMarkupLanguage()
		{
			//type別にマークアップランゲージを作るのっ
			//<br>は個数の判定が必要だから、ここでは作らないよ
			
			switch( m_type)
			{
			case "text":
				return m_text;
			case "link":
				return "<li><a href=\"" + m_linkurl + "\">" + m_text + "</a></li>";
			case "image":
				return "<img src=\"" + m_linkurl + "\">";
			case "h1":
				return "<h1>" + m_text + "</h1>";
			default:
				break;
			}
			return "";
		}
	}
}

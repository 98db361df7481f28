/*
 * Collects body items and renders the whole <body> element. ml walks the items in order and
 * appends each item's markup. Between items it inserts a <br>, except after a link, an h1 heading,
 * or a text item that is exactly one of the structural tags in HtmlDataUtilityClass. AddData and
 * operator + both append to the list in place.
 */
namespace AdvFrame
{
	public class HtmlBodyDataListManagerClass
	{
		private HtmlBodyDataListClass m_datalist;
		
		public HtmlBodyDataListClass datalist{ get{ return m_datalist; } }

		public HtmlBodyDataListManagerClass()
		{
			m_datalist = new HtmlBodyDataListClass();
		}
		
		public HtmlBodyDataListManagerClass( HtmlBodyDataListManagerClass provided_obj )
		{
			m_datalist = provided_obj.datalist;
		}
		
		#region operator
		
		/// <summary>
		/// Returns the same manager it was given, now holding the extra item.
		/// </summary>
		public static HtmlBodyDataListManagerClass operator + ( HtmlBodyDataListManagerClass provided_listmgr , HtmlBodyDataClass provided_data )
		{
			provided_listmgr.AddData( provided_data );
			return provided_listmgr;
		}
		#endregion
		
		public void AddData( HtmlBodyDataClass provided_obj )
		{
			// The list's + appends in place and returns the same instance, so this assignment
			// leaves m_datalist as the same object.
			m_datalist += provided_obj;
		}
		
		public string ml{ get{ return GenerateMarkupLanguage(); } }

		private string GenerateMarkupLanguage()
		{
			string temp = "";
			
			//bodyタグ開始
			temp += HtmlDataUtilityClass.BodyStartTag;
			
			//bodyの中身はDataListから持っていくのっ
			//とりあえずHtmlBodyDataClassではタグによる<br>の必要有無を返してないので
			//リストを捌く時にごにょごにょする。
			
			//そんなこんなでmlでリストを捌く〜♪
			//リスト捌きならおまかせっ(o・∇・o)
			if ( null != m_datalist )
			{
				if ( null != m_datalist.list )
				{
					for ( int i = 0 ; i < m_datalist.list.Length ; i++ )
					{
						// No <br> follows the last item. For example, text <div id="Text">, then
						// Hello, then </div> renders as <body><div
						// id="Text">Hello<br></div></body>.
						temp += m_datalist.list[i].ml;
						//もしリストの最後じゃなかったら
						if ( i != m_datalist.list.Length - 1 )
						{
							//もしリストによる一行追加が必要であったら
							if ( WantBreak( m_datalist.list[i] ) )
							{
								temp += HtmlDataUtilityClass.BreakTag;
							}
						}
					}
				}
			}
			
			//bodyタグ終了
			temp += HtmlDataUtilityClass.BodyEndTag;
			return temp;
		}
		
		#region 一行改行が必要かどうかの判定
		//リンクやタイトルの後は不要
		private bool WantBreak( HtmlBodyDataClass provided_bodydata )
		{
			bool want_break = true;
			// Link items and items whose type equals HtmlDataUtilityClass.H3 ("h1") never get a
			// break. Every other type, images included, is judged by its text.
			switch( provided_bodydata.type )
			{
			case HtmlDataUtilityClass.Link:
				want_break = false;
				break;
			case HtmlDataUtilityClass.H3:
				want_break = false;
				break;
			default:
				want_break = WantBreakText( provided_bodydata );
				break;
			}
			return want_break;
		}
		
		private bool WantBreakText( HtmlBodyDataClass provided_bodydata )
		{
			bool want_break = true;
			// Only an exact string match counts. A tag with other attributes or spacing, or a tag
			// inside longer text, still gets a <br>.
			switch( provided_bodydata.text )
			{
			case HtmlDataUtilityClass.BreakTag:
				want_break = false;
				break;
			case HtmlDataUtilityClass.ULStartTag:
				want_break = false;
				break;
			case HtmlDataUtilityClass.ULIndexStartTag:
				want_break = false;
				break;
			case HtmlDataUtilityClass.ULEndTag:
				want_break = false;
				break;
			case HtmlDataUtilityClass.DIVPaperTag:
				want_break = false;
				break;
			case HtmlDataUtilityClass.DIVContentsTag:
				want_break = false;
				break;
			case HtmlDataUtilityClass.DIVTextTag:
				want_break = false;
				break;
			case HtmlDataUtilityClass.DIVImageTag:
				want_break = false;
				break;
			case HtmlDataUtilityClass.DIVEndTag:
				want_break = false;
				break;
			case HtmlDataUtilityClass.DIVALLTag:
				want_break = false;
				break;
			case HtmlDataUtilityClass.DIVChapterTag:
				want_break = false;
				break;
			default:
				want_break = true;
				break;
			}
			
			return want_break;
		}
		
		#endregion
	}
}

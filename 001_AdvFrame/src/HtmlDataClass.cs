/*
 * Assembles a full HTML document from an optional header and a body manager, then renders or saves
 * it. Body items are added with AddBody or operator +, and the header is attached with SetHeader.
 * ml and Save emit the doctype, html, head and body in that order as one string without line
 * breaks.
 */
using System.Text;
using System.IO;

namespace AdvFrame
{
	public class HtmlDataClass
	{
		private HtmlHeaderDataClass m_header;
		private HtmlBodyDataListManagerClass m_body;
		private System.Text.Encoding m_encoding;
		
		public HtmlHeaderDataClass header{ get{ return m_header; } }
		public HtmlBodyDataListManagerClass body{ get{ return m_body; } }
		public string ml{ get{ return GenerateMarkupLanguage(); } }
		public System.Text.Encoding encoding{ get{ return m_encoding; } }
		
		public HtmlDataClass( System.Text.Encoding provided_encoding )
		{
			m_encoding = provided_encoding;
			// Stays null until SetHeader is called; while it is null, no <head> element is written
			// at all.
			m_header = null;
			m_body = new HtmlBodyDataListManagerClass();
		}
		
		public HtmlDataClass( HtmlDataClass provided_obj )
		{
			m_encoding = provided_obj.encoding;
			m_header = provided_obj.header;
			m_body = provided_obj.body;
		}
		
		public void SetHeader( HtmlHeaderDataClass provided_obj )
		{
			m_header = provided_obj;
		}
		
		#region operator
		public static HtmlDataClass operator + ( HtmlDataClass provided_html ,HtmlBodyDataClass provided_data )
		{
			// ret is the same object, so html += item changes the left operand.
			HtmlDataClass ret = provided_html;
			ret.AddBody( provided_data );
			return ret;
		}
		#endregion
		
		public void AddBody( HtmlBodyDataClass provided_obj )
		{
			m_body.AddData( provided_obj );
		}
		
		public void AddBody( string provided_text , string provided_type , string provided_linkurl )
		{
			AddBody( new HtmlBodyDataClass( provided_text , provided_type , provided_linkurl ) );
		}
		
		public void Save( string provided_filename )
		{
			// Passing false overwrites any existing file. The bytes use m_encoding, while the
			// charset named in the header's meta tag is a separate string.
			using ( StreamWriter file = new StreamWriter( provided_filename, false, m_encoding ) )
			{
				file.Write( ml );
			}
		}
		
		private string GenerateMarkupLanguage()
		{
			string temp = "";
			
			//DOCTYPE定義
			temp += HtmlDataUtilityClass.DocTypeDefinition;
			
			//htmlタグ開始
			temp += HtmlDataUtilityClass.HtmlStartTag;
			
			//headタグ
			//中身はHeaderDataから持っていく
			if ( null != m_header )
			{
				temp += m_header.ml;
			}
			
			//bodyタグ
			//中身はhtmlで出力したいやーつっ
			//リストマネージャで管理するのっ
			if ( null != m_body )
			{
				temp += m_body.ml;
			}
			
			//htmlタグ終了
			temp += HtmlDataUtilityClass.HtmlEndTag;
			
			return temp;
		}
	}
}

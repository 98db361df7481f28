/*
 * Growable array of body items in insertion order, which stays null until the first add.
 */
namespace AdvFrame
{
	public class HtmlBodyDataListClass
	{
		private HtmlBodyDataClass[] m_list;
		
		public HtmlBodyDataClass[] list{ get{ return m_list; } }
		
		public HtmlBodyDataListClass()
		{
			m_list = null;
		}
		
		public HtmlBodyDataListClass( HtmlBodyDataListClass provided_obj  )
		{
			m_list = provided_obj.list;
		}
		
		#region operator
		/// <summary>
		/// Changes and returns the left operand itself, so list += item keeps the same object and
		/// every holder sees the new item.
		/// </summary>
		public static HtmlBodyDataListClass operator + ( HtmlBodyDataListClass provided_list , HtmlBodyDataClass provided_obj )
		{
			provided_list.JustAdd( provided_obj );
			return provided_list;
		}
		#endregion
		
		private void JustAdd( HtmlBodyDataClass provided_obj )
		{
			if ( null == m_list )
			{
				m_list = new HtmlBodyDataClass[ 1 ];
				m_list[0] = provided_obj;
			}
			else
			{
				// Each add copies everything into an array one element longer, so n adds copy
				// about n²/2 elements.
				HtmlBodyDataClass[] temp = new HtmlBodyDataClass[ m_list.Length + 1 ] ;
				for ( int i = 0 ; i < m_list.Length ; i++ )
				{
					temp[i] = m_list[i];
				}
				temp[ temp.Length-1 ] = provided_obj;
				m_list = temp;
			}
		}
	}
}

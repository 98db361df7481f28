/*
 * Picks the message table for a language and a category once, at construction, and forwards every
 * index lookup to that table.
 */
namespace AdvFrame.AdvFrameLog
{
	public class AdvFrameMessengerClass
	{
		/// <summary>
		/// Category keys: Log selects the log-message table and Constant selects the fixed
		/// interface texts. Any other category falls back to the log table.
		/// </summary>
		public const string Log = "log";
		public const string Constant = "constant";
	
		private string m_language;
		private string m_category;
		
		private IAdvFrameMessage m_message;
		
		public string language{ get{ return m_language; } }
		
		public string this[ int provided_index ]{ get{ return m_message.GetMessage( provided_index );} }
		
		public AdvFrameMessengerClass( string provided_language , string provided_category )
		{
			m_language = provided_language;
			m_category = provided_category;
			InitializeMember();
		}

		private void InitializeMember()
		{
			// The language must match "English" or "日本語" exactly. Any other value leaves m_message
			// null, so a later lookup throws NullReferenceException.
			switch( m_language )
			{
			case "English":
				switch( m_category )
				{
				case Log:
					m_message = new AdvFrameMessageEnglishClass();
					break;
				case Constant:
					m_message = new AdvFrameConstantMessageEnglishClass();
					break;
				default:
					m_message = new AdvFrameMessageEnglishClass();
					break;
				}
				break;
			case "日本語":
				switch( m_category )
				{
				case Log:
					m_message = new AdvFrameMessageJapaneseClass();
					break;
				case Constant:
					m_message = new AdvFrameConstantMessageJapaneseClass();
					break;
				default:
					m_message = new AdvFrameMessageJapaneseClass();
					break;
				}
				break;
			default:
				break;
			}
		}
	}
}

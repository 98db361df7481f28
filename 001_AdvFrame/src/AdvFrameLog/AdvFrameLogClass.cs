/*
 * Immutable log entry holding a sequence number, message text and timestamp. AdvFrameLogListClass
 * orders and de-duplicates these entries by seq.
 */
using System;

namespace AdvFrame.AdvFrameLog
{
	public class AdvFrameLogClass
	{
		private int m_seq;
		private string m_message;
		private DateTime m_datetime;
		
		public int seq{ get{ return m_seq; } }
		public string message{ get{ return m_message; } }
		public DateTime datetime{ get{ return m_datetime; } }
		
		public AdvFrameLogClass( int provided_seq , string provided_message )
		{
			m_seq = provided_seq;
			m_message = provided_message;
			// The timestamp is taken when the entry is built, not when it is added to a list.
			m_datetime = DateTime.Now;
		}
		
		/// <summary>
		/// Keeps the given time; AdjustSeq uses this to renumber an entry without changing its
		/// timestamp.
		/// </summary>
		public AdvFrameLogClass( int provided_seq , string provided_message , DateTime provided_datetime )
		{
			m_seq = provided_seq;
			m_message = provided_message;
			m_datetime = provided_datetime;
		}
		
		public AdvFrameLogClass( AdvFrameLogClass provided_obj )
		{
			m_seq = provided_obj.seq;
			m_message = provided_obj.message;
			m_datetime = provided_obj.datetime;
		}
	}
}

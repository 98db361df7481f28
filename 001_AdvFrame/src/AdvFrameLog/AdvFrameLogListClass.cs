/*
 * Holds log entries in an array kept sorted by ascending seq, with null standing for an empty
 * list. Operator + skips an entry whose seq is already present; otherwise it appends to a
 * copy-grown array and re-sorts. Operator - rebuilds a list without the matching entry. lastlog
 * and max_seq read the sorted result.
 */
using System;

namespace AdvFrame.AdvFrameLog
{
	public class AdvFrameLogListClass
	{
		private AdvFrameLogClass[] m_log;
		
		public AdvFrameLogClass[] log{ get{ return m_log; } }
		/// <summary>
		/// The array is sorted after every add, so the last element is the entry with the highest
		/// seq.
		/// </summary>
		public AdvFrameLogClass lastlog{ get { if( null==m_log ){ return null; }else{ return m_log[ m_log.Length -1 ]; } } }
		public int max_seq{
			get{
				// Starts at 0, so an empty list, or one holding only negative seqs, reports 0.
				int max = 0;
				if ( null == m_log )
				{
					return 0;
				}else{
					for ( int i = 0 ; i < m_log.Length ; i++ )
					{
						if ( max < m_log[i].seq )
						{
							max = m_log[i].seq;
						}
					}
					return max;
				}
			}
		}
		
		public AdvFrameLogListClass()
		{
			m_log = null;
		}
		
		public AdvFrameLogListClass( AdvFrameLogListClass provided_obj  )
		{
			m_log = provided_obj.log;
		}
		
		public AdvFrameLogListClass( AdvFrameLogClass[] provided_list )
		{
			m_log = provided_list;
		}
		
		#region operator
		public static AdvFrameLogListClass operator + ( AdvFrameLogListClass provided_list , AdvFrameLogClass provided_obj )
		{
			// temp is the same object, so the left operand is changed in place and every reference
			// to that list sees the new entry. An entry with a duplicate seq is dropped without
			// notice.
			AdvFrameLogListClass temp = provided_list;
			if ( -1 == provided_list.FindIndex( provided_obj.seq ) )
			{
				temp.JustAdd( provided_obj );
			}
			return temp;
		}
		
		public static AdvFrameLogListClass operator - ( AdvFrameLogListClass provided_list , AdvFrameLogClass provided_obj )
		{
			// Removal builds a fresh list through operator +. For example, seqs 1,2,3 minus seq 2
			// gives a new list 1,3. If the seq is absent, the original instance is returned
			// unchanged.
			AdvFrameLogListClass temp = new AdvFrameLogListClass();
			int index = provided_list.FindIndex( provided_obj.seq );
			
			if ( -1 == index )
			{
				temp = provided_list;
			}else{
				for ( int i = 0 ; i < provided_list.log.Length ; i++ )
				{
					if ( index != i )
					{
						temp += provided_list.log[i];
					}
				}
			}
			return temp;
		}
		
		#endregion
		
		#region base function
		
		private int FindIndex( int provided_seq )
		{
			if ( null == m_log )
			{
				return -1;
			}else{
				for ( int i = 0 ; i < m_log.Length ; i++ )
				{
					if ( m_log[i].seq == provided_seq )
					{
						return i;
					}
				}
				return -1;
			}
		}
		
		private void JustAdd( AdvFrameLogClass provided_obj )
		{
			if ( null == m_log )
			{
				m_log = new AdvFrameLogClass[ 1 ];
				m_log[0] = provided_obj;
			}
			else
			{
				AdvFrameLogClass[] temp = new AdvFrameLogClass[ m_log.Length + 1 ] ;
				for ( int i = 0 ; i < m_log.Length ; i++ )
				{
					temp[i] = m_log[i];
				}
				temp[ temp.Length-1 ] = provided_obj;
				m_log = temp;
				
				//めっせーじ数が内部カウンタのオーバーフローまで達したらめっせーじ番号調整
				if ( Int32.MaxValue - 10 <= m_log.Length )
				{
					AdjustSeq();
				}
			}
			// If the new entry already has the highest seq, one pass finds no swap and the loop
			// ends. Otherwise it moves toward the front one position per pass.
			Sort();
		}
		
		private void AdjustSeq()
		{
			//Addでカウントの限界が近づいたら実行されるのっ
			//deleteが実行されて先頭要素が削除されてたら意味がない、
			//一度削除されているとそもそもオーバーフローまで至らないという問題もある。
			if ( null != m_log )
			{
				for ( int i = 0 ; i < m_log.Length ; i++ )
				{
					if ( 0 != i ) //先頭の要素のシーケンスはそのまま
					{
						m_log[i] = new AdvFrameLogClass( m_log[i].seq - 1 , m_log[i].message , m_log[i].datetime );
					}
				}
			}
		}
		
		private void Sort()
		{
			if ( null != m_log )
			{
				//バブルソート
				bool swapflag = true;
				while( swapflag )
				{
					swapflag = false;
					for ( int i = 0 ; i < m_log.Length-1 ; i++ )
					{
						if ( m_log[i].seq > m_log[i+1].seq )
						{
							AdvFrameLogClass temp = m_log[i];
							m_log[i] = m_log[i+1];
							m_log[i+1] = temp;
							swapflag = true;
						}
					}
				}
			}
		}
		#endregion
	}
}

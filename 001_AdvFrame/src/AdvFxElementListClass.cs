/*
 * Keeps an ordered set of content elements, each found by seq and kept sorted by dispseq, and
 * moves that set to and from XML. The XML constructor reads an elementlist count, then that many
 * element nodes. It cuts each element's inner XML into four child-list fragments, and each
 * fragment is parsed by its own list class. Every addition goes through JustAdd, which grows the
 * array by one and bubble-sorts it on dispseq. Up and Down exchange two neighbours' dispseq
 * through ReplaceDisplaySeq and sort again. Save writes the shape the reader expects, and
 * GenerateFile, ToTreeNodeArray and the lookups walk the sorted array.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AdvFrame
{
	/// <summary>
	/// AdvFxElementListClassのサマリの説明です。
	/// </summary>
	public class AdvFxElementListClass: IAdvFrameOrder
	{
		/// <summary>
		/// Null, not an empty array, stands for an empty list, and each member checks for null
		/// before use. After JustAdd, Up or Down the array is in ascending dispseq order.
		/// </summary>
		private AdvFxElementClass[] m_element;

		// ----- テンプレート -----

		public AdvFxElementListClass()
		{
			m_element = null;
		}

		public AdvFxElementListClass( AdvFxElementListClass provided_obj ) 
		{
			// The new list shares the source's array object rather than copying it, so an in-place
			// Sort on either list is seen by both until one of them replaces its array.
			m_element = provided_obj.element;
		}

		public AdvFxElementListClass( AdvFxElementClass[] provided_list )
		{
			m_element = provided_list;
		}

		public AdvFxElementListClass( XmlTextReader reader )
		{	
			//黒丸の作成
			m_element = null;
			// Taken from the number attribute. The element branch then reads exactly this many
			// siblings in one pass, so the elementlist node must come before its first element.
			int list_count = 0;

			// Any exception in the loop, such as int.Parse on a missing attribute, is swallowed
			// here and leaves the elements added so far.
			try
			{
				//XMLの読み出し
				while( reader.Read() ) 
				{
					//要素の取り出し
					switch( reader.LocalName )
					{
						case "elementlist":
							//リスト数の取得
							list_count = int.Parse( reader.GetAttribute( "number" ) );
							break;
						// All list_count elements are read here in one pass. ReadInnerXml leaves
						// the reader just after each element's end tag, ready for the next
						// MoveToContent.
						case "element":
							//仕切黒丸の作成
							for( int i = 0; i<list_count; i++ )
							{
								// Steps over the white space between two elements of an
								// indented file.
								reader.MoveToContent();
								//属性の取り出し
								int    my_seq			= int.Parse( reader.GetAttribute( "seq" ) );
								int    my_dispseq		= int.Parse( reader.GetAttribute( "dispseq" ) );
								string my_title			= reader.GetAttribute( "title" );
								int    my_level			= int.Parse( reader.GetAttribute( "level" ) );
								// Linked is true only for the exact text true; a missing or
								// different value leaves it false.
								bool   my_linked		= false;
								switch( reader.GetAttribute( "linked" ) )
								{
									case "true":
										my_linked = true;
										break;
									case "false":
										my_linked = false;
										break;
									default:
										break;
								}
								// Besides returning the four child lists as text, ReadInnerXml
								// advances the reader past this element.
								string my_element_list	= reader.ReadInnerXml();

								//解説、結果、資料のリストに渡す値の確保
								ActionElementListClass   my_actionlist		=  null;
								ResultElementListClass   my_resultlist		=  null;
								IllustrationElementListClass  my_illustlist		= null;
								OuterLinkElementListClass my_outerlinklist	=  null;

								//各リスト要素の作成
								try
								{
									// DivideTag gives "" when the tag is absent or self-closing.
									// Any exception from parsing a fragment falls back to a new
									// empty list, so each element always gets four list objects.
									my_actionlist  = new ActionElementListClass  ( new System.Xml.XmlTextReader( new System.IO.StringReader( this.DivideTag( my_element_list, "actionlist"   ) ) ) );
								}
								catch
								{
									my_actionlist  = new ActionElementListClass  ();
								}
								try
								{
									my_resultlist  = new ResultElementListClass  ( new System.Xml.XmlTextReader( new System.IO.StringReader( this.DivideTag( my_element_list, "resultlist"   ) ) ) );
								}
								catch
								{
									my_resultlist  = new ResultElementListClass  ();
								}
								try
								{
									my_illustlist  = new IllustrationElementListClass ( new System.Xml.XmlTextReader( new System.IO.StringReader( this.DivideTag( my_element_list, "illustlist" ) ) ) );
								}
								catch
								{
									my_illustlist  = new IllustrationElementListClass ();
								}
								try
								{
									my_outerlinklist = new OuterLinkElementListClass( new System.Xml.XmlTextReader( new System.IO.StringReader( this.DivideTag( my_element_list, "outerlinklist" ) ) ) );
								}
								catch
								{
									my_outerlinklist = new OuterLinkElementListClass();
								}

								//解説、結果、資料のリストを渡しながら解説ページクラスを作成
								AdvFxElementClass my_obj = new AdvFxElementClass( my_seq, my_dispseq, my_title, my_level, my_linked, my_actionlist, my_resultlist, my_illustlist, my_outerlinklist );
								if( null != my_obj )
								{
									// JustAdd is used rather than +, so duplicate seq values in
									// the file are kept; + would drop the later ones.
									this.JustAdd( my_obj );
								}
							}
							break;
						default:
							break;
					}
				}
			}
			catch
			{
			}
			finally
			{
			}
		}

		// ----- インデクサ -----

		public AdvFxElementClass this[ int provided_seq ]
		{
			get
			{
				AdvFxElementClass my_obj = null;
				try
				{
					// The lookup is by seq, not by position. An unknown seq gives index -1 and a
					// null list gives a null array; both exceptions are swallowed, so the indexer
					// returns null.
					my_obj = m_element[ this.FindIndex( provided_seq ) ];
				}
				catch
				{
				}
				return my_obj;
			}
		}

		// ------ 演算子 ------

		public static AdvFxElementListClass operator+(	AdvFxElementListClass	provided_list,
														AdvFxElementClass		provided_obj )
		{
			// The left operand is changed in place and returned, not copied. An element whose seq
			// is already present is ignored, so list + x + x adds x once.
			AdvFxElementListClass my_obj = provided_list;
			int my_index = provided_list.FindIndex( provided_obj.seq );

			if( -1 == my_index )
				my_obj.JustAdd( provided_obj );
			
			return my_obj;
		}

		public static AdvFxElementListClass operator-(	AdvFxElementListClass	provided_list,
														AdvFxElementClass		provided_obj )
		{
			AdvFxElementListClass my_obj   = new AdvFxElementListClass();
			int     my_index = provided_list.FindIndex( provided_obj.seq );

			// When the seq is absent, the same list instance comes back. Otherwise a fresh list is
			// built from every other element and the operand is left untouched. Example: seqs
			// 1,2,3 minus an element with seq 2 gives a new list with 1,3.
			if( -1 == my_index )
				my_obj = provided_list;
			else
			{
				if( null != provided_list.element )
				{
					for( int i=0; i<provided_list.element.Length; i++ )
					{
						if( my_index != i )
							my_obj = my_obj + provided_list.element[ i ];
					}
				}
			}
			return my_obj;
		}

		// ------ インタフェイス ------
		/// <summary>
		/// Matches are collected in a new list. For "seq" and "dispseq", int.Parse throws on text
		/// that is not a number. For "title", the match is a substring test, so "Intro" matches
		/// "Intro 2". An unknown category matches nothing.
		/// </summary>
		public AdvFxElementListClass Find( string provided_category, string provided_data )
		{
			AdvFxElementListClass my_obj = new AdvFxElementListClass();

			if( null != m_element )
			{
				for( int i=0; i<m_element.Length; i++ )
				{
					bool my_flag = false;

					switch( provided_category )
					{
						case "seq":
							if( m_element[ i ].seq == int.Parse( provided_data ) )
								my_flag = true;
							break;
						case "dispseq":
							if( m_element[ i ].dispseq == int.Parse( provided_data ) )
								my_flag = true;
							break;
						case "title":
							if( -1 != m_element[ i ].title.IndexOf( provided_data ) )
								my_flag = true;
							break;
						// The names levelone to levelfive stand for levels 1 to 5; any other name
						// matches nothing.
						case "level":
							switch( provided_data )
							{
								case "levelone":
									if( 1 == m_element[ i ].level )
										my_flag = true;
									break;
								case "leveltwo":
									if( 2 == m_element[ i ].level )
										my_flag = true;
									break;
								case "levelthree":
									if( 3 == m_element[ i ].level )
										my_flag = true;
									break;
								case "levelfour":
									if( 4 == m_element[ i ].level )
										my_flag = true;
									break;
								case "levelfive":
									if( 5 == m_element[ i ].level )
										my_flag = true;
									break;
								default:
									break;
							}
							break;
						default:
							break;
					}

					if( true == my_flag )
						my_obj = my_obj + m_element[ i ];
				}
			}
			return my_obj;
		}

		public void Save( XmlTextWriter writer )
		{
			try
			{
				if( null != m_element )
				{
					//規定要素の記述
					writer.WriteStartElement( "elementlist" );
					// The count written here becomes list_count when the file is read back, so it
					// must equal the number of element children.
					writer.WriteAttributeString( "number", m_element.Length.ToString() );
					//仕切黒丸の記述
					for( int i=0; i<m_element.Length; i++ )
					{
						writer.WriteStartElement( "element" );
						writer.WriteAttributeString( "seq"     , m_element[ i ].seq.ToString()      );
						writer.WriteAttributeString( "dispseq" , m_element[ i ].dispseq.ToString()  );
						writer.WriteAttributeString( "title"   , m_element[ i ].title               );
						writer.WriteAttributeString( "level"   , m_element[ i ].level.ToString()    );
						if( true == m_element[ i ].linked )
							writer.WriteAttributeString( "linked", "true" );
						else
							writer.WriteAttributeString( "linked", "false" );
						//解説のリストの記述
						if( null != m_element[ i ].actionlist )
						{
							// The reader locates each child list by tag name, so this write order
							// of action, result, outerlink and illust is not relied on.
							m_element[ i ].actionlist.Save( writer );
						}
						//結果のリストの記述
						if( null != m_element[ i ].resultlist )
						{
							m_element[ i ].resultlist.Save( writer );
						}
						//資料のリストの記述
						if( null != m_element[ i ].outerlinklist )
						{
							m_element[ i ].outerlinklist.Save( writer );
						}
						if( null != m_element[ i ].illustlist )
						{
							m_element[ i ].illustlist.Save( writer );
						}
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
			}
			catch
			{
				throw;
			}
		}

		public TreeNode[] ToTreeNodeArray()
		{
			TreeNode[] my_array = null;
			if( null != m_element )
			{
				my_array = new TreeNode[ m_element.Length ];
				string[] my_titlestring_array = this.ToTitleStringArray();

				for( int i=0; i<m_element.Length; i++ )
				{
					my_array[ i ] = new TreeNode( my_titlestring_array[ i ] );
					// Image index 2 marks element nodes; chapter nodes built by the folder list
					// use 1. The method returns null for an empty list.
					my_array[ i ].ImageIndex         = 2;
					my_array[ i ].SelectedImageIndex = 2;
				}
			}
			return my_array;
		}

		public int FindIndex( AdvFxElementClass provided_element )
		{
			return FindIndex( provided_element.seq );
		}
		public void GenerateFile( string provided_folder, Encoding provided_encoding, string provided_stylesheet )
		{
			if( null != m_element )
			{
				for( int i=0; i<m_element.Length; i++ )
				{
					m_element[ i ].GenerateFile( provided_folder, provided_encoding, provided_stylesheet );
				}
			}
		}

		// ----- 一般メソッド -----

		public int FindIndex( int provided_seq )
		{
			// A linear scan returns the first position holding this seq, or -1 when there is none
			// or the list is null.
			if( null == m_element )
			{
				return -1;
			}
			else
			{

				for( int i=0; i<m_element.Length; i++ )
				{
					if( m_element[ i ].seq == provided_seq )
						return i;
				}
				return -1;
			}
		}

        // ----- プロパティ -----

		public AdvFxElementClass[] element
		{
			get
			{
				return m_element;
			}
		}

		public int max_seq
		{
			get
			{
				if( null == m_element )
				{
					return 0;
				}
				else
				{
					// The scan starts from 0, so a null list, or one with only negative seqs,
					// gives 0. Example: seqs 3,7,5 give 7.
					int seq = 0;
					for( int i=0; i<m_element.Length; i++ )
					{
						if( seq < m_element[ i ].seq )
						{
							seq = m_element[ i ].seq;
						}
					}
					return seq;
				}
			}
		}

		public int max_dispseq
		{
			get
			{
				if( null == m_element )
				{
					return 0;
				}
				else
				{
					int dispseq = 0;
					for( int i=0; i<m_element.Length; i++ )
					{
						if( dispseq < m_element[ i ].dispseq )
						{
							dispseq = m_element[ i ].dispseq;
						}
					}
					return dispseq;
				}
			}
		}

		public bool Up( int provided_seq )
		{
			bool my_result = false;
			
			if( null == m_element )
			{

			}
			else
			{
				if( 1 < m_element.Length )
				{
					// The scan starts at 1, so the first element cannot move up; that case and an
					// absent seq both return false. Sort runs either way. Example: A,B,C with
					// dispseqs 1,2,3 and Up on C's seq swap B's and C's dispseqs, giving order
					// A,C,B.
					for( int i=1; i<m_element.Length; i++ )
					{
						AdvFxElementClass my_element1 = m_element[ i -1 ];
						AdvFxElementClass my_element2 = m_element[ i ];

						if( my_element2.seq == provided_seq )
						{
							this.ReplaceDisplaySeq( my_element1.seq , my_element2.seq );
							my_result = true;
							break;
						}
					}
				}
			}
			this.Sort();
			return my_result;
		}

		public bool Down( int provided_seq )
		{
			bool my_result = false;

			if( null == m_element )
			{
			}
			else
			{
				if( 1 < m_element.Length )
				{
					// The scan stops one short of the end, so the last element cannot move down
					// and returns false.
					for( int i=0; i<m_element.Length - 1 ; i++ )
					{
						AdvFxElementClass my_element1 = m_element[ i ];
						AdvFxElementClass my_element2 = m_element[ i + 1 ];

						if( my_element1.seq == provided_seq )
						{
							this.ReplaceDisplaySeq( my_element1.seq , my_element2.seq );
							my_result = true;
							break;
						}
					}
				}
			}
			this.Sort();
			return my_result;
		}

		public string[] ToTitleStringArray()
		{
			string[] my_array  = null;

			if( null != m_element )
			{
				my_array = new string[ m_element.Length ];
				for( int i=0; i<m_element.Length; i++ )
				{
					my_array[ i ] = m_element[ i ].title;
				}
			}
			return my_array;
		}

		public int GetSeq( int provided_index )
		{
			int my_seq = -1;
			try
			{
				// Works by array position in dispseq order. A bad index or a null list is
				// swallowed and gives -1.
				my_seq = m_element[ provided_index ].seq;
			}
			catch
			{
			}
			return my_seq;
		}

		private void ReplaceDisplaySeq( int provided_seq_1 , int provided_seq_2 )
		{
			if( null == m_element )
			{
			}
			else
			{
				AdvFxElementListClass my_list = new AdvFxElementListClass();
				AdvFxElementClass     my_element1;
				AdvFxElementClass     my_element2;
				AdvFxElementClass     my_element3;
				AdvFxElementClass     my_element4;

				// Both seqs must be present. A -1 from FindIndex would throw here, so callers pass
				// the seqs of two existing neighbours.
				my_element1 = m_element[ this.FindIndex( provided_seq_1 ) ];
				my_element2 = m_element[ this.FindIndex( provided_seq_2 ) ];

				my_element3 = new AdvFxElementClass( my_element1.seq , my_element2.dispseq , my_element1.title , my_element1.level , my_element1.linked , my_element1.actionlist , my_element1.resultlist , my_element1.illustlist , my_element1.outerlinklist );
				my_element4 = new AdvFxElementClass( my_element2.seq , my_element1.dispseq , my_element2.title , my_element2.level , my_element2.linked , my_element2.actionlist , my_element2.resultlist , my_element2.illustlist , my_element2.outerlinklist );
				// The two swapped copies go in first. The loop then adds every old element through
				// +, which skips the originals because their seqs are already present. The result
				// holds each seq once, with the two dispseqs exchanged and sorted by JustAdd.
				my_list = my_list + my_element3;
				my_list = my_list + my_element4;

				for( int i=0; i<m_element.Length; i++ )
				{
					my_list = my_list + m_element[ i ];
				}
				// The rebuilt array replaces m_element, so an array handed out earlier through
				// element keeps the old objects and order.
				m_element = my_list.element;

			}
		}

		private void JustAdd( AdvFxElementClass provided_obj )
		{
			if( null == m_element )
			{
				m_element    = new AdvFxElementClass[ 1 ];
				m_element[ 0 ] = provided_obj;
			}
			else
			{
				// Copies into an array one longer and appends at the end, then Sort moves the new
				// item into place. Example: dispseqs 1,3 plus 2 become 1,3,2 and then 1,2,3.
				AdvFxElementClass[] my_new_elementlist = new AdvFxElementClass[ m_element.Length + 1 ];

				for( int i=0; i<m_element.Length; i++ )
				{
					my_new_elementlist[ i ] = m_element[ i ];
				}
				my_new_elementlist[ my_new_elementlist.Length - 1 ] = provided_obj;
				m_element = my_new_elementlist;
			}
			Sort();
		}

		private void Sort()
		{
			if( null == m_element )
			{
			}
			else
			{
				if( 1 < m_element.Length )
				{
					bool my_exchanged = true;
					while( my_exchanged == true )
					{
						my_exchanged = false;
						// This is a bubble sort ascending on dispseq, repeated until a pass makes
						// no swap. Only strictly greater pairs are swapped, so equal dispseqs keep
						// their insertion order.
						for( int i=0; i<m_element.Length - 1; i++ )
						{
							if( m_element[ i ].dispseq > m_element[ i + 1 ].dispseq )
							{
								AdvFxElementClass my_work;
								my_work               = m_element[ i ];
								m_element[ i ]          = m_element[ i + 1 ];
								m_element[ i + 1 ]      = my_work;
								my_exchanged          = true;
							}
						}
					}
				}
			}
		}

		private string DivideTag( string provided_string, string provided_tag )
		{
			int    my_start_index = 0;
			int    my_end_index   = 0;
			string my_result      = "";
			// The start tag has no closing ">", so attributes may follow the name.
			string my_start_tag   = "<" + provided_tag;
            string my_end_tag     = "</" + provided_tag + ">";
            
            my_start_index = provided_string.IndexOf( my_start_tag );
			my_end_index   = provided_string.IndexOf( my_end_tag   );
			
			if( "" == provided_string )
			{

			}
			else
			{
				if( -1 == my_start_index )
				{

				}
				else
				{
					if( -1 == my_end_index )
					{

					}
					else
					{
						// The result runs from the first "<tag" through the end of the first
						// "</tag>". Example: "<x/><resultlist number="1">a</resultlist>" with tag
						// resultlist gives the part from "<resultlist" to "</resultlist>". A
						// self-closing tag has no end tag and gives "".
						my_result = provided_string.Substring( my_start_index , my_end_index - my_start_index + my_end_tag.Length );
					}
				}
			}

			return my_result;
		}

		private void DoNumber()
		{
			if( null == m_element )
			{

			}
			else
			{
				// Renumbers dispseq to 1..N in the current array order by building new element
				// objects; a single element keeps its dispseq. Example: 4,9,20 become 1,2,3.
				if( 1 < m_element.Length )
				{
					AdvFxElementClass[] my_rec = new AdvFxElementClass[ m_element.Length ];
					int indexnum = 1;

					for( int i=0; i<m_element.Length; i++ )
					{
						AdvFxElementClass my_element = new AdvFxElementClass( m_element[ i ].seq , indexnum , m_element[ i ].title , m_element[ i ].level , m_element[ i ].linked , m_element[ i ].actionlist  , m_element[ i ].resultlist  , m_element[ i ].illustlist  , m_element[ i ].outerlinklist  );
						my_rec[ i ] = my_element;
						indexnum ++;
					}
					m_element = my_rec;
				}
			}	
		}
	}
}

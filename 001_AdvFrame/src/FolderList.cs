/*
 * Models chapters and a list of chapters kept in dispseq order; each chapter holds a seq, a
 * display position dispseq, a title and an AdvFxElementListClass of its elements. The list mirrors
 * the element list. Its XML constructor reads a folderlist count and that many folder nodes, and
 * hands each folder's inner XML to the element list's XML constructor. JustAdd grows and
 * bubble-sorts the array, and Up and Down exchange neighbours' dispseq. Save nests each chapter's
 * element list inside its folder node, GenerateFile gives each chapter a subfolder named by its
 * seq, and ToTreeNodeArray builds chapter nodes with their element nodes as children.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AdvFrame
{
	/// <summary>
	/// AdvFolderClassのサマリの説明です。
	/// </summary>
	public class AdvFolderClass
	{
		/// <summary>
		/// Seq identifies the chapter in lookups and names its output subfolder; dispseq only sets
		/// its place in the order.
		/// </summary>
		private int						m_seq;
		private int						m_dispseq;
		private string					m_title;
		private AdvFxElementListClass	m_elementlist;

		// ----- プロパティ -----

		public int seq
		{
			get
			{
				return m_seq;
			}
		}
		public int dispseq
		{
			get
			{
				return m_dispseq;
			}
		}
		public string title
		{
			get
			{
				return m_title;
			}
		}
		public AdvFxElementListClass elementlist
		{
			get
			{
				return m_elementlist;
			}
		}

		// ----- コンストラクタ -----

		public AdvFolderClass( int provided_seq, int provided_dispseq, string provided_title, AdvFxElementListClass provided_elementlist )
		{
			m_seq         = provided_seq;
			m_dispseq     = provided_dispseq;
			m_title       = provided_title;
			m_elementlist = provided_elementlist;
		}

		/// <summary>
		/// The fields are copied, but the element list object is shared with the source, not
		/// duplicated.
		/// </summary>
		public AdvFolderClass( AdvFolderClass provided_obj )
		{
			m_seq         = provided_obj.seq;
			m_dispseq     = provided_obj.dispseq;
			m_title       = provided_obj.title;
			m_elementlist = provided_obj.elementlist;
		}

		// ------ 演算子 ------

		public static AdvFolderClass  operator+( AdvFolderClass provided_folder , AdvFxElementClass provided_element )
		{
			// The element list's + adds in place and returns that same list. So the returned
			// folder and provided_folder share one list, and both see the new element. An element
			// whose seq is already present changes nothing.
			return new AdvFolderClass( provided_folder.seq , provided_folder.dispseq , provided_folder.title , provided_folder.elementlist + provided_element );
		}

		public static AdvFolderClass  operator-( AdvFolderClass provided_folder , AdvFxElementClass provided_element )
		{
			// The element list's - builds a new list when the seq is found, so only the returned
			// folder lacks the element. When the seq is absent, the new folder shares the original
			// list.
			return new AdvFolderClass( provided_folder.seq , provided_folder.dispseq , provided_folder.title , provided_folder.elementlist - provided_element );
		}
		// ------ インタフェイス ------

		public bool IsToHtmlOut( int provided_level )
		{
			// Returns true at the first element whose level is at most provided_level, and false
			// for an empty list. Example: levels 3 and 5 give true for provided_level 4 and false
			// for 2.
			if( null != m_elementlist.element )
			{
				for( int i=0; i<m_elementlist.element.Length; i++ )
				{
					if( provided_level >= m_elementlist.element[ i ].level )
					{
						return true;
					}
				}
			}
			return false;
		}

		public void GenerateFile( string provided_folder, Encoding provided_encoding, string provided_stylesheet )
		{
			if( true == System.IO.Directory.Exists( provided_folder ) )
			{
				// The subfolder path is the target folder, a backslash and the seq; for example,
				// out with seq 7 gives out\7. Nothing is written when provided_folder does not
				// exist.
				string chapterfolder = provided_folder + @"\" + m_seq.ToString();

				// Errors from creating the subfolder or generating elements are swallowed. One
				// chapter's failure therefore does not stop the list's GenerateFile loop from
				// going on to the next chapter.
				try
				{
					if( false == System.IO.Directory.Exists( chapterfolder ) )
					{
						System.IO.Directory.CreateDirectory( chapterfolder );
					}
					m_elementlist.GenerateFile( chapterfolder, provided_encoding, provided_stylesheet );
				}
				catch
				{
				}
			}
		}

	}

	/// <summary>
	/// AdvFolderListClassのサマリの説明です。
	/// </summary>
	public class AdvFolderListClass: IAdvFrameOrder
	{
		/// <summary>
		/// Null stands for an empty list; after each JustAdd, Up or Down the array is in ascending
		/// dispseq order.
		/// </summary>
		private AdvFolderClass[] m_folder;

		// ----- プロパティ -----

		public AdvFolderClass[] folder
		{
			get
			{
				return m_folder;
			}
		}

		public int max_seq
		{
			get
			{
				if( null == m_folder )
				{
					return 0;
				}
				else
				{
					int seq = 0;
					for( int i=0; i<m_folder.Length; i++ )
					{
						if( seq < m_folder[ i ].seq )
						{
							seq = m_folder[ i ].seq;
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
				if( null == m_folder )
				{
					return 0;
				}
				else
				{
					int dispseq = 0;
					for( int i=0; i<m_folder.Length; i++ )
					{
						if( dispseq < m_folder[ i ].dispseq )
						{
							dispseq = m_folder[ i ].dispseq;
						}
					}
					return dispseq;
				}
			}
		}

		// ------ インデクサ ------

		public AdvFolderClass this[ int provided_seq ]
		{
			get
			{
				AdvFolderClass my_obj = null;
				try
				{
					// The lookup is by seq. An unknown seq or a null array throws inside the try,
					// so the indexer returns null.
					my_obj = m_folder[ this.FindIndex( provided_seq ) ];
				}
				catch
				{
				}
				return my_obj;
			}
		}

		// ----- テンプレート -----

		public AdvFolderListClass()
		{
			m_folder = null;
		}

		public AdvFolderListClass( AdvFolderListClass provided_obj ) 
		{
			// The new list shares the source's array object rather than copying it.
			m_folder = provided_obj.folder;
		}

		public AdvFolderListClass( AdvFolderClass[] provided_list )
		{
			m_folder = provided_list;
		}

		public AdvFolderListClass( XmlTextReader reader )
		{	
			//章の確保
			m_folder = null;
			// Set from the number attribute; the folder branch reads exactly this many sibling
			// folder nodes in one pass.
			int list_count = 0;

			// Any exception, such as int.Parse on a missing attribute, is swallowed and keeps the
			// chapters added so far.
			try
			{
				//XMLの読み出し
				while( reader.Read() ) 
				{
					//要素の取り出し
					if( XmlNodeType.Element == reader.NodeType ) 
					{
						// Only Element nodes reach this switch, so closing tags never match a
						// case.
						switch( reader.LocalName )
						{
							case "folderlist":
								//リスト数の取得
								list_count = int.Parse( reader.GetAttribute( "number" ) );
								break;
							case "folder":
								//仕切の作成
								for( int i = 0; i < list_count; i++ )
								{
									// Steps over the white space between two chapters of an
									// indented file.
									reader.MoveToContent();
									//属性の取り出し
									int    my_seq      = int.Parse( reader.GetAttribute( "seq"     )      );
									int    my_dispseq  = int.Parse( reader.GetAttribute( "dispseq" )      );
									string my_title    =        reader.GetAttribute( "title"   )      ;
									// The inner XML is the folder's nested elementlist node.
									// ReadInnerXml also moves the reader past this folder, ready
									// for the next MoveToContent.
									string my_xml      =        reader.ReadInnerXml()      ;

									//要素リスト要素の作成
									AdvFxElementListClass my_elementlist = new AdvFxElementListClass( new System.Xml.XmlTextReader( new System.IO.StringReader( my_xml ) ) );

									//章の作成
									AdvFolderClass my_obj = new AdvFolderClass( my_seq, my_dispseq, my_title, my_elementlist );
									if( null != my_obj )
									{
										// JustAdd keeps duplicate seqs from the file, where +
										// would drop them.
										this.JustAdd( my_obj );
									}
								}
								break;
							default:
								break;
						}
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

		// ------ 演算子 ------

		public static AdvFolderListClass operator+(	AdvFolderListClass	provided_list,
														AdvFolderClass		provided_obj )
		{
			// The left operand is changed in place and returned. A chapter whose seq is already
			// present is ignored.
			AdvFolderListClass my_obj = provided_list;
			int  my_index = provided_list.FindIndex( provided_obj.seq );

			if( -1 == my_index )
				my_obj.JustAdd( provided_obj );
			
			return my_obj;
		}

		public static AdvFolderListClass operator-(	AdvFolderListClass	provided_list,
														AdvFolderClass		provided_obj )
		{
			AdvFolderListClass my_obj   = new AdvFolderListClass();
			int     my_index = provided_list.FindIndex( provided_obj.seq );

			// When the seq is absent, the same instance comes back. Otherwise a new list holds
			// every other chapter and the operand is untouched.
			if( -1 == my_index )
				my_obj = provided_list;
			else
			{
				if( null != provided_list.folder )
				{
					for( int i=0; i<provided_list.folder.Length; i++ )
					{
						if( my_index != i )
							my_obj = my_obj + provided_list.folder[ i ];
					}
				}
			}
			return my_obj;
		}

		// ------ インタフェイス ------

		public string[] ToTitleStringArray()
		{
			string[] my_array  = null;

			if( null != m_folder )
			{
				my_array = new string[ m_folder.Length ];
				for( int i=0; i<m_folder.Length; i++ )
				{
					my_array[ i ] = m_folder[ i ].title;
				}
			}
			return my_array;
		}

		public AdvFolderListClass Find( string provided_category, string provided_data )
		{
			AdvFolderListClass my_obj = new AdvFolderListClass();

			if( null != m_folder )
			{
				for( int i=0; i<m_folder.Length; i++ )
				{
					bool my_flag = false;

					switch( provided_category )
					{
						case "seq":
							if( m_folder[ i ].seq == int.Parse( provided_data ) )
								my_flag = true;
							break;
						case "dispseq":
							if( m_folder[ i ].dispseq == int.Parse( provided_data ) )
								my_flag = true;
							break;
						case "title":
							// The title match here is exact equality, unlike the substring test in
							// the element list's Find; level is not a category here and matches
							// nothing.
							if( m_folder[ i ].title == provided_data )
								my_flag = true;
							break;
						default:
							break;
					}

					if( true == my_flag )
						my_obj = my_obj + m_folder[ i ];
				}
			}
			return my_obj;
		}

		public void Save( XmlTextWriter writer )
		{
			try
			{
				if( null != m_folder )
				{
					//規定要素の記述
					writer.WriteStartElement( "folderlist" );
					// This count becomes list_count when the file is read back, so it must equal
					// the number of folder children.
					writer.WriteAttributeString( "number", m_folder.Length.ToString() );
					//仕切黒丸の記述
					for( int i=0; i<m_folder.Length; i++ )
					{
						writer.WriteStartElement( "folder" );
						writer.WriteAttributeString( "seq"     , m_folder[ i ].seq.ToString()     );
						writer.WriteAttributeString( "dispseq" , m_folder[ i ].dispseq.ToString() );
						writer.WriteAttributeString( "title"   , m_folder[ i ].title              );
						//リストの記述
						if( null != m_folder[ i ].elementlist )
						{
							// The list is nested inside the folder node, so the reader's
							// ReadInnerXml hands exactly this elementlist to the element-list
							// constructor.
							m_folder[ i ].elementlist.Save( writer );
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
			if( null != m_folder )
			{
				my_array = new TreeNode[ m_folder.Length ];
				string[] my_titlestring_array = this.ToTitleStringArray();

				for( int i=0; i<m_folder.Length; i++ )
				{
					// The element nodes become children. A chapter with no elements gets a leaf
					// node, and image index 1 marks chapter nodes.
					TreeNode[] temp = m_folder[ i ].elementlist.ToTreeNodeArray();
					if( null == temp )
						my_array[ i ] = new TreeNode( my_titlestring_array[ i ] );
					else
						 my_array[ i ] = new TreeNode( my_titlestring_array[ i ] , temp );
					my_array[ i ].ImageIndex         = 1;
					my_array[ i ].SelectedImageIndex = 1;
				}
			}
			return my_array;
		}

		public int FindIndex( AdvFolderClass provided_folder )
		{
			return FindIndex( provided_folder.seq );
		}

		public void GenerateFile( string provided_folder, Encoding provided_encoding, string provided_stylesheet )
		{
			if( null != m_folder )
			{
				for( int i=0; i<m_folder.Length; i++ )
				{
					m_folder[ i ].GenerateFile( provided_folder, provided_encoding, provided_stylesheet );
				}
			}
		}

		// ----- 一般メソッド -----

		public int FindIndex( int provided_seq )
		{
			if( null == m_folder )
			{
				return -1;
			}
			else
			{

				// A linear scan returns the first position holding this seq, or -1.
				for( int i=0; i<m_folder.Length; i++ )
				{
					if( m_folder[ i ].seq == provided_seq )
						return i;
				}
				return -1;
			}
		}

		public bool Up( int provided_seq )
		{
			bool my_result = false;
			
			if( null == m_folder )
			{

			}
			else
			{
				if( 1 < m_folder.Length )
				{
					// The scan starts at 1, so the first chapter cannot move up and that case
					// returns false; Sort runs either way.
					for( int i=1; i<m_folder.Length; i++ )
					{
						AdvFolderClass my_folder1 = m_folder[ i - 1 ];
						AdvFolderClass my_folder2 = m_folder[ i ];

						if( my_folder2.seq == provided_seq )
						{
							this.ReplaceDisplaySeq( my_folder1.seq , my_folder2.seq );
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

			if( null == m_folder )
			{
			}
			else
			{
				if( 1 < m_folder.Length )
				{
					// The scan stops one short of the end, so the last chapter cannot move down.
					for( int i=0; i<m_folder.Length - 1 ; i++ )
					{
						AdvFolderClass my_folder1 = m_folder[ i ];
						AdvFolderClass my_folder2 = m_folder[ i + 1 ];

						if( my_folder1.seq == provided_seq )
						{
							this.ReplaceDisplaySeq( my_folder1.seq , my_folder2.seq );
							my_result = true;
							break;
						}
					}
				}
			}
			this.Sort();
			return my_result;
		}

		public int GetSeq( int provided_index )
		{
			int my_seq = -1;
			try
			{
				// Works by array position in dispseq order; a bad index or a null list gives -1.
				my_seq = m_folder[ provided_index ].seq;
			}
			catch
			{
			}
			return my_seq;
		}
		private void ReplaceDisplaySeq( int provided_seq_1 , int provided_seq_2 )
		{
			if( null == m_folder )
			{
			}
			else
			{
				AdvFolderListClass my_list = new AdvFolderListClass();
				AdvFolderClass     my_folder1;
				AdvFolderClass     my_folder2;
				AdvFolderClass     my_folder3;
				AdvFolderClass     my_folder4;

				my_folder1 = m_folder[ this.FindIndex( provided_seq_1 ) ];
				my_folder2 = m_folder[ this.FindIndex( provided_seq_2 ) ];

				my_folder3 = new AdvFolderClass( my_folder1.seq , my_folder2.dispseq , my_folder1.title , my_folder1.elementlist );
				my_folder4 = new AdvFolderClass( my_folder2.seq , my_folder1.dispseq , my_folder2.title , my_folder2.elementlist );
				// Works as in the element list: the swapped copies go in first and + skips the
				// originals. Example: P with seq 2 and dispseq 1, and Q with seq 5 and dispseq 2,
				// become P with dispseq 2 and Q with dispseq 1, ordered Q then P.
				my_list = my_list + my_folder3;
				my_list = my_list + my_folder4;

				for( int i=0; i<m_folder.Length; i++ )
				{
					my_list = my_list + m_folder[ i ];
				}
				m_folder = my_list.folder;

			}
		}

		private void JustAdd( AdvFolderClass provided_obj )
		{
			if( null == m_folder )
			{
				m_folder    = new AdvFolderClass[ 1 ];
				m_folder[ 0 ] = provided_obj;
			}
			else
			{
				// Appends at the end of an array one longer, then Sort moves the new chapter into
				// dispseq place.
				AdvFolderClass[] my_new_folderlist = new AdvFolderClass[ m_folder.Length + 1 ];

				for( int i=0; i<m_folder.Length; i++ )
				{
					my_new_folderlist[ i ] = m_folder[ i ];
				}
				my_new_folderlist[ my_new_folderlist.Length - 1 ] = provided_obj;
				m_folder = my_new_folderlist;
			}
			Sort();
		}

		private void Sort()
		{
			if( null == m_folder )
			{
			}
			else
			{
				if( 1 < m_folder.Length )
				{
					bool my_exchanged = true;
					while( my_exchanged == true )
					{
						my_exchanged = false;
						// This is a bubble sort ascending on dispseq, swapping only strictly
						// greater pairs, so equal dispseqs keep insertion order.
						for( int i=0; i<m_folder.Length - 1; i++ )
						{
							if( m_folder[ i ].dispseq > m_folder[ i + 1 ].dispseq )
							{
								AdvFolderClass my_work;
								my_work               = m_folder[ i ];
								m_folder[ i ]          = m_folder[ i + 1 ];
								m_folder[ i + 1 ]      = my_work;
								my_exchanged          = true;
							}
						}
					}
				}
			}
		}

		private void DoNumber()
		{
			if( null == m_folder )
			{

			}
			else
			{
				// Renumbers dispseq to 1..N in current order with new chapter objects that keep
				// their element lists; a single chapter is left as it is.
				if( 1 < m_folder.Length )
				{
					AdvFolderClass[] my_folder_return = new AdvFolderClass[ m_folder.Length ];
					int indexnum = 1;

					for( int i=0; i<m_folder.Length; i++ )
					{
						AdvFolderClass my_folder = new AdvFolderClass( m_folder[ i ].seq , indexnum , m_folder[ i ].title , m_folder[ i ].elementlist );
						my_folder_return[ i ] = my_folder;
						indexnum ++;
					}
					m_folder = my_folder_return;
				}
			}	
		}
	}
}

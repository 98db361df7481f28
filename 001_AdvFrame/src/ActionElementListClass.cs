/*
 * Keeps an ordered list of text actions, each an immutable element with a key (seq), a display
 * position (dispseq) and a string. Additions from the operators, the line-splitting and XML
 * constructors, and display swaps all pass through JustAdd, which copies the array one slot larger
 * and bubble-sorts it by dispseq, so the array stays in display order. Lookups go by seq through
 * FindIndex. operator + ignores an element whose seq is already present, and ReplaceDisplaySeq
 * relies on that to let swapped copies displace the originals. An empty list is a null array, and
 * Save writes the XML that the XmlTextReader constructor reads back.
 */
using System;

namespace AdvFrame
{
	// ActionElementListClassで使うアクションエレメントのクラスです
	public class ActionElementClass
	{
		/// <summary>
		/// Key used by FindIndex, the indexer and the duplicate check in operator +; it is not tied
		/// to the element's position in the array.
		/// </summary>
		private int m_seq;
		/// <summary>
		/// Display order; the owning list's Sort arranges elements by this value, ascending.
		/// </summary>
		private int m_dispseq;
		private string m_str;

		public int seq { get { return m_seq; } }
		public int dispseq { get { return m_dispseq; } }
		public string str { get { return m_str; } }

		public ActionElementClass(int provided_seq, int provided_dispseq, string provided_str)
		{
			m_seq = provided_seq;
			m_dispseq = provided_dispseq;
			m_str = provided_str;
		}
		public ActionElementClass(ActionElementClass provided_obj)
		{
			m_seq = provided_obj.seq;
			m_dispseq = provided_obj.dispseq;
			m_str = provided_obj.str;
		}
	}

	// アクションエレメントのリストのクラスです
	public class ActionElementListClass : IAdvFrameOrder
	{
		/// <summary>
		/// Null stands for an empty list; additions replace this array with a new, larger one
		/// rather than resizing it.
		/// </summary>
		private ActionElementClass[] m_action;

		/// <summary>
		/// Returns the live array rather than a copy, so a caller that edits it changes this list.
		/// </summary>
		public ActionElementClass[] action { get { return m_action; } }

		// プロパティ
		public int max_seq
		{
			get
			{
				if (null == m_action) { return 0; }
				else
				{
					// The running maximum starts at 0, so an empty list, or one whose seqs are all
					// zero or negative, yields 0; seqs 3, 9, 4 yield 9.
					int seq = 0;
					for (int i = 0; i < m_action.Length; i++)
					{
						if (seq < m_action[i].seq) { seq = m_action[i].seq; }
					}
					return seq;
				}
			}
		}
		public int max_dispseq
		{
			get
			{
				if (null == m_action) { return 0; }
				else
				{
					// Same scan as max_seq but over dispseq, again floored at 0.
					int dispseq = 0;
					for (int i = 0; i < m_action.Length; i++)
					{
						if (dispseq < m_action[i].dispseq) { dispseq = m_action[i].dispseq; }
					}
					return dispseq;
				}
			}
		}
		/// <summary>
		/// Looks up by seq, not by position: a missing seq makes FindIndex return -1, and an empty
		/// list has a null array; the exception either case raises is caught, and the getter
		/// returns null.
		/// </summary>
		public ActionElementClass this[int provided_seq]
		{
			get
			{
				ActionElementClass return_obj = null;
				try
				{
					return_obj = m_action[FindIndex(provided_seq)];
				}
				catch { }
				return return_obj;
			}
		}

		// コンストラクタ
		public ActionElementListClass()
		{
			m_action = null;
		}
		// 文字列からのコンストラクタ
		public ActionElementListClass(string provided_string)
		{
			// Builds into a temporary list and takes its array at the end, because operator +
			// works on an existing instance.
			ActionElementListClass elementlist = new ActionElementListClass();
			System.IO.StringReader sr = new System.IO.StringReader(provided_string);
			int i = 0;
			while (sr.Peek() > -1)
			{
				string wstring = sr.ReadLine();
				// Each line becomes one element whose seq and dispseq are both its 1-based line
				// number, so the text a, a line break, then b gives (1,1,a) and (2,2,b); an empty
				// string leaves the array null.
				ActionElementClass element = new AdvFrame.ActionElementClass((i + 1), (i + 1), wstring);
				elementlist += element;
				i++;
			}
			m_action = elementlist.action;
		}
		// 等値からのコンストラクタ
		public ActionElementListClass(ActionElementListClass provided_obj)
		{
			// Shares the other list's array instead of copying it.
			m_action = provided_obj.action;
		}
		// 配列からのコンストラクタ
		public ActionElementListClass(ActionElementClass[] provided_list)
		{
			// Stores the array as given, unsorted; a later Up or Down can sort that same array in
			// place.
			m_action = provided_list;
		}
		// XmlTextReaderからのコンストラクタ
		public ActionElementListClass(System.Xml.XmlTextReader reader)
		{
			m_action = null;
			int number = 0;
			try
			{
				// Reads to the end of the document, so the reader is left exhausted. A missing or
				// non-numeric attribute throws inside int.Parse, the catch ends the loop, and the
				// elements read so far are kept.
				while (reader.Read())
				{
					if (reader.NodeType == System.Xml.XmlNodeType.Element)
					{
						switch (reader.LocalName)
						{
							case "actionlist":
								{
									number = int.Parse(reader.GetAttribute("number"));
									break;
								}
							case "action":
								{
									ActionElementClass work_action = new ActionElementClass(
																											int.Parse(reader.GetAttribute("seq"))
																											, int.Parse(reader.GetAttribute("dispseq"))
																											, reader.GetAttribute("str")
																										);
									if (!(null == work_action))
									{
										// Goes straight to JustAdd, so unlike operator + this path
										// keeps elements with duplicate seqs.
										JustAdd(work_action);
									}
									break;
								}
						}
					}
				}
			}
			catch { }
			finally { }
		}

		// 演算子の定義
		public static ActionElementListClass operator +(ActionElementListClass provided_list, ActionElementClass provided_obj)
		{
			// The result is the left operand itself, not a copy, so list + element also changes
			// that list; an element whose seq already exists is dropped without notice.
			ActionElementListClass new_action = provided_list;
			int index = provided_list.FindIndex(provided_obj.seq);
			if (-1 == index)
			{
				new_action.JustAdd(provided_obj);
			}
			return new_action;
		}
		public static ActionElementListClass operator -(ActionElementListClass provided_list, ActionElementClass provided_obj)
		{
			// Unlike +, removal builds a fresh list by re-adding every other element, so the
			// operand is left unchanged; if the seq is absent, the operand itself is returned.
			ActionElementListClass new_action = new ActionElementListClass();
			int index = provided_list.FindIndex(provided_obj.seq);
			if (-1 == index)
			{
				new_action = provided_list;
			}
			else
			{
				if (!(null == provided_list))
				{
					if (!(null == provided_list.action))
					{
						for (int i = 0; i < provided_list.action.Length; i++)
						{
							if (!(i == index))
							{
								new_action += provided_list.action[i];
							}
						}
					}
				}
			}
			return new_action;
		}
		public ActionElementListClass Find(string provided_category, string provided_data)
		/*
		   category
			   文字列:str
			   表示シーケンス:dispseq
			   シーケンス:seq
			*/
		{
			// 出力用
			ActionElementListClass output_class = new ActionElementListClass();
			if (!(null == m_action))
			{
				for (int i = 0; i < m_action.Length; i++)
				{
					bool match = false;
					switch (provided_category)
					{
						case "str":
							{
								// Substring test using string.IndexOf(string), which compares with
								// the current culture; an unknown category matches nothing and
								// yields an empty list.
								if (!(-1 == m_action[i].str.IndexOf(provided_data)))
								{
									match = true;
								}
								break;
							}
						case "dispseq":
							{
								// int.Parse runs once per element, so non-numeric data throws a
								// FormatException out of Find whenever the list is non-empty.
								if (m_action[i].dispseq == int.Parse(provided_data))
								{
									match = true;
								}
								break;
							}
						case "seq":
							{
								if (m_action[i].seq == int.Parse(provided_data))
								{
									match = true;
								}
								break;
							}
					}
					if (match)
					{
						// The output shares the element objects with this list and is kept in
						// dispseq order through operator +.
						output_class += m_action[i];
					}
				}
			}
			return output_class;
		}
		public void Save(System.Xml.XmlTextWriter writer)
		{
			try
			{
				if (!(null == m_action))
				{
					// An empty list writes nothing, so loading that output back gives a null
					// array.
					writer.WriteStartElement("actionlist");
					writer.WriteAttributeString("number", m_action.Length.ToString());

					for (int i = 0; i < m_action.Length; i++)
					{
						writer.WriteStartElement("action");
						writer.WriteAttributeString("seq", m_action[i].seq.ToString());
						writer.WriteAttributeString("dispseq", m_action[i].dispseq.ToString());
						writer.WriteAttributeString("str", m_action[i].str);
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
		public override string ToString()
		{
			string return_string = "";
			if (!(null == m_action))
			{
				for (int i = 0; i < m_action.Length; i++)
				{
					// Joins the strings in display order with CRLF between them and none after the
					// last, so elements x and y give x, CRLF, y.
					return_string += m_action[i].str;
					if (!(i == m_action.Length - 1))
					{
						return_string += "\r\n";
					}
				}
			}
			return return_string;
		}
		/// <summary>
		/// Starts at index 1 because the first element has no predecessor. With seq 5 at dispseq 1
		/// and seq 7 at dispseq 2, Up(7) swaps their dispseqs and the sort puts 7 first. Returns
		/// false when the seq is absent or already first, or the list has fewer than two elements.
		/// </summary>
		public bool Up(int provided_seq)
		{
			bool return_value = false;
			if (!(null == m_action))
			{
				if (1 < m_action.Length)
				{
					for (int i = 1; i < m_action.Length; i++)
					{
						ActionElementClass now_element = m_action[i - 1];
						ActionElementClass item_element = m_action[i];

						if (item_element.seq == provided_seq)
						{
							ReplaceDisplaySeq(now_element.seq, item_element.seq);
							return_value = true;
							break;
						}
					}
				}
			}
			Sort();
			return return_value;
		}
		/// <summary>
		/// Mirror of Up: swaps dispseq with the next element and returns false for the last element
		/// or a missing seq.
		/// </summary>
		public bool Down(int provided_seq)
		{
			bool return_value = false;
			if (!(null == m_action))
			{
				if (1 < m_action.Length)
				{
					for (int i = 0; i < m_action.Length - 1; i++)
					{
						ActionElementClass now_element = m_action[i];
						ActionElementClass item_element = m_action[i + 1];

						if (now_element.seq == provided_seq)
						{
							ReplaceDisplaySeq(now_element.seq, item_element.seq);
							return_value = true;
							break;
						}
					}
				}
			}
			Sort();
			return return_value;
		}
		public string[] ToTitleStringArray()
		{
			return null;
		}
		public int GetSeq(int provided_index)
		{
			return -1;
		}

		// プライベート
		private void ReplaceDisplaySeq(int provided_seq_1, int provided_seq_2)
		{
			// ディスプレイシーケンスを入れ替える
			if (!(null == m_action))
			{
				// 入れ替え用
				ActionElementListClass replace_list = new ActionElementListClass();

				// 入れ替え対象
				ActionElementClass work_1_action = m_action[FindIndex(provided_seq_1)];
				// FindIndex returns -1 for an absent seq, which would throw on these lines; Up and
				// Down pass only seqs read from the array itself.
				ActionElementClass work_2_action = m_action[FindIndex(provided_seq_2)];

				// 入れ替え後
				ActionElementClass replace_obj_1 = new ActionElementClass(work_1_action.seq, work_2_action.dispseq, work_1_action.str);
				// Only dispseq is exchanged; seq and str stay with their element, so keys keep
				// pointing at the same text.
				ActionElementClass replace_obj_2 = new ActionElementClass(work_2_action.seq, work_1_action.dispseq, work_2_action.str);

				// 入れ替え
				replace_list += replace_obj_1;
				replace_list += replace_obj_2;

				//	入れ替え対象以外のもの
				for (int i = 0; i < m_action.Length; i++)
				{
					// Re-adding every original works because operator + skips seqs already
					// present, so the two swapped copies, added first, replace the originals;
					// JustAdd re-sorts after each add.
					replace_list += m_action[i];
				}
				m_action = replace_list.action;
			}
		}
		/// <summary>
		/// Linear scan returning the first position whose seq matches, or -1 when the seq is absent
		/// or the list is empty.
		/// </summary>
		private int FindIndex(int provided_seq)
		{
			if (null == m_action) { return -1; }
			else
			{
				for (int i = 0; i < m_action.Length; i++)
				{
					if (provided_seq == m_action[i].seq) { return i; }
				}
				return -1;
			}
		}
		private void JustAdd(ActionElementClass provided_obj)
		{
			if (null == m_action)
			{
				m_action = new ActionElementClass[1];
				m_action[0] = provided_obj;
			}
			else
			{
				// Each append copies the whole array into one a slot longer, so n appends cost on
				// the order of n squared copies.
				ActionElementClass[] new_action = new ActionElementClass[m_action.Length + 1];
				for (int i = 0; i < m_action.Length; i++)
				{
					new_action[i] = m_action[i];
				}
				new_action[new_action.Length - 1] = provided_obj;
				m_action = new_action;
			}
			// Sorting after every append is what keeps m_action in dispseq order for Up, Down and
			// ToString.
			Sort();
		}
		private void Sort()
		{
			if (!(null == m_action))
			{
				if (1 < m_action.Length)
				{
					// Repeats passes until one makes no swap; it swaps only on a strictly greater
					// dispseq, so equal dispseqs keep their existing order.
					bool exchange = true;
					while (exchange)
					{
						exchange = false;
						for (int i = 0; i < m_action.Length - 1; i++)
						{
							if (m_action[i].dispseq > m_action[i + 1].dispseq)
							{
								// 入れ替え
								ActionElementClass wobj = m_action[i];
								m_action[i] = m_action[i + 1];
								m_action[i + 1] = wobj;
								exchange = true;
							}
						}
					}
				}
			}
		}
		private void DoNumber()
		{
			if (!(null == m_action))
			{
				if (1 < m_action.Length)
				{
					// Renumbers dispseq to 1..n in current array order, e.g. dispseqs 3, 8, 20
					// become 1, 2, 3; a list with one element is left unchanged even if its
					// dispseq is not 1.
					ActionElementClass[] new_action = new ActionElementClass[m_action.Length];
					int number = 1;
					for (int i = 0; i < m_action.Length; i++)
					{
						ActionElementClass new_obj = new ActionElementClass(m_action[i].seq
																										, number
																										, m_action[i].str
																									);
						new_action[i] = new_obj;
						number++;
					}
					m_action = new_action;
				}
			}
		}

	}
}

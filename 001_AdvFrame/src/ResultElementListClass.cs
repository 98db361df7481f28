/*
 * Holds an ordered list of result entries, each an immutable record of a key (seq), a display
 * position (dispseq), a title and three reference numbers (folderseq, elementlistseq, elementseq).
 * Additions from operator +, the XML constructor and display swaps all pass through JustAdd, which
 * grows the array by one and bubble-sorts it by dispseq. operator + ignores a duplicate seq, and
 * ReplaceDisplaySeq uses that to put swapped copies in place of the originals. Find filters by one
 * field or by a folder and element pair, Save writes the XML the reader constructor loads, and
 * ToTitleStringArray and GetSeq expose titles and keys by position.
 */
using System;

namespace AdvFrame
{
	// ResultElementListClassで用いるリザルトエレメントのクラスです
	public class ResultElementClass
	{
		/// <summary>
		/// Key for FindIndex, the indexer, GetSeq and the duplicate check in operator +.
		/// </summary>
		private int m_seq;
		/// <summary>
		/// Display order; Sort arranges the list by this value, ascending.
		/// </summary>
		private int m_dispseq;
		private string m_title;
		/// <summary>
		/// Compared together with m_elementseq by Find's folderseqandelementseq category.
		/// </summary>
		private int m_folderseq;
		private int m_elementlistseq;
		private int m_elementseq;

		public int seq { get { return m_seq; } }
		public int dispseq { get { return m_dispseq; } }
		public string title { get { return m_title; } }
		public int folderseq { get { return m_folderseq; } }
		public int elementlistseq { get { return m_elementlistseq; } }
		public int elementseq { get { return m_elementseq; } }

		public ResultElementClass(int provided_seq, int provided_dispseq
																, string provided_title
																, int provided_folderseq, int provided_elementlistseq, int provided_elementseq
																)
		{
			m_seq = provided_seq;
			m_dispseq = provided_dispseq;
			m_title = provided_title;
			m_folderseq = provided_folderseq;
			m_elementlistseq = provided_elementlistseq;
			m_elementseq = provided_elementseq;
		}
		public ResultElementClass(ResultElementClass provided_obj)
		{
			m_seq = provided_obj.seq;
			m_dispseq = provided_obj.dispseq;
			m_title = provided_obj.title;
			m_folderseq = provided_obj.folderseq;
			m_elementlistseq = provided_obj.elementlistseq;
			m_elementseq = provided_obj.elementseq;
		}
	}

	// リザルトエレメントのリストクラスです
	public class ResultElementListClass : IAdvFrameOrder
	{
		/// <summary>
		/// Null means empty; each addition or swap replaces this array with a new one rather than
		/// resizing it.
		/// </summary>
		private ResultElementClass[] m_result;

		/// <summary>
		/// Hands out the live array rather than a copy.
		/// </summary>
		public ResultElementClass[] result { get { return m_result; } }

		// プロパティ
		public int max_seq
		{
			get
			{
				if (null == m_result) { return 0; }
				else
				{
					// The running maximum starts at 0, so an empty list or all non-positive seqs
					// give 0, while seqs 2, 6, 4 give 6.
					int seq = 0;
					for (int i = 0; i < m_result.Length; i++)
					{
						if (seq < m_result[i].seq) { seq = m_result[i].seq; }
					}
					return seq;
				}
			}
		}
		public int max_dispseq
		{
			get
			{
				if (null == m_result) { return 0; }
				else
				{
					// Same scan as max_seq but over dispseq, also floored at 0.
					int dispseq = 0;
					for (int i = 0; i < m_result.Length; i++)
					{
						if (dispseq < m_result[i].dispseq) { dispseq = m_result[i].dispseq; }
					}
					return dispseq;
				}
			}
		}
		/// <summary>
		/// Indexed by seq, not by position; an absent seq or an empty list raises an exception
		/// inside the try, and the getter returns null.
		/// </summary>
		public ResultElementClass this[int provided_seq]
		{
			get
			{
				ResultElementClass return_obj = null;
				try
				{
					return_obj = m_result[FindIndex(provided_seq)];
				}
				catch { }
				return return_obj;
			}
		}

		// コンストラクタ
		public ResultElementListClass() { m_result = null; }
		/// <summary>
		/// Shares the other list's array; the array constructor below stores its argument unsorted.
		/// </summary>
		public ResultElementListClass(ResultElementListClass provided_obj) { m_result = provided_obj.result; }
		public ResultElementListClass(ResultElementClass[] provided_list) { m_result = provided_list; }
		public ResultElementListClass(System.Xml.XmlTextReader reader)
		{
			m_result = null;
			int number = 0;
			try
			{
				// Consumes the reader to the end. A missing attribute or bad number stops reading
				// through the catch and keeps the results loaded so far. Results go straight to
				// JustAdd, so duplicate seqs are not filtered out.
				while (reader.Read())
				{
					if (reader.NodeType == System.Xml.XmlNodeType.Element)
					{
						switch (reader.LocalName)
						{
							case "resultlist":
								{
									number = int.Parse(reader.GetAttribute("number"));
									break;
								}
							case "result":
								{
									ResultElementClass work_result = new AdvFrame.ResultElementClass(
																																	int.Parse(reader.GetAttribute("seq"))
																																	, int.Parse(reader.GetAttribute("dispseq"))
																																	, reader.GetAttribute("title")
																																	, int.Parse(reader.GetAttribute("folderseq"))
																																	, int.Parse(reader.GetAttribute("elementlistseq"))
																																	, int.Parse(reader.GetAttribute("elementseq"))
																									);

									if (!(null == work_result))
									{
										JustAdd(work_result);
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
		public static ResultElementListClass operator +(ResultElementListClass provided_list, ResultElementClass provided_obj)
		{
			// Returns the left operand itself after appending, so the operand changes too; a seq
			// already present leaves the list as it is.
			ResultElementListClass new_result = provided_list;
			int index = provided_list.FindIndex(provided_obj.seq);
			if (-1 == index)
			{
				new_result.JustAdd(provided_obj);
			}
			return new_result;
		}
		public static ResultElementListClass operator -(ResultElementListClass provided_list, ResultElementClass provided_obj)
		{
			// Removal rebuilds a new list from the remaining results and leaves the operand
			// unchanged; an absent seq returns the operand itself.
			ResultElementListClass new_result = new ResultElementListClass();
			int index = provided_list.FindIndex(provided_obj.seq);
			if (-1 == index)
			{
				new_result = provided_list;
			}
			else
			{
				if (!(null == provided_list.result))
				{
					for (int i = 0; i < provided_list.result.Length; i++)
					{
						if (!(index == i))
						{
							new_result += provided_list.result[i];
						}
					}
				}
			}
			return new_result;
		}
		public ResultElementListClass Find(string provided_category, string provided_data)
		/*
			 category
					シーケンス:seq
					表示シーケンス:dispseq
					名称:title
					フォルダシーケンス:folderseq
					エレメントリストシーケンス:elementlistseq
					エレメントシーケンス:elementseq
					フォルダシーケンスとエレメントシーケンス:folderseqandelementseq
			   
			*/
		{
			// 出力用
			ResultElementListClass output_class = new ResultElementListClass();
			if (!(null == m_result))
			{
				for (int i = 0; i < m_result.Length; i++)
				{
					bool match = false;
					switch (provided_category)
					{
						case "seq":
							{
								// int.Parse runs once per element, so non-numeric data throws out
								// of Find whenever the list is non-empty.
								if (m_result[i].seq == int.Parse(provided_data))
								{
									match = true;
								}
								break;
							}
						case "dispseq":
							{
								if (m_result[i].dispseq == int.Parse(provided_data))
								{
									match = true;
								}
								break;
							}
						case "title":
							{
								// Culture-sensitive substring test on the title, using
								// string.IndexOf(string).
								if (!(-1 == m_result[i].title.IndexOf(provided_data)))
								{
									match = true;
								}
								break;
							}
						case "folderseq":
							{
								if (m_result[i].folderseq == int.Parse(provided_data))
								{
									match = true;
								}
								break;
							}
						case "elementlistseq":
							{
								if (m_result[i].elementlistseq == int.Parse(provided_data))
								{
									match = true;
								}
								break;
							}
						case "elementseq":
							{
								if (m_result[i].elementseq == int.Parse(provided_data))
								{
									match = true;
								}
								break;
							}
						case "folderseqandelementseq":
							{
								try
								{
									// provided_data is parsed by
									// AdventureFrameTransObjectListClass and read under the keys
									// folderseq and elementseq; a result matches only when both
									// numbers equal its own. Any exception in parsing or lookup is
									// swallowed and leaves that result unmatched instead of ending
									// the search.
									AdventureFrameTransObjectListClass conv_object = new AdventureFrameTransObjectListClass(provided_data);
									if (m_result[i].folderseq == int.Parse(conv_object["folderseq"]))
									{
										if (m_result[i].elementseq == int.Parse(conv_object["elementseq"]))
										{
											match = true;
										}
									}
								}
								catch
								{
								}
								break;
							}
					}

					if (match)
					{
						// The output holds the same result objects; an unknown category gives an
						// empty list with a null array.
						output_class += m_result[i];
					}
				}
			}
			return output_class;
		}
		public void Save(System.Xml.XmlTextWriter writer)
		{
			try
			{
				if (!(null == m_result))
				{
					// An empty list writes nothing, so loading that output back gives a null
					// array; each result becomes one result element carrying all six fields as
					// attributes.
					writer.WriteStartElement("resultlist");
					writer.WriteAttributeString("number", m_result.Length.ToString());

					for (int i = 0; i < m_result.Length; i++)
					{
						writer.WriteStartElement("result");
						writer.WriteAttributeString("seq", m_result[i].seq.ToString());
						writer.WriteAttributeString("dispseq", m_result[i].dispseq.ToString());
						writer.WriteAttributeString("title", m_result[i].title);
						writer.WriteAttributeString("folderseq", m_result[i].folderseq.ToString());
						writer.WriteAttributeString("elementlistseq", m_result[i].elementlistseq.ToString());
						writer.WriteAttributeString("elementseq", m_result[i].elementseq.ToString());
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
			if (!(null == m_result))
			{
				for (int i = 0; i < m_result.Length; i++)
				{
					// Titles are joined with CRLF in array order, with no break after the last
					// one.
					return_string += m_result[i].title;
					if (!(i == m_result.Length - 1))
					{
						return_string += "\r\n";
					}
				}
			}
			return return_string;
		}
		public string[] ToTitleStringArray()
		{
			string[] return_string = null;
			if (!(null == m_result))
			{
				// Titles come out in array order, so position i here names the same result whose
				// key GetSeq(i) returns; the method returns null for an empty list.
				return_string = new string[m_result.Length];
				for (int i = 0; i < m_result.Length; i++)
				{
					return_string[i] = m_result[i].title;
				}
			}
			return return_string;
		}
		public bool Up(int provided_seq)
		{
			bool return_value = false;
			if (!(null == m_result))
			{
				if (1 < m_result.Length)
				{
					// Begins at index 1 since the first result has no predecessor. With seq 4 at
					// dispseq 1 and seq 9 at dispseq 2, Up(9) exchanges their dispseqs and the
					// sort moves 9 to the front. Returns false for a first, missing or sole
					// result.
					for (int i = 1; i < m_result.Length; i++)
					{
						ResultElementClass now_element = m_result[i - 1];
						ResultElementClass item_element = m_result[i];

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
		public bool Down(int provided_seq)
		{
			bool return_value = false;
			if (!(null == m_result))
			{
				if (1 < m_result.Length)
				{
					// Counterpart of Up: it swaps with the following result, so the last result
					// cannot move down.
					for (int i = 0; i < m_result.Length - 1; i++)
					{
						ResultElementClass now_element = m_result[i];
						ResultElementClass item_element = m_result[i + 1];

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
		public int GetSeq(int provided_index)
		{
			// 配列のインデックスを引数として、その位置にあるエレメントのシーケンスを返す
			int return_value = -1;
			try
			{
				// An index outside the array, or an empty list, throws inside the try and leaves
				// -1 as the result.
				return_value = m_result[provided_index].seq;
			}
			catch { }
			return return_value;
		}

		// プライベート
		private void ReplaceDisplaySeq(int provided_seq_1, int provided_seq_2)
		{
			// ディスプレイシーケンスを入れ替える
			if (!(null == m_result))
			{
				// 入れ替え用
				ResultElementListClass replace_list = new ResultElementListClass();

				// 入れ替え対象
				ResultElementClass work_1_result = m_result[FindIndex(provided_seq_1)];
				// Both seqs must exist, because FindIndex's -1 would throw on these lines; Up and
				// Down pass only seqs taken from the array.
				ResultElementClass work_2_result = m_result[FindIndex(provided_seq_2)];

				// 入れ替え後
				ResultElementClass replace_obj_1 = new ResultElementClass(work_1_result.seq, work_2_result.dispseq, work_1_result.title
																							, work_1_result.folderseq, work_1_result.elementlistseq, work_1_result.elementseq
																							);
				// Only dispseq crosses over; the title and the three reference numbers stay with
				// their seq.
				ResultElementClass replace_obj_2 = new ResultElementClass(work_2_result.seq, work_1_result.dispseq, work_2_result.title
																							, work_2_result.folderseq, work_2_result.elementlistseq, work_2_result.elementseq
																							);

				// 入れ替え
				replace_list += replace_obj_1;
				replace_list += replace_obj_2;

				//	入れ替え対象以外のもの
				for (int i = 0; i < m_result.Length; i++)
				{
					// Originals whose seq matches a swapped copy are skipped by operator +, so the
					// copies added first take their place.
					replace_list += m_result[i];
				}
				m_result = replace_list.result;
			}
		}
		private int FindIndex(int provided_seq)
		{
			if (null == m_result) { return -1; }
			else
			{
				// Linear scan returning the first matching position, or -1.
				for (int i = 0; i < m_result.Length; i++)
				{
					if (m_result[i].seq == provided_seq) { return i; }
				}
				return -1;
			}
		}
		private void JustAdd(ResultElementClass provided_obj)
		{
			if (null == m_result)
			{
				m_result = new ResultElementClass[1];
				m_result[0] = provided_obj;
			}
			else
			{
				// Each append copies the whole array into one a slot longer before the new result
				// goes in last.
				ResultElementClass[] new_result = new ResultElementClass[m_result.Length + 1];
				for (int i = 0; i < m_result.Length; i++)
				{
					new_result[i] = m_result[i];
				}
				new_result[new_result.Length - 1] = provided_obj;
				m_result = new_result;
			}
			// Sorting after each append keeps the array in dispseq order for Up, Down,
			// ToTitleStringArray and GetSeq.
			Sort();
		}
		private void Sort()
		{
			if (!(null == m_result))
			{
				if (1 < m_result.Length)
				{
					// Passes repeat until none swaps; swapping only on a strictly greater dispseq
					// keeps equal dispseqs in their existing order.
					bool exchange = true;
					while (exchange)
					{
						exchange = false;
						for (int i = 0; i < m_result.Length - 1; i++)
						{
							if (m_result[i].dispseq > m_result[i + 1].dispseq)
							{
								// 入れ替え
								ResultElementClass wobj = m_result[i];
								m_result[i] = m_result[i + 1];
								m_result[i + 1] = wobj;
								exchange = true;
							}
						}
					}
				}
			}
		}
		private void DoNumber()
		{
			if (!(null == m_result))
			{
				if (1 < m_result.Length)
				{
					// Rewrites dispseq as 1..n in current order while keeping the other fields,
					// e.g. 5, 10, 40 become 1, 2, 3; a single result is left unchanged.
					ResultElementClass[] new_result = new ResultElementClass[m_result.Length];
					int number = 1;
					for (int i = 0; i < m_result.Length; i++)
					{
						ResultElementClass new_obj = new ResultElementClass(m_result[i].seq
																								, number
																								, m_result[i].title
																								, m_result[i].folderseq
																								, m_result[i].elementlistseq
																								, m_result[i].elementseq
																								);
						new_result[i] = new_obj;
						number++;
					}
					m_result = new_result;
				}
			}
		}

	}
}

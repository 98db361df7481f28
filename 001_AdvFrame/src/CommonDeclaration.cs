/*
 * Holds the data for one content element and two of its sub-lists, external links and
 * illustrations, and renders an element as an HTML page. Each list keeps a plain array in
 * ascending dispseq order. Every item added after construction passes through a private JustAdd
 * that grows the array by one and re-sorts it. seq is the lookup key, and the + operator ignores
 * an item whose seq is already present. Reordering swaps dispseq values between neighbours and
 * rebuilds the array, and each list round-trips through XML as a list element with a number
 * attribute and one child per item. AdvFxElementClass bundles the lists, builds changed copies of
 * itself through its operators, and walks the lists in order in GenerateFile to emit the page.
 */
using System;
using System.Xml;

namespace AdvFrame {
	/// <summary>
	/// advfxlistclassで使う外部リンクの個々のオブジェクトのためのクラス
	/// </summary>
	public class OuterLinkElementClass {
		/// <summary>
		/// advfxlistclassで使う外部リンクの個々のオブジェクトの通し番号
		/// </summary>
		private int m_seq;

		/// <summary>
		/// 表示される順序
		/// </summary>
		private int m_dispseq;

		/// <summary>
		/// 外部リンクのタイトル
		/// </summary>
		private string m_title;

		/// <summary>
		/// 外部リンク先
		/// </summary>
		private string m_url;

		/// <summary>
		/// advfxlistclassで使う外部リンクの個々のオブジェクトの通し番号を返すプロパティ
		/// </summary>
		public int seq {
			get {
				return m_seq;
			}
		}

		/// <summary>
		/// 表示される順序を返すプロパティ
		/// </summary>
		public int dispseq {
			get {
				return m_dispseq;
			}
		}

		/// <summary>
		/// 外部リンクのタイトルを返すプロパティ
		/// </summary>
		public string title {
			get {
				return m_title;
			}
		}

		/// <summary>
		/// 外部リンク先を返すプロパティ
		/// </summary>
		public string url {
			get {
				return m_url;
			}
		}

		/// <summary>
		/// advfxlistclassで使う外部リンクの個々のオブジェクトを生成する初歩的なコンストラクタ
		/// </summary>
		/// <param name="provided_seq">このオブジェクトに与える通し番号</param>
		/// <param name="provided_dispseq">表示される順序</param>
		/// <param name="provided_title">外部リンクのタイトル</param>
		/// <param name="provided_url">外部リンク先</param>
		public OuterLinkElementClass(int provided_seq ,int provided_dispseq, string provided_title, string provided_url) {
			// The fields are set only here and in the copy constructor, and there are no setters,
			// so a new dispseq always means a new object, as ReplaceDisplaySeq and DoNumber build.
			m_seq = provided_seq;
			m_dispseq = provided_dispseq;
			m_title = provided_title;
			m_url = provided_url;
		}

		/// <summary>
		/// advfxlistclassで使う外部リンクの個々のオブジェクトをコピーするコンストラクタ
		/// </summary>
		/// <param name="provided_obj">コピー元のオブジェクト</param>
		public OuterLinkElementClass(OuterLinkElementClass provided_obj) {
			// Copies the four values from the source; a null provided_obj makes these property
			// reads throw NullReferenceException.
			m_seq = provided_obj.seq;
			m_dispseq = provided_obj.dispseq;
			m_title = provided_obj.title;
			m_url = provided_obj.url;
		}
	}

	/// <summary>
	/// OuterLinkElementClassのリストを管理するクラス
	/// </summary>
	public class OuterLinkElementListClass : IAdvFrameOrder {
		/// <summary>
		/// OuterLinkElementClassのリストそのものを格納する配列
		/// </summary>
		private OuterLinkElementClass[] m_outerlink;

		/// <summary>
		/// OuterLinkElementClassのリストそのものを格納する配列を返す読み取り専用プロパティ
		/// </summary>
		public OuterLinkElementClass[] outerlink {
			get {
				// Returns the internal array itself, not a copy, so a caller that writes into it
				// changes this list directly and can leave it out of dispseq order.
				return m_outerlink;
			}
		}

		/// <summary>
		/// 最大のseqを返すプロパティ
		/// </summary>
		public int max_seq {
			get {
				if (null == m_outerlink) {
					return 0;
				} else {
					// Starting from 0 means an empty scan, or one where every seq is zero or
					// negative, returns 0; for seqs {3, 7, 5} the result is 7.
					int max = 0;
					for (int i = 0 ; i < m_outerlink.Length ; i++) {
						if (max < m_outerlink[i].seq) {
							max = m_outerlink[i].seq;
						}
					}
					return max;
				}
			}
		}

		/// <summary>
		/// 最大のdispseqを返すプロパティ
		/// </summary>
		public int max_dispseq {
			get {
				if (null == m_outerlink) {
					return 0;
				} else {
					// Scans the whole array rather than reading the last item, so the result does
					// not depend on the array being sorted; dispseqs {2, 4, 1} give 4.
					int max = 0;
					for (int i = 0 ; i < m_outerlink.Length ; i++) {
						if (max < m_outerlink[i].dispseq) {
							max = m_outerlink[i].dispseq;
						}
					}
					return max;
				}
			}
		}

		/// <summary>
		/// OuterLinkElementClassの項目をインデックスで読み出すプロパティ
		/// </summary>
		public OuterLinkElementClass this[int provided_seq] {
			get {
				OuterLinkElementClass returnclass = null;
				try {
					// Looks up by seq, not by array position. An unknown seq makes FindIndex
					// return -1, and a null array throws on access; the empty catch turns both
					// into null. With seqs {4, 9}, this[9] is the second item and this[1] is null.
					returnclass = m_outerlink[this.FindIndex(provided_seq)];
				} catch {
				}
				return returnclass;
			}
		}

		/// <summary>
		/// 初期化するだけのコンストラクタ
		/// </summary>
		public OuterLinkElementListClass() {
			// A null array stands for the empty list throughout this class; every method checks
			// for null rather than for length zero.
			m_outerlink = null;
		}

		/// <summary>
		/// コピーをするコンストラクタ
		/// </summary>
		/// <param name="provided_obj">コピー元</param>
		public OuterLinkElementListClass(OuterLinkElementListClass provided_obj) {
			// Shares the source's array reference rather than copying its elements, so both
			// objects see the same array until one of them replaces it.
			m_outerlink = provided_obj.outerlink;
		}

		/// <summary>
		/// OuterLinkElementClassが配列で与えられたときに、クラスに代入するためのコンストラクタ
		/// </summary>
		/// <param name="provided_list">唯一のパラメータ。OuterLinkElementClassの配列</param>
		public OuterLinkElementListClass(OuterLinkElementClass[] provided_list) {
			// Stores the array as given, without sorting by dispseq or checking for repeated seq
			// values.
			m_outerlink = provided_list;
		}

		/// <summary>
		/// XMLデータを読み込んで作成したXmlTextReaderオブジェクトから復元するコンストラクタ
		/// </summary>
		public OuterLinkElementListClass(XmlTextReader reader) {
			m_outerlink = null;
			int length = 0;
			try {
				// The loop runs until Read returns false, so it consumes the rest of the reader
				// and takes every outerlinklist or outerlink element up to the end, not only the
				// children of one list.
				while (reader.Read()) {
					if (reader.NodeType == XmlNodeType.Element) {
						switch(reader.LocalName) {
						case "outerlinklist":
							{
								// A missing or non-numeric number attribute makes int.Parse throw,
								// and the catch below then stops the whole read.
								length = int.Parse(reader.GetAttribute("number", null));
							}
							break;
						case "outerlink":
							{
								// seq and dispseq must be integer attributes. If either is missing
								// or malformed, int.Parse throws, the empty catch ends reading,
								// and only the items added before it are kept. title and url are
								// taken as read and are null when absent.
								OuterLinkElementClass buffer_class = new OuterLinkElementClass(
									int.Parse(reader.GetAttribute("seq", null)),
									int.Parse(reader.GetAttribute("dispseq", null)),
									reader.GetAttribute("title", null),
									reader.GetAttribute("url", null)
								);
								if (null != buffer_class) {
									// Goes through JustAdd, not +, so two elements in the file
									// with the same seq are both kept.
									this.JustAdd(buffer_class);
								}
							}
							break;
						default:
							break;
						}
					}
				}
			} catch {
			} finally {
			}
		}

		/// <summary>
		/// 足し算オーバーロード
		/// </summary>
		public static OuterLinkElementListClass operator + (OuterLinkElementListClass provided_list, OuterLinkElementClass provided_obj) {
			// Adds into the left operand itself and returns that same object, so a + x changes a
			// even without assignment. An item whose seq is already present is ignored: a list
			// with seqs {1, 2} plus an item with seq 2 comes back unchanged, while seq 3 grows it
			// to three items placed by dispseq.
			OuterLinkElementListClass return_class = provided_list;
			int buffer = provided_list.FindIndex(provided_obj.seq);
			if (-1 == buffer) {
				return_class.JustAdd(provided_obj);
			}
			return return_class;
		}

		/// <summary>
		/// 引き算オーバーロード
		/// </summary>
		public static OuterLinkElementListClass operator - (OuterLinkElementListClass provided_list, OuterLinkElementClass provided_obj) {
			// Removes by seq. If the seq is absent, the original list object is returned as is.
			// Otherwise a new list is built from every other item, leaving the original array
			// untouched. Removing the only item yields a new list whose array is null.
			OuterLinkElementListClass return_class = new OuterLinkElementListClass();
			int buffer = provided_list.FindIndex(provided_obj.seq);
			if (-1 == buffer) {
				return_class = provided_list;
			} else {
				if (null != provided_list.outerlink) {
					for (int i = 0 ; i < provided_list.outerlink.Length ; i++) {
						if (i != buffer) {
							// Each kept item goes through + and therefore JustAdd, so the new list
							// is re-sorted after every step and ends in dispseq order.
							return_class = return_class + provided_list.outerlink[i];
						}
					}
				}
			}
			return return_class;
		}

		/// <summary>
		/// データを検索して、条件に合うOuterLinkElementListClass型のオブジェクトを返すメソッド
		/// </summary>
		public OuterLinkElementListClass Find(string provided_category, string provided_data) {
			// Builds a new list of matching items; the source list is not changed, but the matched
			// element objects are shared, not copied.
			OuterLinkElementListClass returnclass = new OuterLinkElementListClass();
			if (null != m_outerlink) {
				for (int i = 0 ; i < m_outerlink.Length ; i++) {
					bool adoptflag = false;
					// seq and dispseq match exactly after int.Parse, which throws for non-numeric
					// provided_data whenever the array has items. title and url match on a
					// case-sensitive substring, so "Top" matches both "Top page" and "Back to
					// Top". Any other category matches nothing and returns an empty list with a
					// null array.
					switch (provided_category) {
						case "seq" :
							if (m_outerlink[i].seq == int.Parse(provided_data)) {
								adoptflag = true;
							}
							break;
						case "dispseq" :
							{
								if (m_outerlink[i].dispseq == int.Parse(provided_data)) {
									adoptflag = true;
								}
							}
							break;
						case "title" :
							if (-1 != m_outerlink[i].title.IndexOf(provided_data)) {
								adoptflag = true;
							}
							break;
						case "url" :
							if (-1 != m_outerlink[i].url.IndexOf(provided_data)) {
								adoptflag = true;
							}
							break;
						default :
							break;
					}
					if (adoptflag) {
						returnclass = returnclass + m_outerlink[i];
					}
				}
			}
			return returnclass;
		}

		/// <summary>
		/// XMLファイルに書き出すメソッド
		/// </summary>
		public void Save(XmlTextWriter writer) {
			// Writes nothing when the array is null, so a later read of the output finds no
			// outerlinklist element. number is the item count, and items are written in array
			// order, which is dispseq order. Writer exceptions are rethrown unchanged.
			try {
				if (null != m_outerlink) {
					writer.WriteStartElement("outerlinklist");
					writer.WriteAttributeString("number", m_outerlink.Length.ToString());
					for (int i = 0 ; i < m_outerlink.Length ; i++) {
						writer.WriteStartElement("outerlink");
						writer.WriteAttributeString("seq", m_outerlink[i].seq.ToString());
						writer.WriteAttributeString("dispseq", m_outerlink[i].dispseq.ToString());
						writer.WriteAttributeString("title", m_outerlink[i].title);
						writer.WriteAttributeString("url", m_outerlink[i].url);
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
			} catch {
				throw;
			}
		}

		/// <summary>
		/// 文字列変換関数
		/// </summary>
		public override String ToString() {
			// Joins titles with CRLF and no trailing separator, so titles A, B and C give
			// "A\r\nB\r\nC"; a null array gives an empty string.
			string return_str = "";
			if (null != m_outerlink) {
				for (int i = 0 ; i < m_outerlink.Length ; i++) {
					return_str += m_outerlink[i].title;
					if (i != m_outerlink.Length - 1) {
						return_str += "\r\n";
					}
				}
			}
			return return_str;
		}

		/// <summary>
		/// title文字列配列に変換する
		/// </summary>
		public string[] ToTitleStringArray() {
			// Returns null rather than an empty array for an empty list. Index i of the result
			// matches index i of outerlink, so GetSeq(i) gives the seq behind the i-th title.
			string[] return_ary = null;
			if (null != m_outerlink) {
				return_ary = new string[m_outerlink.Length];
				for (int i = 0 ; i < m_outerlink.Length ; i++) {
					return_ary[i] = m_outerlink[i].title;
				}
			}
			return return_ary;
		}

		/// <summary>
		/// 上へ
		/// </summary>
		public bool Up(int provided_seq) {
			// Moves the item with provided_seq one place toward the front by swapping its dispseq
			// with the item just before it in the array. Because the array is kept sorted, that
			// neighbour is the previous display position. The result is false when the seq is
			// absent, already first (the loop starts at index 1), or when there are fewer than two
			// items. Example: seq 3 disp 1 and seq 5 disp 2; Up(5) gives seq 5 disp 1 first and
			// seq 3 disp 2 second.
			bool return_flag = false;
			if (null != m_outerlink) {
				if (1 < m_outerlink.Length) {
					for (int i = 1 ; i < m_outerlink.Length ; i++) {
						OuterLinkElementClass upper_class = m_outerlink[i-1];
						OuterLinkElementClass lower_class = m_outerlink[i];
						if (lower_class.seq == provided_seq) {
							this.ReplaceDisplaySeq(upper_class.seq, lower_class.seq);
							return_flag = true;
							break;
						}
					}
				}
			}
			// ReplaceDisplaySeq already leaves the array sorted, so this call only changes order
			// when the array was supplied unsorted through a constructor.
			this.Sort();
			return return_flag;
		}

		/// <summary>
		/// 下へ
		/// </summary>
		public bool Down(int provided_seq) {
			// Mirror of Up: swaps dispseq with the next item, and returns false for the last item
			// or an unknown seq. If both neighbours share a dispseq, swapping changes nothing, and
			// the stable sort keeps the moved item where it was.
			bool return_flag = false;
			if (null != m_outerlink) {
				if (1 < m_outerlink.Length) {
					for (int i = 0 ; i < m_outerlink.Length - 1 ; i++) {
						OuterLinkElementClass upper_class = m_outerlink[i];
						OuterLinkElementClass lower_class = m_outerlink[i+1];
						if (upper_class.seq == provided_seq) {
							this.ReplaceDisplaySeq(upper_class.seq, lower_class.seq);
							return_flag = true;
							break;
						}
					}
				}
			}
			this.Sort();
			return return_flag;
		}

		/// <summary>
		/// 順序から通し番号を引くメソッド
		/// </summary>
		public int GetSeq(int provided_index) {
			// Maps a display position to a seq. An out-of-range index or a null array throws
			// inside the try and yields -1; with items in order seq 5 then seq 3, GetSeq(0) is 5
			// and GetSeq(2) is -1.
			int return_int = -1;
			try {
				return_int = m_outerlink[provided_index].seq;
			} catch {
			}
			return return_int;
		}

		/// <summary>
		/// 表示順序seqを入れ替える
		/// </summary>
		private void ReplaceDisplaySeq(int provided_seq_1, int provided_seq_2) {
			// Up and Down pass seqs read from the array, so both FindIndex lookups succeed there.
			// Any other caller would need both seqs present, since -1 would throw
			// IndexOutOfRangeException here without a catch.
			if (null != m_outerlink) {
				OuterLinkElementListClass new_ary = new OuterLinkElementListClass();
				OuterLinkElementClass outerlink_1 = m_outerlink[this.FindIndex(provided_seq_1)];
				OuterLinkElementClass outerlink_2 = m_outerlink[this.FindIndex(provided_seq_2)];
				OuterLinkElementClass new_outerlink_1 =
					new OuterLinkElementClass(outerlink_1.seq, outerlink_2.dispseq, outerlink_1.title, outerlink_1.url);
				OuterLinkElementClass new_outerlink_2 =
					new OuterLinkElementClass(outerlink_2.seq, outerlink_1.dispseq, outerlink_2.title, outerlink_2.url);
				// The two rebuilt items go in first, so when the loop re-adds every original item,
				// + skips the two old objects by seq and copies the rest. JustAdd's sort after
				// each add leaves the result in dispseq order.
				new_ary = new_ary + new_outerlink_1;
				new_ary = new_ary + new_outerlink_2;
				for (int i = 0 ; i < m_outerlink.Length ; i++) {
					new_ary = new_ary + m_outerlink[i];
				}
				// Replaces the array wholesale: the old objects for the two swapped seqs are
				// dropped, while the remaining element objects are shared with the old array.
				m_outerlink = new_ary.outerlink;
			}
		}

		/// <summary>
		/// 通し番号からインデックスを検索するメソッド
		/// </summary>
		private int FindIndex(int provided_seq) {
			// Returns the first match in array order, or -1 when the seq is absent or the array is
			// null. If a seq appears twice, which the XML and array constructors allow, the later
			// copy is never found.
			int return_int = -1;
			if (null == m_outerlink) {
				return_int = -1;
			} else {
				for (int i = 0 ; i < m_outerlink.Length ; i++) {
					if (m_outerlink[i].seq == provided_seq) {
						return_int = i;
						break;
					}
				}
			}
			return return_int;
		}

		/// <summary>
		/// オプジェクトを突っ込むメソッド
		/// </summary>
		private void JustAdd(OuterLinkElementClass provided_obj) {
			// Each call allocates an array one element longer, copies the old items across,
			// appends the new one at the end, and then re-sorts, so dispseq order holds after
			// every add. It has no duplicate check; only + adds one.
			if (null == m_outerlink) {
				m_outerlink = new OuterLinkElementClass[1];
				m_outerlink[0] = provided_obj;
			} else {
				OuterLinkElementClass[] work_ary;
				work_ary = new OuterLinkElementClass[m_outerlink.Length+1];
				for (int i = 0 ; i < m_outerlink.Length ; i++) {
					work_ary[i] = m_outerlink[i];
				}
				work_ary[work_ary.Length - 1] = provided_obj;
				m_outerlink = work_ary;
			}
			this.Sort();
		}

		/// <summary>
		///バブルソート
		/// </summary>
		private void Sort(){
			// Ascending bubble sort on dispseq that repeats passes until one makes no swap. Only a
			// strictly greater dispseq causes a swap, so items with equal dispseq keep their
			// relative order, which decides where ties land after Up, Down and ReplaceDisplaySeq.
			if (null != m_outerlink) {
				if (1 < m_outerlink.Length) {
					bool sortflag = true;
					while (sortflag) {
						sortflag = false;
						for (int i = 0 ; i < m_outerlink.Length - 1 ; i++) {
							if (m_outerlink[i].dispseq > m_outerlink[i+1].dispseq) {
								OuterLinkElementClass work = m_outerlink[i];
								m_outerlink[i] = m_outerlink[i+1];
								m_outerlink[i+1] = work;
								sortflag = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		///リナンバーメソッド
		/// </summary>
		private void DoNumber() {
			// Rewrites dispseq as 1, 2, 3 and so on in current array order, building new objects
			// because the element class has no setters; dispseqs {2, 5, 9} become {1, 2, 3}. A
			// one-item list is left alone, so its dispseq is not reset to 1.
			if (null != m_outerlink) {
				if (1 < m_outerlink.Length) {
					OuterLinkElementClass[] new_array = new OuterLinkElementClass[m_outerlink.Length];
					int work = 1;
					for (int i = 0 ; i < m_outerlink.Length ; i++) {
						OuterLinkElementClass buffer = new OuterLinkElementClass(
							m_outerlink[i].seq,
							work,
							m_outerlink[i].title,
							m_outerlink[i].url
						);
						new_array[i] = buffer;
						work++;
					}
					m_outerlink = new_array;
				}
			}
		}
	}

	/// <summary>
	/// illustlistclassで使う図示リストの個々のオブジェクトのためのクラス
	/// </summary>
	public class IllustrationElementClass {
		/// <summary>
		/// illustlistclassで使う図示リストの個々のオブジェクトの通し番号
		/// </summary>
		private int m_seq;

		/// <summary>
		/// 表示順序
		/// </summary>
		private int m_dispseq;

		/// <summary>
		/// 図示のタイトル
		/// </summary>
		private string m_title;

		/// <summary>
		/// 図示の画像ファイルのパス
		/// </summary>
		private string m_imagepath;

		/// <summary>
		/// illustlistclassで使う図示リストの個々のオブジェクトの通し番号
		/// </summary>
		public int seq {
			// Like the outer-link element, this class is read-only after construction; a changed
			// dispseq requires a new instance.
			get {
				return m_seq;
			}
		}

		/// <summary>
		/// 表示順序
		/// </summary>
		public int dispseq {
			get {
				return m_dispseq;
			}
		}

		/// <summary>
		/// 図示のタイトル
		/// </summary>
		public string title {
			get {
				return m_title;
			}
		}

		/// <summary>
		/// 図示の画像ファイルのパス
		/// </summary>
		public string imagepath {
			get {
				return m_imagepath;
			}
		}

		/// <summary>
		/// 図示の画像ファイルのディレクトリおよびドライブの名称
		/// </summary>
		public string directory {
			get {
				try {
					// Gives the folder part of imagepath, so images\cat.PNG yields images; any
					// exception thrown by the Path call is turned into an empty string.
					return System.IO.Path.GetDirectoryName(m_imagepath);
				} catch {
					return "";
				}
			}
		}

		/// <summary>
		/// 図示の画像ファイルの拡張子
		/// </summary>
		public string extention {
			get {
				try {
					// GetExtension keeps the leading dot, and the result is lowercased, so cat.PNG
					// yields .png. A null imagepath makes GetExtension return null, the ToLower
					// call then throws, and the catch returns an empty string.
					return System.IO.Path.GetExtension(m_imagepath).ToLower();
				} catch {
					return "";
				}
			}
		}

		/// <summary>
		/// 図示の画像ファイルのファイル名(拡張子なし)
		/// </summary>
		public string filetitle {
			get {
				try {
					// Gives the bare file name, so images\cat.PNG yields cat.
					return System.IO.Path.GetFileNameWithoutExtension(m_imagepath);
				} catch {
					return "";
				}
			}
		}

		/// <summary>
		/// 初歩的なコンストラクタ
		/// </summary>
		/// <param name="provided_seq">通し番号</param>
		/// <param name="provided_dispseq">表示順序</param>
		/// <param name="provided_title">図示のタイトル</param>
		/// <param name="provided_imagepath">画像ファイルのパス</param>
		public IllustrationElementClass(int provided_seq, int provided_dispseq, string provided_title, string provided_imagepath) {
			m_seq = provided_seq;
			m_dispseq = provided_dispseq;
			m_title = provided_title;
			m_imagepath = provided_imagepath;
		}

		/// <summary>
		/// コピーをするコンストラクタ
		/// </summary>
		/// <param name="provided_obj">コピー元</param>
		public IllustrationElementClass(IllustrationElementClass provided_obj) {
			// Copies the four values from another instance; both objects then hold the same string
			// references for title and imagepath.
			m_seq = provided_obj.seq;
			m_dispseq = provided_obj.dispseq;
			m_title = provided_obj.title;
			m_imagepath = provided_obj.imagepath;
		}
	}

	/// <summary>
	///IllustrationElementClassのリストを管理するクラス
	/// </summary>
	public class IllustrationElementListClass : IAdvFrameOrder {
		/// <summary>
		/// IllustrationElementClassのリストそのものを格納する配列
		/// </summary>
		private IllustrationElementClass[] m_illust;

		/// <summary>
		/// IllustrationElementClassのリストを返す読み取り専用プロパティ
		/// </summary>
		public IllustrationElementClass[] illust {
			get {
				// Returns the internal array, so writes through it bypass JustAdd and the sort.
				return m_illust;
			}
		}

		/// <summary>
		/// 設定されているオブジェクトすべてを走査して、最大のseqを返すプロパティ
		/// </summary>
		public int max_seq {
			get {
				if (null == m_illust) {
					return 0;
				} else {
					// Returns 0 for a null array or when no seq is positive.
					int max = 0;
					for (int i = 0 ; i < m_illust.Length ; i++) {
						if (max < m_illust[i].seq) {
							max = m_illust[i].seq;
						}
					}
					return max;
				}
			}
		}

		/// <summary>
		/// 設定されているオブジェクトすべてを走査して、最大のdispseqを返すプロパティ
		/// </summary>
		public int max_dispseq {
			get {
				if (null == m_illust) {
					return 0;
				} else {
					int max = 0;
					for (int i = 0 ; i < m_illust.Length ; i++) {
						if (max < m_illust[i].dispseq) {
							max = m_illust[i].dispseq;
						}
					}
					return max;
				}
			}
		}

		/// <summary>
		///IllustrationElementClassの項目をインデックスで読み出すプロパティ
		/// </summary>
		public IllustrationElementClass this[int provided_seq] {
			get {
				IllustrationElementClass returnclass = null;
				try {
					// Looks up by seq; an unknown seq or a null array ends in the empty catch and
					// returns null.
					returnclass = m_illust[this.FindIndex(provided_seq)];
				} catch {
				}
				return returnclass;
			}
		}

		/// <summary>
		/// 初期化するだけのコンストラクタ
		/// </summary>
		public IllustrationElementListClass() {
			m_illust = null;
		}

		/// <summary>
		/// コピーをするコンストラクタ
		/// </summary>
		public IllustrationElementListClass(IllustrationElementListClass provided_obj) {
			// Shares the source's array reference; the two lists diverge once either one replaces
			// its array through JustAdd or ReplaceDisplaySeq.
			m_illust = provided_obj.illust;
		}

		/// <summary>
		/// IllustrationElementClassが配列で与えられたときに、クラスに代入するためのコンストラクタ
		/// </summary>
		/// <param name="provided_list">唯一のパラメータ。IllustrationElementClassの配列</param>
		public IllustrationElementListClass(IllustrationElementClass[] provided_list) {
			// Taken as given, unsorted, with repeated seq values allowed.
			m_illust = provided_list;
		}

		/// <summary>
		/// XMLデータを読み込んで作成したXmlTextReaderオブジェクトから復元するコンストラクタ
		/// </summary>
		public IllustrationElementListClass(XmlTextReader reader) {
			m_illust = null;
			int length = 0;
			try {
				// Reads to the end of the reader, taking every illustlist or illust element it
				// meets. A bad or missing integer attribute stops the read silently, keeping the
				// items parsed so far.
				while (reader.Read()) {
					if (reader.NodeType == XmlNodeType.Element) {
						switch(reader.LocalName) {
						case "illustlist":
							{
								length = int.Parse(reader.GetAttribute("number", null));
							}
							break;
						case "illust":
							{
								// imagepath comes straight from the attribute and is null when
								// absent; the directory, extention and filetitle properties then
								// return an empty string.
								IllustrationElementClass buffer_class = new IllustrationElementClass(
									int.Parse(reader.GetAttribute("seq", null)),
									int.Parse(reader.GetAttribute("dispseq", null)),
									reader.GetAttribute("title", null),
									reader.GetAttribute("imagepath", null)
								);
								if (null != buffer_class) {
									this.JustAdd(buffer_class);
								}
							}
							break;
						default:
							break;
						}
					}
				}
			} catch {
			} finally {
			}
		}

		/// <summary>
		/// 足し算オーバーロード
		/// </summary>
		public static IllustrationElementListClass operator + (IllustrationElementListClass provided_list, IllustrationElementClass provided_obj) {
			// Adds into and returns the left operand itself; an item whose seq already exists is
			// skipped without notice.
			IllustrationElementListClass return_class = provided_list;
			int buffer = provided_list.FindIndex(provided_obj.seq);
			if (-1 == buffer) {
				return_class.JustAdd(provided_obj);
			}
			return return_class;
		}

		/// <summary>
		/// 引き算オーバーロード
		/// </summary>
		public static IllustrationElementListClass operator - (IllustrationElementListClass provided_list, IllustrationElementClass provided_obj) {
			// Returns the same object when the seq is absent. Otherwise it returns a freshly built
			// list without that item, and the source list is left unchanged.
			IllustrationElementListClass return_class = new IllustrationElementListClass();
			int buffer = provided_list.FindIndex(provided_obj.seq);
			if (-1 == buffer) {
				return_class = provided_list;
			} else {
				if (null != provided_list.illust) {
					for (int i = 0 ; i < provided_list.illust.Length ; i++) {
						if (i != buffer) {
							return_class = return_class + provided_list.illust[i];
						}
					}
				}
			}
			return return_class;
		}

		/// <summary>
		/// title文字列配列に変換する
		/// </summary>
		public string[] ToTitleStringArray() {
			// Returns null for an empty list; indices line up with illust and with GetSeq.
			string[] return_ary = null;
			if (null != m_illust) {
				return_ary = new string[m_illust.Length];
				for (int i = 0 ; i < m_illust.Length ; i++) {
					return_ary[i] = m_illust[i].title;
				}
			}
			return return_ary;
		}

		/// <summary>
		/// データを検索して、条件に合うIllustrationElementListClass型のオブジェクトを返すメソッド
		/// </summary>
		public IllustrationElementListClass Find(string provided_category, string provided_data) {
			// Returns a new list sharing the matched element objects.
			IllustrationElementListClass returnclass = new IllustrationElementListClass();
			if (null != m_illust) {
				for (int i = 0 ; i < m_illust.Length ; i++) {
					bool adoptflag = false;
					switch (provided_category) {
						// Numeric categories parse provided_data once per item and throw on
						// non-numeric input. title and imagepath use a case-sensitive substring
						// test, so "png" matches any path containing it. Unknown categories return
						// an empty list.
						case "seq" :
							if (m_illust[i].seq == int.Parse(provided_data)) {
								adoptflag = true;
							}
							break;
						case "dispseq" :
							{
								if (m_illust[i].dispseq == int.Parse(provided_data)) {
									adoptflag = true;
								}
							}
							break;
						case "title" :
							if (-1 != m_illust[i].title.IndexOf(provided_data)) {
								adoptflag = true;
							}
							break;
						case "imagepath" :
							if (-1 != m_illust[i].imagepath.IndexOf(provided_data)) {
								adoptflag = true;
							}
							break;
						default :
							break;
					}
					if (adoptflag) {
						returnclass = returnclass + m_illust[i];
					}
				}
			}
			return returnclass;
		}

		/// <summary>
		/// XMLファイルに書き出すメソッド
		/// </summary>
		public void Save(XmlTextWriter writer) {
			// Emits nothing for a null array. Otherwise it writes an illustlist with a number
			// attribute equal to the count, then one illust per item in dispseq order, and
			// rethrows any writer exception.
			try {
				if (null != m_illust) {
					writer.WriteStartElement("illustlist");
					writer.WriteAttributeString("number", m_illust.Length.ToString());
					for (int i = 0 ; i < m_illust.Length ; i++) {
						writer.WriteStartElement("illust");
						writer.WriteAttributeString("seq", m_illust[i].seq.ToString());
						writer.WriteAttributeString("dispseq", m_illust[i].dispseq.ToString());
						writer.WriteAttributeString("title", m_illust[i].title);
						writer.WriteAttributeString("imagepath", m_illust[i].imagepath);
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
			} catch {
				throw;
			}
		}

		/// <summary>
		/// 上へ
		/// </summary>
		public bool Up(int provided_seq) {
			// Swaps dispseq with the preceding item, so seq 3 disp 1 and seq 5 disp 2 become seq 5
			// disp 1 and seq 3 disp 2 after Up(5). It returns false for the first item or an
			// unknown seq.
			bool return_flag = false;
			if (null != m_illust) {
				if (1 < m_illust.Length) {
					for (int i = 1 ; i < m_illust.Length ; i++) {
						IllustrationElementClass upper_class = m_illust[i-1];
						IllustrationElementClass lower_class = m_illust[i];
						if (lower_class.seq == provided_seq) {
							this.ReplaceDisplaySeq(upper_class.seq, lower_class.seq);
							return_flag = true;
							break;
						}
					}
				}
			}
			this.Sort();
			return return_flag;
		}

		/// <summary>
		/// 下へ
		/// </summary>
		public bool Down(int provided_seq) {
			// Swaps dispseq with the following item; it returns false for the last item, for an
			// unknown seq, and for lists shorter than two.
			bool return_flag = false;
			if (null != m_illust) {
				if (1 < m_illust.Length) {
					for (int i = 0 ; i < m_illust.Length - 1 ; i++) {
						IllustrationElementClass upper_class = m_illust[i];
						IllustrationElementClass lower_class = m_illust[i+1];
						if (upper_class.seq == provided_seq) {
							this.ReplaceDisplaySeq(upper_class.seq, lower_class.seq);
							return_flag = true;
							break;
						}
					}
				}
			}
			this.Sort();
			return return_flag;
		}

		/// <summary>
		/// 順序から通し番号を引くメソッド
		/// </summary>
		public int GetSeq(int provided_index) {
			// Returns -1 instead of throwing for a bad position or a null array.
			int return_int = -1;
			try {
				return_int = m_illust[provided_index].seq;
			} catch {
			}
			return return_int;
		}

		/// <summary>
		/// 表示順序seqを入れ替える
		/// </summary>
		private void ReplaceDisplaySeq(int provided_seq_1, int provided_seq_2) {
			// Rebuilds the list with the two items' dispseq values exchanged. The swapped copies
			// are added first so that + drops the old objects with the same seqs when the loop
			// re-adds everything.
			if (null != m_illust) {
				IllustrationElementListClass new_ary = new IllustrationElementListClass();
				IllustrationElementClass illust_1 = m_illust[this.FindIndex(provided_seq_1)];
				IllustrationElementClass illust_2 = m_illust[this.FindIndex(provided_seq_2)];
				IllustrationElementClass new_illust_1 =
					new IllustrationElementClass(illust_1.seq, illust_2.dispseq, illust_1.title, illust_1.imagepath);
				IllustrationElementClass new_illust_2 =
					new IllustrationElementClass(illust_2.seq, illust_1.dispseq, illust_2.title, illust_2.imagepath);
				new_ary = new_ary + new_illust_1;
				new_ary = new_ary + new_illust_2;
				for (int i = 0 ; i < m_illust.Length ; i++) {
					new_ary = new_ary + m_illust[i];
				}
				m_illust = new_ary.illust;
			}
		}

		/// <summary>
		/// 通し番号からインデックスを検索するメソッド
		/// </summary>
		private int FindIndex(int provided_seq) {
			// First match by seq in array order, or -1.
			int return_int = -1;
			if (null == m_illust) {
				return_int = -1;
			} else {
				for (int i = 0 ; i < m_illust.Length ; i++) {
					if (m_illust[i].seq == provided_seq) {
						return_int = i;
						break;
					}
				}
			}
			return return_int;
		}

		/// <summary>
		/// オプジェクトを突っ込むメソッド
		/// </summary>
		private void JustAdd(IllustrationElementClass provided_obj) {
			// Grows the array by exactly one and re-sorts by dispseq; repeated seq values are not
			// checked here.
			if (null == m_illust) {
				m_illust = new IllustrationElementClass[1];
				m_illust[0] = provided_obj;
			} else {
				IllustrationElementClass[] work_ary;
				work_ary = new IllustrationElementClass[m_illust.Length+1];
				for (int i = 0 ; i < m_illust.Length ; i++) {
					work_ary[i] = m_illust[i];
				}
				work_ary[work_ary.Length - 1] = provided_obj;
				m_illust = work_ary;
			}
			this.Sort();
		}

		/// <summary>
		///バブルソート
		/// </summary>
		private void Sort(){
			// Stable bubble sort on dispseq, repeated until a pass makes no swap.
			if (null != m_illust) {
				if (1 < m_illust.Length) {
					bool sortflag = true;
					while (sortflag) {
						sortflag = false;
						for (int i = 0 ; i < m_illust.Length - 1 ; i++) {
							if (m_illust[i].dispseq > m_illust[i+1].dispseq) {
								IllustrationElementClass work = m_illust[i];
								m_illust[i] = m_illust[i+1];
								m_illust[i+1] = work;
								sortflag = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		///リナンバーメソッド
		/// </summary>
		private void DoNumber() {
			// Renumbers dispseq from 1 in array order for lists of two or more, keeping seq, title
			// and imagepath.
			if (null != m_illust) {
				if (1 < m_illust.Length) {
					IllustrationElementClass[] new_array = new IllustrationElementClass[m_illust.Length];
					int work = 1;
					for (int i = 0 ; i < m_illust.Length ; i++) {
						IllustrationElementClass buffer = new IllustrationElementClass(
							m_illust[i].seq,
							work,
							m_illust[i].title,
							m_illust[i].imagepath
						);
						new_array[i] = buffer;
						work++;
					}
					m_illust = new_array;
				}
			}
		}
	}

	/// <summary>
	///章節項のデータを定義したクラス
	/// </summary>
	public class AdvFxElementClass {
		/// <summary>
		///advfxlistclassで使う個々のオブジェクトの通し番号
		/// </summary>
		private int m_seq;

		/// <summary>
		///表示順序
		/// </summary>
		private int m_dispseq;

		/// <summary>
		///タイトル
		/// </summary>
		private string m_title;

		/// <summary>
		///アクション
		/// </summary>
		private ActionElementListClass m_actionlist;

		/// <summary>
		///探知
		/// </summary>
		private ResultElementListClass m_resultlist;

		/// <summary>
		///図示リスト
		/// </summary>
		private IllustrationElementListClass m_illustlist;

		/// <summary>
		/// 外部リンク
		/// </summary>
		private OuterLinkElementListClass m_outerlinklist;

		/// <summary>
		///レベル
		/// </summary>
		private int m_level;

		/// <summary>
		///リンク状態
		/// </summary>
		private bool m_linked;

		/// <summary>
		///advfxlistclassで使う個々のオブジェクトの通し番号
		/// </summary>
		public int seq {
			get {
				return m_seq;
			}
		}

		/// <summary>
		///表示順序
		/// </summary>
		public int dispseq {
			get {
				return m_dispseq;
			}
		}

		/// <summary>
		///タイトル
		/// </summary>
		public string title {
			get {
				return m_title;
			}
		}

		/// <summary>
		///アクション
		/// </summary>
		public ActionElementListClass actionlist {
			get {
				return m_actionlist;
			}
		}

		/// <summary>
		///探知
		/// </summary>
		public ResultElementListClass resultlist {
			get {
				return m_resultlist;
			}
		}

		/// <summary>
		///図示リスト
		/// </summary>
		public IllustrationElementListClass illustlist {
			get {
				return m_illustlist;
			}
		}

		/// <summary>
		/// 外部リンク
		/// </summary>
		public OuterLinkElementListClass outerlinklist {
			get {
				return m_outerlinklist;
			}
		}

		/// <summary>
		///レベル
		/// </summary>
		public int level {
			get {
				return m_level;
			}
		}

		/// <summary>
		///リンク状態
		/// </summary>
		public bool linked {
			get {
				return m_linked;
			}
		}

		/// <summary>
		///全パラメータ用のコンストラクタ
		/// </summary>
		public AdvFxElementClass(
			int provided_seq, int provided_dispseq, string provided_title,
			int provided_level, bool provided_linked,
			ActionElementListClass provided_actionlist, ResultElementListClass provided_resultlist,
			IllustrationElementListClass provided_illustlist,
			OuterLinkElementListClass provided_outerlinklist
		) {
			// Stores the four list references as given, without copying; any of them may be null,
			// and GenerateFile checks each one before use.
			m_seq = provided_seq;
			m_dispseq = provided_dispseq;
			m_title = provided_title;
			m_level = provided_level;
			m_linked = provided_linked;
			m_actionlist = provided_actionlist;
			m_resultlist = provided_resultlist;
			m_illustlist = provided_illustlist;
			m_outerlinklist = provided_outerlinklist;
		}

		/// <summary>
		///コピーコンストラクタ
		/// </summary>
		public AdvFxElementClass(AdvFxElementClass provided_obj) {
			// Shares the source's list objects, so an in-place change to a list through one
			// element is seen through the other.
			m_seq = provided_obj.seq;
			m_dispseq = provided_obj.dispseq;
			m_title = provided_obj.title;
			m_level = provided_obj.level;
			m_linked = provided_obj.linked;
			m_actionlist = provided_obj.actionlist;
			m_resultlist = provided_obj.resultlist;
			m_illustlist = provided_obj.illustlist;
			m_outerlinklist = provided_obj.outerlinklist;
		}

		/// <summary>
		///足し算1「アクション項目追加」
		/// </summary>
		public static AdvFxElementClass operator + (AdvFxElementClass provided_element, ActionElementClass provided_actionelement) {
			// Returns a new element in which every field is carried over except the action list,
			// which becomes the result of actionlist + the given action item.
			return new AdvFxElementClass(
				provided_element.seq, provided_element.dispseq, provided_element.title,
				provided_element.level, provided_element.linked,
				provided_element.actionlist + provided_actionelement, provided_element.resultlist,
				provided_element.illustlist,
				provided_element.outerlinklist
			);
		}

		/// <summary>
		///引き算1「アクション項目削除」
		/// </summary>
		public static AdvFxElementClass operator - (AdvFxElementClass provided_element, ActionElementClass provided_actionelement) {
			// Returns a new element whose action list is the result of actionlist - the given
			// item; all other fields are carried over.
			return new AdvFxElementClass(
				provided_element.seq, provided_element.dispseq, provided_element.title,
				provided_element.level, provided_element.linked,
				provided_element.actionlist - provided_actionelement, provided_element.resultlist,
				provided_element.illustlist,
				provided_element.outerlinklist
			);
		}

		/// <summary>
		///足し算2「探知項目追加」
		/// </summary>
		public static AdvFxElementClass operator + (AdvFxElementClass provided_element, ResultElementClass provided_resultelement) {
			// Same pattern for the result list: only resultlist is replaced, with resultlist + the
			// given item.
			return new AdvFxElementClass(
				provided_element.seq, provided_element.dispseq, provided_element.title,
				provided_element.level, provided_element.linked,
				provided_element.actionlist, provided_element.resultlist + provided_resultelement,
				provided_element.illustlist,
				provided_element.outerlinklist
			);
		}

		/// <summary>
		///引き算2「探知項目削除」
		/// </summary>
		public static AdvFxElementClass operator - (AdvFxElementClass provided_element, ResultElementClass provided_resultelement) {
			// Only resultlist is replaced, with the result of resultlist - the given item.
			return new AdvFxElementClass(
				provided_element.seq, provided_element.dispseq, provided_element.title,
				provided_element.level, provided_element.linked,
				provided_element.actionlist, provided_element.resultlist - provided_resultelement,
				provided_element.illustlist,
				provided_element.outerlinklist
			);
		}

		/// <summary>
		///足し算3「図示者リスト項目追加」
		/// </summary>
		public static AdvFxElementClass operator + (AdvFxElementClass provided_element, IllustrationElementClass provided_illustrationelement) {
			// The illustration list's + adds into that list in place and returns it, so the old
			// and new elements end up holding the same, already changed, list object. Here
			// illustlist must not be null, because that + reads FindIndex on it.
			return new AdvFxElementClass(
				provided_element.seq, provided_element.dispseq, provided_element.title,
				provided_element.level, provided_element.linked,
				provided_element.actionlist, provided_element.resultlist,
				provided_element.illustlist + provided_illustrationelement,
				provided_element.outerlinklist
			);
		}

		/// <summary>
		///引き算3「図示者リスト項目削除」
		/// </summary>
		public static AdvFxElementClass operator - (AdvFxElementClass provided_element, IllustrationElementClass provided_illustrationelement) {
			// When the seq is found, the illustration list's - returns a new list, so the old
			// element keeps its full list. When the seq is not found, both elements share the
			// original list.
			return new AdvFxElementClass(
				provided_element.seq, provided_element.dispseq, provided_element.title,
				provided_element.level, provided_element.linked,
				provided_element.actionlist, provided_element.resultlist,
				provided_element.illustlist-provided_illustrationelement,
				provided_element.outerlinklist
			);
		}

		/// <summary>
		///足し算4「外部リンクリスト項目追加」
		/// </summary>
		public static AdvFxElementClass operator + (AdvFxElementClass provided_element, OuterLinkElementClass provided_outerlink) {
			// As with illustrations, the outer-link + mutates the existing list, so the previous
			// element also sees the added link.
			return new AdvFxElementClass(
				provided_element.seq, provided_element.dispseq, provided_element.title,
				provided_element.level, provided_element.linked,
				provided_element.actionlist, provided_element.resultlist,
				provided_element.illustlist,
				provided_element.outerlinklist + provided_outerlink
			);
		}

		/// <summary>
		///引き算4「外部リンクリスト項目削除」
		/// </summary>
		public static AdvFxElementClass operator - (AdvFxElementClass provided_element, OuterLinkElementClass provided_outerlink) {
			// Removal builds a fresh outer-link list when the seq exists, leaving the previous
			// element's list intact.
			return new AdvFxElementClass(
				provided_element.seq, provided_element.dispseq, provided_element.title,
				provided_element.level, provided_element.linked,
				provided_element.actionlist, provided_element.resultlist,
				provided_element.illustlist,
				provided_element.outerlinklist-provided_outerlink
			);
		}

		/// <summary>
		/// HTMLファイルを生成するメソッド
		/// </summary>
		public void GenerateFile(string provided_folder, System.Text.Encoding provided_encoding, string provided_stylesheet) {
			// Builds one page for this element and saves it as seq.html inside provided_folder, so
			// seq 12 becomes folder\12.html. The stylesheet, result links and home link are all
			// relative to the parent of provided_folder.
			string doctypestr = AdventureFrameSettingsClass.GetEncodingNameForDocType(provided_encoding);
			int i = 0;
			HtmlDataClass htmldata = new HtmlDataClass(provided_encoding);
			// The header gets the title, a stylesheet path under ../styles/ built from
			// provided_stylesheet, and a doctype string derived from the encoding.
			htmldata.SetHeader(new HtmlHeaderDataClass(m_title, "../styles/" + AdvFrameDefinition.StylesheetUtilitiClass.StyleSheetFileName(provided_stylesheet), doctypestr));
			HtmlBodyDataClass bodydata = null;
			//ページ開始
			bodydata = new HtmlBodyDataClass("<div id=\"All\">", "text", "");
			htmldata = htmldata + bodydata;
			//タイトル部開始
			bodydata = new HtmlBodyDataClass(m_title, "h1", "");
			htmldata = htmldata + bodydata;
			//コンテンツ開始
			bodydata = new HtmlBodyDataClass("<div id=\"Paper\">", "text", "");
			htmldata = htmldata + bodydata;
			bodydata = new HtmlBodyDataClass("<div id=\"Contents\">", "text", "");
			htmldata = htmldata + bodydata;
			bodydata = new HtmlBodyDataClass("<div id=\"Text\">", "text", "");
			htmldata = htmldata + bodydata;
			// Action strings go into the Text div in array order; nothing is emitted when the list
			// or its array is null.
			if (null != m_actionlist) {
				if (null != m_actionlist.action) {
					for (i = 0 ; i < m_actionlist.action.Length ; i++) {
						bodydata = new HtmlBodyDataClass(actionlist.action[i].str, "text", "");
						htmldata = htmldata + bodydata;
					}
				}
			}
			// Closes Text; the lists that follow still sit inside Contents.
			bodydata = new HtmlBodyDataClass("</div>", "text", "");
			htmldata = htmldata + bodydata;
			if (null != m_resultlist) {
				if (null != m_resultlist.result) {
					// Each result becomes a link whose target is built from folderseq and
					// elementseq, so folderseq 2 with elementseq 7 gives ../2/7.html. The ul is
					// emitted only when the result array exists.
					bodydata = new HtmlBodyDataClass("<ul>", "text", "");
					htmldata = htmldata + bodydata;
					for (i = 0 ; i < m_resultlist.result.Length ; i++) {
						bodydata = new HtmlBodyDataClass(m_resultlist.result[i].title, "link", "../" + m_resultlist.result[i].folderseq.ToString() + "/" + m_resultlist.result[i].elementseq.ToString() + ".html");
						htmldata = htmldata + bodydata;
					}
					bodydata = new HtmlBodyDataClass("</ul>", "text", "");
					htmldata = htmldata + bodydata;
				}
			}
			if (null != m_outerlinklist) {
				if (null != m_outerlinklist.outerlink) {
					// Outer links are emitted in dispseq order with the title as link text and the
					// url passed through unchanged.
					bodydata = new HtmlBodyDataClass("<ul>", "text", "");
					htmldata = htmldata + bodydata;
					for (i = 0 ; i < m_outerlinklist.outerlink.Length ; i++) {
						bodydata = new HtmlBodyDataClass(m_outerlinklist.outerlink[i].title, "link", m_outerlinklist.outerlink[i].url);
						htmldata = htmldata + bodydata;
					}
					bodydata = new HtmlBodyDataClass("</ul>", "text", "");
					htmldata = htmldata + bodydata;
				}
			}
			// The Project Home link to ../index.html is always present, whatever the lists
			// contain.
			bodydata = new HtmlBodyDataClass("<ul>", "text", "");
			htmldata = htmldata + bodydata;
			bodydata = new HtmlBodyDataClass("Project Home", "link", "../index.html");
			htmldata = htmldata + bodydata;
			bodydata = new HtmlBodyDataClass("</ul>", "text", "");
			htmldata = htmldata + bodydata;
			// Closes Contents.
			bodydata = new HtmlBodyDataClass("</div>", "text", "");
			htmldata = htmldata + bodydata;
			//イメージ開始
			bodydata = new HtmlBodyDataClass("<div id=\"Image\">", "text", "");
			htmldata = htmldata + bodydata;
			if (null != m_illustlist) {
				if (null != m_illustlist.illust) {
					for (i = 0 ; i < m_illustlist.illust.Length ; i++) {
						bodydata = new HtmlBodyDataClass(m_illustlist.illust[i].title, "image", m_illustlist.illust[i].imagepath);
						htmldata = htmldata + bodydata;
					}
				}
			}
			bodydata = new HtmlBodyDataClass("</div>", "text", "");
			htmldata = htmldata + bodydata;
			//コンテンツ終わり
			bodydata = new HtmlBodyDataClass("</div>", "text", "");
			htmldata = htmldata + bodydata;
			bodydata = new HtmlBodyDataClass("</div>", "text", "");
			htmldata = htmldata + bodydata;
			//ファイルに保存
			htmldata.Save(provided_folder + "\\" + m_seq.ToString() + ".html");
		}
	}
}

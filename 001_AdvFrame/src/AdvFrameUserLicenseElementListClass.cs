/*
 * Keeps license records in an array sorted by ascending seq and stores them in an XML file. In
 * that file the root userlicenselist holds one userlicense element per record, with every field as
 * an attribute. LoadFile and SaveFile remember the file name and then call LoadContents or
 * SaveContents, which both use that stored name. Every addition goes through JustAdd, which grows
 * the array by one and re-sorts it. The + and - operators add or remove a record by seq, while
 * loading appends without any duplicate check.
 */
using System.Xml;

namespace AdvFrame
{
  public class AdvFrameUserLicenseElementListClass
  {
    /// <summary>
    /// Element and attribute names shared by LoadContents and SaveContents; changing one changes
    /// the file format in both directions.
    /// </summary>
    private const string UserLicenseList   = "userlicenselist";

    private const string Seq               = "seq";
    private const string UserLicense       = "userlicense";
    private const string InputDate   = "inputdate";
    private const string ReceivedDate   = "receiveddate";
    private const string SalesFlag   = "salesflag";

    private const string UserID   = "userid";
    private const string OldUserID   = "olduserid";
    private const string OldLicenseID   = "oldlicenseid";
    private const string MailAddress   = "mailaddress";
    private const string OldMailAddress   = "oldmailaddress";

    private const string UpdateDate   = "updatedate";
    private const string LicenseID   = "licenseid";
    private const string LicenseKey   = "licensekey";
    private const string SendDate   = "senddate";

    private const string SalesDate   = "salesdate";
    private const string SalesName   = "salesname";
    private const string Memo   = "memo";


    private string m_filename;

    /// <summary>
    /// Null means no records; every method checks for null before touching the array.
    /// </summary>
    private AdvFrameUserLicenseElementClass[] m_licenselist;

    public int max_seq
    {
      get
      {
        // Starts at 0, so a null list gives 0, and a list of only negative seq values also gives
        // 0; for seqs 3, 7 and 5 the result is 7.
        int maxseq = 0;
        if(null != m_licenselist)
          {
            for(int i = 0; i < m_licenselist.Length; i++)
              {
                if(maxseq < m_licenselist[i].seq)
                  maxseq =  m_licenselist[i].seq;
              }
          }
        return maxseq;
      }
    }

    public AdvFrameUserLicenseElementClass[] licenselist
    {
      // Returns the internal array itself, so changing a slot or a record through it changes this
      // list.
      get{return m_licenselist;}
    }    

    public AdvFrameUserLicenseElementListClass()
    {
      m_licenselist = null;
    }

    public AdvFrameUserLicenseElementListClass(AdvFrameUserLicenseElementListClass provided_obj)
    {
      // Shares the source's array. Each JustAdd swaps in a new array, so later additions to one
      // list do not appear in the other, but edits to shared records do.
      m_licenselist = provided_obj.licenselist;
    }

    public AdvFrameUserLicenseElementListClass(AdvFrameUserLicenseElementClass[] provided_list)
    {
      // Keeps the given array as is, without sorting; it is sorted only once JustAdd runs.
      m_licenselist = provided_list;
    }




    /// <summary>
    /// ファイル読み込み
    /// </summary>
    /// <param name="provided_filename">読み込み元ファイル名</param>
    public void LoadFile(string provided_filename)
    {
      m_filename = provided_filename;
      LoadContents();
    }

    /// <summary>
    /// ファイル書き出し
    /// </summary>
    /// <param name="provided_filename">書き出し元ファイル名</param>
    public void SaveFile(string provided_filename)
    {
      m_filename = provided_filename;
      SaveContents();
    }

    public void LoadContents()
    {
      System.Xml.XmlTextReader reader = null;
      // Errors outside a single record, such as a missing file or malformed XML, end reading
      // quietly, and records read before the error stay.
      try{
	// XML の読み込み用ストリーム設定
	reader = new XmlTextReader(m_filename);
	// With no resolver, DTDs and entities that the file refers to externally are not fetched.
	reader.XmlResolver = null;
	
	// 読み込み
	while(reader.Read())
	  {
	    // タグ読み込み
	    switch (reader.LocalName)
	      {
	      case UserLicense:
		// End tags share the local name, so only the start tag of each record is used; its
		// attributes hold all fields.
		if(XmlNodeType.Element == reader.NodeType)
		  {
		    try{
                      AdvFrameUserLicenseElementClass tempobj = null;
                      // A missing attribute comes back as null. For seq, int.Parse then throws, as
                      // it does for non-integer text.
                      tempobj = new AdvFrameUserLicenseElementClass(int.Parse(reader.GetAttribute(Seq, null)),
                                                     reader.GetAttribute(InputDate, null),
                                                     reader.GetAttribute(ReceivedDate, null),
                                                     reader.GetAttribute(SalesFlag, null),
                                                     reader.GetAttribute(UserID, null),
                                                     reader.GetAttribute(OldUserID, null),
                                                     reader.GetAttribute(OldLicenseID, null),
                                                     reader.GetAttribute(MailAddress, null),
                                                     reader.GetAttribute(OldMailAddress, null),
                                                     reader.GetAttribute(UpdateDate, null),
                                                     reader.GetAttribute(LicenseID, null),
                                                     reader.GetAttribute(LicenseKey, null),
                                                     reader.GetAttribute(SendDate, null),
                                                     reader.GetAttribute(SalesDate, null),
                                                     reader.GetAttribute(SalesName, null),
                                                     reader.GetAttribute(Memo, null));
		      // Appends without a seq duplicate check, so loading into a filled list, or a file
		      // with repeated seq values, keeps both copies.
		      JustAdd(tempobj);
		    }catch{
		      // A bad record clears every record read so far. Reading goes on, and later records
		      // start a new list.
		      m_licenselist = null;
		    }
		  }
		break;
	      default:
		break;
	      }
	  }
      }catch{
      }finally{
	reader.Close();
      }
    }

    public void SaveContents()
    {
      System.Xml.XmlTextWriter writer = null;
      
        // Any exception stops writing silently, and the file may then hold a partial document.
        try
        {
          // A null encoding makes the writer use UTF-8, and an existing file is replaced.
          writer = new  XmlTextWriter(m_filename, null);
          writer.WriteStartDocument();
          writer.WriteStartElement(UserLicenseList);
          
          // パラメータをファイルに出力
          if(null != licenselist)
            {
              // Records are written in array order, which is ascending seq once JustAdd has sorted
              // the array.
              for(int i = 0; i < licenselist.Length; i++)
                {
                  writer.WriteStartElement(UserLicense);
                  writer.WriteAttributeString(Seq, licenselist[i].seq.ToString());
                  writer.WriteAttributeString(InputDate, licenselist[i].inputdate);
                  writer.WriteAttributeString(ReceivedDate, licenselist[i].receiveddate);
                  writer.WriteAttributeString(SalesFlag, licenselist[i].salesflag);

                  writer.WriteAttributeString(UserID, licenselist[i].userid);
                  writer.WriteAttributeString(OldUserID, licenselist[i].olduserid);
                  writer.WriteAttributeString(OldLicenseID, licenselist[i].oldlicenseid);
                  writer.WriteAttributeString(MailAddress, licenselist[i].mailaddress);
                  writer.WriteAttributeString(OldMailAddress, licenselist[i].oldmailaddress);

                  writer.WriteAttributeString(UpdateDate, licenselist[i].updatedate);
                  writer.WriteAttributeString(LicenseID, licenselist[i].licenseid);
                  writer.WriteAttributeString(LicenseKey, licenselist[i].licensekey);
                  writer.WriteAttributeString(SendDate, licenselist[i].senddate);

                  writer.WriteAttributeString(SalesDate, licenselist[i].salesdate);
                  writer.WriteAttributeString(SalesName, licenselist[i].salesname);
                  writer.WriteAttributeString(Memo, licenselist[i].memo);

                  writer.WriteEndElement();
                }
            }
          writer.WriteEndElement();
          writer.WriteEndDocument();
        }
        catch
        {
        }
        finally
        {
          if(null != writer)
            writer.Close();
        }
    }



    // operators
    public static AdvFrameUserLicenseElementListClass operator + (AdvFrameUserLicenseElementListClass provided_list, 
							 AdvFrameUserLicenseElementClass provided_obj)
    {
      // No copy is made: the result is the same object as provided_list, so list + record changes
      // the left operand itself. A record whose seq is already present is not added.
      AdvFrameUserLicenseElementListClass buffer = provided_list;

      if( -1 == provided_list.FindIndex(provided_obj))
	{
	  // 見つからない場合
	  buffer.JustAdd(provided_obj);
	}
      return buffer;
    }

    public static AdvFrameUserLicenseElementListClass operator - (AdvFrameUserLicenseElementListClass provided_list, 
                                                         AdvFrameUserLicenseElementClass provided_obj)

    {
      // If no record has that seq, the same list object comes back unchanged.
      int index = provided_list.FindIndex(provided_obj);
      if(-1 == index)
	{
	  return provided_list;
	}

      // Otherwise a new list is built from every record except the one at index. For seqs 1, 2 and
      // 3 minus a record with seq 2, the result holds 1 and 3, and the source list is untouched.
      AdvFrameUserLicenseElementListClass buffer = new AdvFrameUserLicenseElementListClass();

      // 見つかった場合
      if(null != provided_list.licenselist)
        {
          for(int i = 0; i < provided_list.licenselist.Length; i ++)
            {
              if(i != index)
                buffer += provided_list.licenselist[i];
            }
        }

      return buffer;
    }



    /// <summary>
    /// 配列の中にあるか確認
    /// </summary>
    /// <param name="provided_obj">
    /// 探す要素
    /// </param>
    /// <returns>
    /// 何番目にあったか、無い場合は -1 を返す。
    /// </returns>
    private int FindIndex(AdvFrameUserLicenseElementClass provided_obj)
    {
      if(null == m_licenselist)
        {
          return -1;
        }
      else
        {
          for(int i = 0; i < m_licenselist.Length; i ++)
            {
              // Compares seq only, so a record with the same seq counts as present whatever its
              // other fields hold; with duplicates the first index is returned.
              if( m_licenselist[i].seq == provided_obj.seq)
                return i;
            }
        }
      return -1;
    }

    /// <summary>
    /// 配列に追加する。但し、同じ要素があるかどうかチェックしない。
    /// </summary>
    /// <param name="provided_obj">
    /// 追加する要素
    /// </param>
    private void JustAdd(AdvFrameUserLicenseElementClass provided_obj)
    {
      // 配列拡張
      if(null == licenselist)
        {
          m_licenselist = new AdvFrameUserLicenseElementClass[1];
          licenselist[0] = provided_obj;
        }
      else
        {
          // Grows by copying into an array one longer, so each add costs time in proportion to the
          // list length.
          AdvFrameUserLicenseElementClass[] tmparray = new AdvFrameUserLicenseElementClass[m_licenselist.Length + 1];
          for(int i = 0; i < m_licenselist.Length; i ++)
            {
              tmparray[i] = m_licenselist[i];
            }
          tmparray[tmparray.Length - 1] = provided_obj;
          m_licenselist = tmparray;
        }
      // Re-sorting after each add keeps the array in ascending seq order, which is the order
      // SaveContents writes.
      Sort();
    }

    private void Sort()
    {
      //bubble

      if(null != m_licenselist)
	{
	  if(1 < m_licenselist.Length)
	    {
              // Bubble sort: passes repeat until one makes no swap. Only a strictly greater seq
              // swaps, so equal seqs keep their order. For 5, 2, 9 the first pass gives 2, 5, 9,
              // and the second pass finds nothing to swap.
              bool b_exchange = true;
              while(b_exchange)
                {
                  b_exchange = false;
                  for(int i = 0; i < m_licenselist.Length - 1; i ++)
                    {
                      if(m_licenselist[i].seq > m_licenselist[i + 1].seq)
                        {
                          AdvFrameUserLicenseElementClass tmpobj = m_licenselist[i];
                          m_licenselist[i] = m_licenselist[i + 1];
                          m_licenselist[i + 1] = tmpobj;
                          b_exchange = true;
                        }
                    }
                }
	    }
	}

    }
  }
  //end class
}

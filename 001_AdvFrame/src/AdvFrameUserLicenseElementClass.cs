/*
 * Holds one license record as sixteen plain fields, each with a getter and setter and none with
 * validation or conversion. Dates, flags and IDs stay strings exactly as given, and only seq is an
 * int. The list class builds records from XML attributes in the same order as the full
 * constructor, writes them back through the properties and tells records apart by seq alone.
 */
namespace AdvFrame
{
  public class AdvFrameUserLicenseElementClass
  {
    /// <summary>
    /// Sequence number that the list class sorts by and treats as the record's identity; two
    /// records with equal seq count as the same record there.
    /// </summary>
    private int m_seq;
    private string m_inputdate;
    private string m_receiveddate;
    private string m_salesflag;

    private string m_userid;
    /// <summary>
    /// Nothing here links the old values to the current ones; each field is set on its own, and
    /// whatever the caller passes is kept.
    /// </summary>
    private string m_olduserid;
    private string m_oldlicenseid;
    private string m_mailaddress;
    private string m_oldmailaddress;

    private string m_updatedate;
    private string m_licenseid;
    /// <summary>
    /// Stored as given; nothing in this class checks it against the code computed by
    /// AdvFrameUserLicenseClass.
    /// </summary>
    private string m_licensekey;
    private string m_senddate;

    private string m_salesdate;
    private string m_salesname;
    private string m_memo;
    
    
    public int seq
    {
      get{ return m_seq;}
      // The setter lets seq change after the record is in a list. The list does not re-sort on its
      // own, so its seq order is restored only when its next add re-sorts it.
      set{m_seq = value;}
    }
    public string inputdate
    {
      get{ return m_inputdate;}
      set{m_inputdate = value;}
    }
    public string receiveddate
    {
      get{ return m_receiveddate;}
      set{m_receiveddate = value;}
    }
    public string salesflag
    {
      get{ return m_salesflag;}
      set{m_salesflag = value;}
    }

    public string userid
    {
      get{ return m_userid;}
      set{m_userid = value;}
    }
    public string olduserid
    {
      get{ return m_olduserid;}
      set{m_olduserid = value;}
    }
    public string oldlicenseid
    {
      get{ return m_oldlicenseid;}
      set{m_oldlicenseid = value;}
    }
    public string mailaddress
    {
      get{ return m_mailaddress;}
      set{m_mailaddress = value;}
    }
    public string oldmailaddress
    {
      get{ return m_oldmailaddress;}
      set{m_oldmailaddress = value;}
    }

    public string updatedate
    {
      get{ return m_updatedate;}
      set{m_updatedate = value;}
    }
    public string licenseid
    {
      get{ return m_licenseid;}
      set{m_licenseid = value;}
    }
    public string licensekey
    {
      get{ return m_licensekey;}
      set{m_licensekey = value;}
    }
    public string senddate
    {
      get{ return m_senddate;}
      set{m_senddate = value;}
    }

    public string salesdate
    {
      get{ return m_salesdate;}
      set{m_salesdate = value;}
    }
    public string salesname
    {
      get{ return m_salesname;}
      set{m_salesname = value;}
    }
    public string memo
    {
      get{ return m_memo;}
      set{m_memo = value;}
    }


    /// <summary>
    /// Parameters follow the attribute order read by LoadContents. A null argument is stored as
    /// null, which is what a missing XML attribute yields there.
    /// </summary>
    public AdvFrameUserLicenseElementClass(int provided_seq,
                                           string provided_inputdate,
                                           string provided_receiveddate,
                                           string provided_salesflag,
                                           string provided_userid,
                                           string provided_olduserid,
                                           string provided_oldlicenseid,
                                           string provided_mailaddress,
                                           string provided_oldmailaddress,
                                           string provided_updatedate,
                                           string provided_licenseid,
                                           string provided_licensekey,
                                           string provided_senddate,
                                           string provided_salesdate,
                                           string provided_salesname,
                                           string provided_memo)
    {
      m_seq              =      provided_seq;
      m_inputdate        =      provided_inputdate;
      m_receiveddate     =      provided_receiveddate;
      m_salesflag        =      provided_salesflag;
      m_userid           =      provided_userid;

      m_olduserid        =      provided_olduserid;
      m_oldlicenseid     =      provided_oldlicenseid;

      m_mailaddress      =      provided_mailaddress;      
      m_oldmailaddress   =      provided_oldmailaddress;
      m_updatedate       =      provided_updatedate;

      m_licenseid        =      provided_licenseid;
      m_licensekey       =      provided_licensekey;
      m_senddate         =      provided_senddate;
      m_salesdate        =      provided_salesdate;
      m_salesname        =      provided_salesname;

      m_memo             =      provided_memo;
    }


      /// <summary>
      /// Copies each field into a new record, so later setter calls on either record do not affect
      /// the other. A null argument throws NullReferenceException on the first property read.
      /// </summary>
      public AdvFrameUserLicenseElementClass(AdvFrameUserLicenseElementClass provided_obj)
    {
      m_seq              =      provided_obj.seq;
      m_inputdate        =      provided_obj.inputdate;
      m_receiveddate     =      provided_obj.receiveddate;
      m_salesflag        =      provided_obj.salesflag;
      m_userid           =      provided_obj.userid;

      m_olduserid        =      provided_obj.olduserid;
      m_oldlicenseid     =      provided_obj.oldlicenseid;

      m_mailaddress      =      provided_obj.mailaddress;      
      m_oldmailaddress   =      provided_obj.oldmailaddress;
      m_updatedate       =      provided_obj.updatedate;

      m_licenseid        =      provided_obj.licenseid;
      m_licensekey       =      provided_obj.licensekey;
      m_senddate         =      provided_obj.senddate;
      m_salesdate        =      provided_obj.salesdate;
      m_salesname        =      provided_obj.salesname;

      m_memo             =      provided_obj.memo;

    }
  }
}

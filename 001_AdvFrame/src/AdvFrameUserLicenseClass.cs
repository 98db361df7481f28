/*
 * Derives an ID and a license code from a user name and checks offered codes against that code.
 * The constructor stores the user name and calls SetMembers, which runs GetID before GetPassword
 * because GetID also sets m_keyword, which GetPassword reads. Both steps use the shared
 * AdvFrameEnDecodeClass instance for URL encoding and character shifting. Certify and
 * CertifyFromFile compare a code with the computed password and record the result in blicensed.
 * Save writes the password in the one-line form that CertifyFromFile reads.
 */
using System;
using System.IO;

namespace AdvFrame
{
  public class AdvFrameUserLicenseClass
  {
    private AdvFrameEnDecodeClass m_endecode;
    private string m_keyword;

    private string m_filename;
    private string m_user;
    private string m_id;
    private string m_password;

    /// <summary>
    /// Starts false, and each Certify call overwrites it, so a failed check clears an earlier
    /// success.
    /// </summary>
    private bool m_blicensed;

    public string id
    {
      get{ return m_id;}
    }
    public string password
    {
      get{ return m_password;}
    }

    public bool blicensed
    {
      get{ return m_blicensed;}
    }


    /// <summary>
    /// constructor
    /// </summary>
    /// <param name="provided_user">ユーザ名（会社名など）</param>
    public AdvFrameUserLicenseClass(string provided_user)
    {
      m_blicensed = false;
      m_user = provided_user;
      m_endecode = new AdvFrameEnDecodeClass();

      SetMembers();
    }

    /// <summary>
    /// ライセンスコードから認証
    /// </summary>
    /// <param name="provided_password">ライセンスコード</param>
    /// <returns>認証結果</returns>
    public bool Certify(string provided_password)
    {
      // Case-sensitive ordinal match against the password computed in the constructor; for user
      // "ab" only "ebcd" succeeds.
      if( provided_password == m_password)
	{
	  m_blicensed = true;
	}
      else
	{
	  m_blicensed = false;
	}
      return m_blicensed;
    }

    /// <summary>
    /// ライセンスファイルから認証
    /// </summary>
    /// <param name="provided_filename">ライセンスファイル名</param>
    /// <returns>認証結果</returns>
    public bool CertifyFromFile(string provided_filename)
    {
      StreamReader sr = new StreamReader(provided_filename);
      // Only the first line counts. An empty file gives null from ReadLine, which never equals the
      // password, so the result is false.
      string strbuffer = sr.ReadLine();
      sr.Close();

      return Certify(strbuffer);
    }


    /// <summary>
    /// ライセンスファイルの保存
    /// </summary>
    /// <param name="provided_filename">ファイル名</param>
    /// <returns>成功 or 失敗</returns>
    public bool Save(string provided_filename)
    {
      StreamWriter sw = null;
      bool bresult = true;
      try{
	// データ保存
	sw = new StreamWriter(provided_filename, false);
	// Replaces any existing file with the password as its only line; any failure yields false
	// instead of an exception.
	sw.WriteLine(m_password);
      }catch{
	bresult = false;
      }finally{
        if(null != sw)
          sw.Close();
      }
      return bresult;
    }


    // private 
    private void SetMembers()
    {
      m_id = GetID(m_user);
      m_password = GetPassword(m_id);
    }



    /// <summary>
    /// ユーザ名から、ID を作成する。（ID と PassWord に同じメソッドを使用するのは危険なため。）
    /// </summary>
    /// <param name="provided_user">入力したユーザ名</param>
    /// <returns>ID</returns>
    private string GetID(string provided_user)
    {
      // ユーザ名を暗号化
      string encodedstr = m_endecode.Encode(provided_user);

      // ひとまず小文字にして、
      string strbuffer = encodedstr.ToLower();

      // キーワード設定
      m_keyword = Keyword(ConvertToAlphabet(strbuffer[strbuffer.Length - 1]));

      // Encodeされたデータを加工していく。
      strbuffer = "";
      // The user name must encode to at least one character, since the keyword comes from the last
      // one. Encode turns each '%' of a URL escape into '&', and these are dropped here. For user
      // "ab", URL encoding leaves "ab" and the shift gives "bc". Its last character 'c' selects
      // "cake", and letters pass ConvertToAlphabet unchanged, so the ID is "bc".
      foreach(char each_char in encodedstr)
	{
	  if('&' != each_char)
	    {
	      strbuffer += ConvertToAlphabet(each_char);
	    }
	}

      return strbuffer;
    }


    /// <summary>
    /// IDからパスワードを取得する。
    /// </summary>
    /// <param name="provided_data">ID</param>
    /// <returns>パスワード</returns>
    private string GetPassword(string provided_data)
    {
      string strbuffer = "";
      int index = 0;

      // キーワードの文字と、ずらした文字を交互に並べる。
      foreach(char each_char in provided_data)
	{
	  if('&' != each_char)
	    {
	      // Each ID character is preceded by the next keyword letter in turn and raised by 0, 1 or
	      // 2 according to its position; ID "bc" with keyword "cake" gives "cbad".
	      strbuffer += m_keyword[index % m_keyword.Length];
	      int tmpint = (int)each_char;
	      tmpint += (index % 3);
	      strbuffer += (char)tmpint;
	      index ++;
	    }
	}

      // 文字列を反転
      char[] charbuffer  = strbuffer.ToCharArray();
      // Reverses the interleaved string, so "cbad" becomes "dabc".
      char[] reversebuffer = new char[charbuffer.Length];
      for(int i = 0; i < charbuffer.Length; i++){
	int j = charbuffer.Length - i - 1;
	reversebuffer[j] = charbuffer[i];
      }
      strbuffer = new String(reversebuffer);
	
      string tmpstr = "";
      try{
	foreach(char each_char in strbuffer)
	  {
	    // Replaces punctuation and digits with letters; letters stay, so "dabc" is unchanged.
	    tmpstr += ConvertToAlphabet(each_char);
	  }
	strbuffer = tmpstr;
      }catch{
      }

      // A final shift of one per character turns "dabc" into the password "ebcd".
      return m_endecode.ByteEncode(strbuffer);
    }


    /// <summary>
    /// アルファベットでない場合、アルファベットに置き換える
    /// </summary>
    /// <param name="provided_char">文字</param>
    /// <returns>置き換えた文字</returns>
    private char ConvertToAlphabet(char provided_char)
    {
      // Maps the listed punctuation and digits to letters, not one-to-one, and returns any other
      // character, all letters included, unchanged.
      switch (provided_char)
	{
	case '!':
	  return 'E';
	case '"':
	  return 'D';
	case '#':
	  return 'S';
	case '$':
	  return 'd';
	case '%':
	  return 'P';
	case '&':
	  return 'A';
	case '\'':
	  return 'Q';
	case '(':
	  return 's';
	case ')':
	  return 'e';
	case '*':
	  return 'a';
	case '+':
	  return 'p';
	case ',':
	  return 'C';
	case '-':
	  return 'M';
	case '.':
	  return 'R';
	case '/':
	  return 'L';
	case '0':
	  return 'Z';
	case '1':
	  return 'O';
	case '2':
	  return 'T';
	case '3':
	  return 't';
	case '4':
	  return 'F';
	case '5':
	  return 'f';
	case '6':
	  return 'I';
	case '7':
	  return 'V';
	case '8':
	  return 'G';
	case '9':
	  return 'N';
	case ':':
	  return 'c';
	case ';':
	  return 'l';
	case '<':
	  return 'r';
	case '=':
	  return 'q';
	case '>':
	  return 'n';
	case '?':
	  return 't';
	case '@':
	  return 'K';
	case '[':
	  return 'k';
	case '\\':
	  return 'Y';
	case ']':
	  return 'y';
	case '^':
	  return 'B';
	case '_':
	  return 'b';
	case '`':
	  return 'g';
	case '{':
	  return 'H';
	case '|':
	  return 'h';
	case '}':
	  return 'J';
	case '~':
	  return 'j';
	}
      return provided_char;
    }

    /// <summary>
    /// キーワードを決定する。
    /// </summary>
    /// <param name="provided_char">キーワードの最初の文字</param>
    /// <returns>キーワード</returns>
    private string Keyword(char provided_char)
    {
      // Only 'a' to 'z' choose a word; any other character, uppercase included, gets "default".
      // This happens when the lowered last character maps to an uppercase letter.
      switch (provided_char)
	{
	default :
	  return "default";
	case 'a' :
	  return "aunt";
	case 'b' :
	  return "bakery";
	case 'c' :
	  return "cake";
	case 'd' :
	  return "doll";
	case 'e' :
	  return "elephant";
	case 'f' :
	  return "female";
	case 'g' :
	  return "gentle";
	case 'h' :
	  return "honest";
	case 'i' :
	  return "ice";
	case 'j' :
	  return "juice";
	case 'k' :
	  return "kid";
	case 'l' :
	  return "lion";
	case 'm' :
	  return "milk";
	case 'n' :
	  return "noon";
	case 'o' :
	  return "ocean";
	case 'p' :
	  return "peace";
	case 'q' :
	  return "queen";
	case 'r' :
	  return "race";
	case 's' :
	  return "steady";
	case 't' :
	  return "team";
	case 'u' :
	  return "ultra";
	case 'v' :
	  return "violet";
	case 'w' :
	  return "wine";
	case 'x' :
	  return "executive";
	case 'y' :
	  return "yacht";
	case 'z' :
	  return "zoo";
	}
    }
  }
}

namespace AdvFrame {
  using System.Web;

  /// <summary>
  /// 暗号化・復号化クラス
  /// </summary>
  public class AdvFrameEnDecodeClass
  {
    public AdvFrameEnDecodeClass()
    {
    }

    /// <summary>
    /// 暗号化
    /// </summary>
    /// <param name="provided_data">
    /// 暗号化対象文字列
    /// </param>
    /// <returns> 
    /// 暗号化された文字列
    /// </returns>
    public string Encode(string provided_data)
    {
      // URLエンコードしてから、バイト操作
      return ByteEncode(URLEncode(provided_data));
    }

    /// <summary>
    /// 復号化
    /// </summary>
    /// <param name="provided_data">
    /// 復号化対象文字列
    /// </param>
    /// <returns> 
    /// 復号化された文字列
    /// </returns>
    public string Decode(string provided_data)
    {
      // バイト操作を戻してから、URLデコード
      return URLDecode(ByteDecode(provided_data));
    }

    
    // URL

    /// <summary>
    /// URLEncode用
    /// </summary>
    /// <param name="provided_data">エンコード前文字列</param>
    /// <returns>エンコード後文字列</returns>
    public string URLEncode(string provided_data)
    {
      return HttpUtility.UrlEncode(provided_data);
      
    }
    /// <summary>
    /// URLDecode用
    /// </summary>
    /// <param name="provided_data">エンコード後文字列</param>
    /// <returns>エンコード前文字列</returns>
    public string URLDecode(string provided_data)
    {
      return System.Web.HttpUtility.UrlDecode(provided_data);
    }


    // バイト操作

    /// <summary>
    /// ByteEncode用
    /// </summary>
    /// <param name="provided_data">エンコード前文字列</param>
    /// <returns>エンコード後文字列</returns>
    public string ByteEncode(string provided_data)
    {
      string return_str = "";
      foreach( char each_char in provided_data)
	{
	  // Each UTF-16 code unit moves up by one, e.g. "AB" becomes "BC". In an unchecked context
	  // 0xFFFF wraps to 0x0000, and ByteDecode wraps it back.
	  int tempint = (int)each_char;
          tempint += 1;
          return_str += (char)tempint;
	}
      return return_str;
    }
    /// <summary>
    /// ByteDecode用
    /// </summary>
    /// <param name="provided_data">エンコード後文字列</param>
    /// <returns>エンコード前文字列</returns>
    public string ByteDecode(string provided_data)
    {
      string return_str = "";
      foreach( char each_char in provided_data)
	{
	  // Exact inverse of ByteEncode: each code unit moves down by one.
	  int tempint = (int)each_char;
	  tempint -= 1;
	  return_str += (char)tempint;
	}
      return return_str;
    }
  }
}

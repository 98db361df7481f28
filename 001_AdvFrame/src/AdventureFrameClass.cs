/*
 * Turns a list of key and value pairs into one string and back, and defines an exception type for
 * the framework. Serialize wraps each pair as StartMark, key, Separator, value, EndMark. The
 * string constructor finds these blocks with Divide and splits each at its first Separator. The
 * indexer and FindIndex look pairs up by key equality, and the + and - operators return lists with
 * a pair added or removed by key. AdventureFrameException only changes ToString to return the
 * message.
 */
namespace AdvFrame
{
  using System;

  //---------------------------------------
  //
  //
  // AdventureFrameTransObjectListClass
  //
  //
  //---------------------------------------

  public class AdventureFrameTransObjectListClass
  {
    /// <summary>
    /// Keys must not contain Separator, and neither keys nor values may contain StartMark or
    /// EndMark. Serialize writes these markers unescaped, and parsing splits on their first
    /// occurrence.
    /// </summary>
    public const string StartMark = "@#$%&";
    public const string Separator = "!?+*=";
    public const string EndMark   = "&%$#@";

    private AdventureFrameTransObjectClass[] m_obj = null;

    public AdventureFrameTransObjectClass[] obj
    {
      get { return m_obj;}
    }

    public string this[string provided_key]
    {
      get
        {
          // Returns the first value whose key matches, or "" when the key is missing or the list
          // is empty, so a missing key cannot be told apart from an empty value.
          if(null == m_obj)
            return "";
          for(int i = 0; i < m_obj.Length; i++)
            {
              if( m_obj[i].key == provided_key)
                return m_obj[i].value;
            }
          return "";
        }
    }

    public AdventureFrameTransObjectListClass()
    {
      m_obj = null;
    }


    public AdventureFrameTransObjectListClass(string provided_str)
    {
      string serialized_str = provided_str;
      m_obj = null;

      // The argument must not be null, since Divide calls IndexOf on it. An empty string, or one
      // without a complete marked block, leaves the list empty.
      string[] buffer = Divide(provided_str);

      if(null != buffer)
        {
          for(int i = 0; i < buffer.Length; i ++)
            {
              int index = buffer[i].IndexOf(Separator);
              // A block without Separator is skipped, and the value is everything after the first
              // Separator. JustAdd keeps repeated keys from the string, and the indexer then sees
              // only the first of them.
              if(-1 != index)
                {
                  // 追加
                  JustAdd(new AdventureFrameTransObjectClass(buffer[i].Substring(0, index),
                                                             buffer[i].Substring(index + Separator.Length)));
                }
            }
        }
    }

    public AdventureFrameTransObjectListClass(AdventureFrameTransObjectListClass provided_obj)
    {
      // Shares the source's array rather than copying it.
      m_obj = provided_obj.obj;
    }


    // operator
    public static AdventureFrameTransObjectListClass operator + (AdventureFrameTransObjectListClass provided_list,
                                                                 AdventureFrameTransObjectClass provided_obj)
    {
      // The copy shares provided_list's array, but JustAdd swaps in a new array on buffer, so
      // provided_list is left as it was. If the key already exists, a new list object with the
      // same pairs is returned.
      AdventureFrameTransObjectListClass buffer = new AdventureFrameTransObjectListClass(provided_list);

      if( -1 == provided_list.FindIndex(provided_obj))
        {
          // 見つからない場合
          buffer.JustAdd(provided_obj);
        }
      return buffer;
    }

    public static AdventureFrameTransObjectListClass operator - (AdventureFrameTransObjectListClass provided_list,
                                                                 AdventureFrameTransObjectClass provided_obj)
    {
      AdventureFrameTransObjectListClass buffer = new AdventureFrameTransObjectListClass();
      // A missing key returns the same list object. Otherwise a new list is built from every pair
      // whose key differs, which also drops every duplicate of that key.
      if( -1 == provided_list.FindIndex(provided_obj))
        {
          // 見つからない場合
          buffer = provided_list;
        }
      else
        {
          // 見つかった場合
          if(null == provided_list.obj)
            buffer = provided_list;
          else
            {
              for(int i = 0; i < provided_list.obj.Length; i++)
                {
                  if(provided_list.obj[i].key != provided_obj.key)
                    buffer = buffer + provided_list.obj[i];
                }
            }
        }

      return buffer;
    }

    public string Serialize()
    {
      string strbuffer = "";
      if(null != m_obj)
        {
          for(int i = 0; i < m_obj.Length; i ++)
            {
              // Key "a" with value "1" gives "@#$%&a!?+*=1&%$#@", which the string constructor
              // parses back to the same pair; an empty list gives "".
              strbuffer += StartMark;
              strbuffer += m_obj[i].key;
              strbuffer += Separator;
              strbuffer += m_obj[i].value;
              strbuffer += EndMark;
            }
        }
      
      return strbuffer;
    }
    // private 

    /// <summary>
    /// 必要な情報のみ取り出す。
    /// </summary>
    /// <param name="provided_str">取得元文字列</param>
    /// <returns>取得した文字列の配列</returns>
    private string[] Divide(string provided_str)
    {
      string str_buffer = provided_str;

      string[] return_array = null;

      if("" != provided_str)
        {
          bool b_do = true;
          while(b_do){
            // Each pass takes the first StartMark and the first EndMark of the remaining text,
            // keeps what lies between them and drops everything up to the end of that EndMark, so
            // text outside blocks is ignored. The loop stops when either marker is missing. An
            // EndMark before the next StartMark gives a negative length, and Substring throws.
            int index1 = str_buffer.IndexOf(StartMark);
            int index2 = str_buffer.IndexOf(EndMark);
          
            if(-1 == index1)
              {
                b_do = false;
              }
            else if(-1 == index2)
              {
                b_do = false;
              }
            else
              {
                string inner_str
                  = str_buffer.Substring(index1 + StartMark.Length,
                                         index2 - index1 - StartMark.Length);
                str_buffer = str_buffer.Substring(index2 + EndMark.Length);
              
                if(null == return_array)
                  {
                    return_array = new string[1];
                    return_array[0] = inner_str;
                  }
                else
                  {
                    string[] exchange_array = new string[return_array.Length + 1];
                    for(int i = 0; i < return_array.Length; i ++)
                      {
                        exchange_array[i] = return_array[i];
                      }
                    exchange_array[exchange_array.Length - 1] = inner_str;
                    return_array = exchange_array;
                  }
              }
          }
        }
      // Null when no complete block was found.
      return return_array;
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
    private int FindIndex(AdventureFrameTransObjectClass provided_obj)
    {
      if(null == m_obj)
        {
          return -1;
        }
      else
        {
          for(int i = 0; i < m_obj.Length; i ++)
            {
              // Matches by key only and ignores the value, so + will not replace the value of an
              // existing key.
              if( m_obj[i].key == provided_obj.key)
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
    private void JustAdd(AdventureFrameTransObjectClass provided_obj)
    {
      // 配列拡張
      if(null == m_obj)
        {
          m_obj = new AdventureFrameTransObjectClass[1];
          m_obj[0] = provided_obj;
        }
      else
        {
          // Copies into an array one longer; unlike the + operator, there is no duplicate-key
          // check here.
          AdventureFrameTransObjectClass[] tmparray 
            = new AdventureFrameTransObjectClass[m_obj.Length + 1];
          for(int i = 0; i < m_obj.Length; i ++)
            {
              tmparray[i] = m_obj[i];
            }
          tmparray[tmparray.Length - 1] = provided_obj;
          m_obj = tmparray;
        }
    }
  }


  //---------------------------------------
  //
  //
  //exception
  //
  //
  //---------------------------------------

  public class AdventureFrameException : System.ApplicationException
  {
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AdventureFrameException() { }
    
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="str">メッセージ</param>
    public AdventureFrameException(string str) : base(str) { }

    public override string ToString()
    {
      // Returns only the message, without the type name or stack trace that the base ToString
      // includes.
      return this.Message;
    }

  }

}

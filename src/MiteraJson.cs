/*
 * Reads and writes flat JSON-like text by plain string cuts. getFeild searches the string given to
 * the constructor, while addFeild collects pairs that jsonToString joins and jsonToStringRequest
 * turns every comma of into a tilde.
 */
using System.Collections.Generic;

public class MiteraJson
{
  string str;
  Dictionary<string, string> dic = new Dictionary<string, string>();

  public MiteraJson(string str)
  {
    this.str = str;
  }


  public MiteraJson()
  {
  }

  public string getFeild(string strFeild)
  {
    string feild = string.Empty;
    // Drops the first character, then the last, so only the braces go.
    feild = str.Substring(1, str.Length - 1);
    feild = feild.Substring(0, feild.Length - 1);
    string[] feilds = feild.Split(',');
    foreach (string feildVal in feilds)
    {
      if (feildVal.StartsWith("\"" + strFeild + "\":"))
      {
        // Splits at the first colon only, so "id":"7" yields "7" with its quotes, which the next
        // two lines trim to 7.
        string[] vals = feildVal.Split(':', 2);
        string val = vals[1];
        val = val.Substring(1, val.Length - 1);
        val = val.Substring(0, val.Length - 1);
        return val;
      }
    }
    return string.Empty;

  }
  public void addFeild(string key, string value)
  {
    // A repeated key makes Dictionary.Add throw.
    dic.Add(key, value);
  }

  public string jsonToString()
  {
    string feild = string.Empty;
    foreach (KeyValuePair<string, string> pair in dic)
    {
      feild = feild + "\"" + pair.Key + "\":\"" + pair.Value + "\",";

    }
    // Drops the comma left after the last pair.
    feild = feild.Substring(0, feild.Length - 1);
    feild = "{" + feild + "}";
    return feild;
  }

  public string jsonToStringRequest()
  {
    string strConcat = jsonToString();
    // Commas inside keys or values become tildes too.
    strConcat = strConcat.Replace(",", "~");
    return strConcat;
  }
}

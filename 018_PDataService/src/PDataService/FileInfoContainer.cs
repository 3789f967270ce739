/*
 * Holds an integer-keyed string dictionary filled by Append, where a repeated key throws.
 * ToDictionary ignores that dictionary and parses the given JSON text into a new one.
 */
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using static SoltaLio.Common;
using Newtonsoft.Json;


namespace PDataService
{
  public class FileInfoContainer
  {
    private Dictionary<int, string> dictionary = new Dictionary<int, string>();

    public void Append(int key, string value)
    {
      this.dictionary.Add(key, value);
    }

    public Dictionary<int, string> ToDictionary(string value)
    {
      return JsonConvert.DeserializeObject<Dictionary<int, string>>(value);
    }


  }

}

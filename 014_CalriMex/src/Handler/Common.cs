/*
 * Shared helpers for the handler classes: static request and response state, JSON reading and
 * writing, date parsing, turning an object's public members into SQL parameters, and sending a
 * file or building a zip. A handler fills Resp and then reads ResponseJson to get the reply text.
 * PostJson and JOVal pull values out of the posted body, and IsNullOrEmpty underlies both JOVal
 * and SearchListFristObject. The static fields are shared by every caller in the process, not kept
 * per request.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Specialized;
using CalriMex;
using CalriMex.Function;
using Newtonsoft.Json;
using System.Reflection;
using System.IO;
using Ionic.Zip;
using Newtonsoft.Json.Linq;


namespace Handler
{
    public class HandlerCommon
    {
        /// <summary>
        /// Static, so one value is seen by every request running in the application, and a later
        /// assignment replaces it for all of them.
        /// </summary>
        public static string codeno = string.Empty;
        public static int Finyear = 0;
        public static int Assyear = 0;

        /// <summary>
        /// Casts the enum to its number and passes it with Year to Function.GetDatabaseString,
        /// returning that result unchanged.
        /// </summary>
        public static string conns(en_Soft Soft, int Year)
        {
            return new Function().GetDatabaseString((int)Soft, Year);
        }

        

        public static NameValueCollection nvc;

        /// <summary>
        /// Must be assigned before ResponseJson is read, because the getter dereferences it without
        /// a check.
        /// </summary>
        public static Responses Resp;

        public static string ResponseJson
        {
            get
            {
                // Builds the reply by joining strings. status is always present and quoted, msg is
                // added only when non-empty, and data is inserted raw, so it must already be valid
                // JSON text. Example: status X, no msg and data "[1]" give { "status":"X",
                // "data":[1]}.
                string data = "{ \"status\":\"" + Resp.status.ToString() + "\"";
                if (!string.IsNullOrEmpty(Resp.msg))
                {
                    data += ", \"msg\":\"" + Resp.msg.ToString() + "\"";
                }
                if (!string.IsNullOrEmpty(Resp.data))
                {
                    data += ", \"data\":" + Resp.data.ToString();
                }
                data += "}";
                return data;
            }
        }

        /// <summary>
        /// Produces compact JSON, and the caller picks whether null members are written or dropped.
        /// </summary>
        public static string SerializeObject(object data, NullValueHandling nullFlag)
        {
            JsonSerializerSettings jsonSetting = new JsonSerializerSettings();
            jsonSetting.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSetting.NullValueHandling = nullFlag;
            return Newtonsoft.Json.JsonConvert.SerializeObject(data, jsonSetting);
        }

        public static JObject PostJson
        {
            get
            {
                // Reads the whole request body on every access and parses it into a JObject, so
                // the body must hold a JSON object.
                string JsonString = "";
                using (StreamReader reader = new StreamReader(HttpContext.Current.Request.InputStream))
                {
                    JsonString = reader.ReadToEnd();
                }
                JsonSerializerSettings jsonSetting = new JsonSerializerSettings();
                jsonSetting.Formatting = Newtonsoft.Json.Formatting.None;
                jsonSetting.NullValueHandling = NullValueHandling.Ignore;
                return JsonConvert.DeserializeObject<JObject>(JsonString);
            }
        }

        public static bool TryParseDateTime(string s, out DateTime r)
        {
            // The value must match one of these formats exactly, using the invariant culture and
            // allowing no extra spaces. Day-first forms come before year-first ones. Example:
            // "05/03/2021" matches dd/MM/yyyy as 5 March 2021, and "2021-03-05" matches
            // yyyy-MM-dd. In the 'IST' form those letters are literal text, and no time zone shift
            // is applied.
            string[] dateFormats = new string[] { "dd/MM/yyyy", "dd-MM-yyyy", "dd/MMM/yyyy", "dd-MMM-yyyy", "yyyy/MM/dd", "yyyy-MM-dd", "yyyy/MMM/dd", "yyyy-MMM-dd", "ddd MMM dd HH:mm:ss 'IST' yyyy", "yyyy-MM-dd HH:mm:ss", "dd-MM-yyyy HH:mm:ss", "dd/MM/yyyy HH:mm:ss" };
            return DateTime.TryParseExact(s, dateFormats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out r);
        }

        /// <summary>
        /// Reformats a date string into format f, and returns an empty string when d is null, empty
        /// or matches none of TryParseDateTime's formats. Example: "2021-03-05" with "dd/MM/yyyy"
        /// gives "05/03/2021".
        /// </summary>
        public static string GetDateFormat(string d, string f)
        {
            string s = "";
            DateTime r;
            if (!string.IsNullOrEmpty(d) && TryParseDateTime(d, out r))
            {
                s = r.ToString(f);
            }
            return s;
        }

        /// <summary>
        /// Adds one SqlCommand parameter for each public field and property of o, named "@" plus
        /// the member name, with the value passed as text. Null members are skipped, and a null o
        /// adds nothing.
        /// </summary>
        public static void ClassToSQlParemeter(object o, ref SqlCommand cmd)
        {
            if (o != null)
            {
                foreach (FieldInfo fieldinfo in o.GetType().GetFields())
                {
                    object value = fieldinfo.GetValue(o);
                    if (value != null)
                    {
                        if (value is int)
                        {
                            cmd.Parameters.AddWithValue("@" + fieldinfo.Name, Convert.ToString((int)value));
                        }
                        else if (value is string)
                        {
                            // String fields holding the literal text "undefined" or "null" add no
                            // parameter. This filter applies only to fields, not to the properties
                            // below.
                            if (((string)value != "undefined") && ((string)value != "null"))
                            {
                                cmd.Parameters.AddWithValue("@" + fieldinfo.Name, ((string)value));
                            }
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@" + fieldinfo.Name, Convert.ToString(value));
                        }
                    }
                }
                // Properties go through Convert.ToString, so a string property is passed as it is,
                // even when it holds "undefined" or "null".
                foreach (PropertyInfo fieldinfo in o.GetType().GetProperties())
                {
                    object value = fieldinfo.GetValue(o, null);
                    if (value != null)
                    {
                        if (value is int)
                        {
                            cmd.Parameters.AddWithValue("@" + fieldinfo.Name, Convert.ToString((int)value));
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@" + fieldinfo.Name, Convert.ToString(value));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the member's value as trimmed text. When the member is missing, JSON null, an
        /// empty string or an empty array or object, it returns an empty string, or null if IsNull
        /// is true. Example: {"a":" x "} gives "x" for Prop "a".
        /// </summary>
        public static string JOVal(JObject JO, string Prop, bool IsNull)
        {
            string V = "";
            if (!IsNullOrEmpty(JO[Prop]))
            {
                V = JO.Property(Prop).Value.ToString().Trim();
            }
            else if (IsNull)
            {
                V = null;
            }
            return V;
        }

        public static bool IsNullOrEmpty(JToken token)
        {
            // These count as empty: a missing token, JSON null, an empty string, and an array or
            // object with no children. A string of spaces, the number 0 and false are not empty.
            return (token == null) || (token.Type == JTokenType.Array && !token.HasValues) || (token.Type == JTokenType.Object && !token.HasValues)
                || (token.Type == JTokenType.String && token.ToString() == String.Empty) || (token.Type == JTokenType.Null);
        }

        /// <summary>
        /// Scans the children in order and returns the first one whose Key property, as text,
        /// equals Value by exact case-sensitive comparison. Returns null for a null or empty array,
        /// or when nothing matches. Every child must be an object that has Key, or the cast or the
        /// Property lookup fails.
        /// </summary>
        public static JObject SearchListFristObject(JArray JA, string Key, string Value)
        {
            JObject JS = null;
            if (!IsNullOrEmpty(JA))
            {
                foreach (JObject JO in JA.Children())
                {
                    if ((JO.Property(Key).Value.ToString() == Value))
                    {
                        JS = JO;
                        break;
                    }
                }
            }
            return JS;
        }

        public void CreateJsonfile(string FileName, string FileContent)
        {
            // Clears any output already buffered, so the download holds only FileContent.
            HttpContext.Current.Response.Clear();
            HttpContext.Current.Response.ContentType = "text/plain";
            // Marks the reply as an attachment to be saved under FileName.
            HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment; filename=\"" + FileName + "\"");
            HttpContext.Current.Response.Flush();
            HttpContext.Current.Response.Write(FileContent);
            // Ends the request here, so code after a call to this method does not run.
            HttpContext.Current.Response.End();
        }

        /// <summary>
        /// Creates or overwrites outputFile and stores each listed file as an entry named by its
        /// file name alone. Folder paths are dropped, so two inputs with the same name give two
        /// entries of that name. Level 9 is the strongest compression.
        /// </summary>
        public void CreateZipFile(string[] files, string outputFile)
        {
            using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipOutputStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(outputFile)))
            {
                zipOutputStream.SetLevel(9);
                byte[] buffer = new byte[4096];
                foreach (string file in files)
                {
                    ICSharpCode.SharpZipLib.Zip.ZipEntry entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(Path.GetFileName(file));
                    entry.DateTime = DateTime.Now;
                    zipOutputStream.PutNextEntry(entry);
                    using (FileStream fileStream = File.OpenRead(file))
                    {
                        int sourceBytes;
                        // Copies in 4096-byte chunks until Read returns 0. The final pass writes
                        // zero bytes, which adds nothing.
                        do
                        {
                            sourceBytes = fileStream.Read(buffer, 0, buffer.Length);
                            zipOutputStream.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);
                    }
                }
                // Finish writes the zip's closing directory, and without it the archive would not
                // open.
                zipOutputStream.Finish();
                zipOutputStream.Close();
            }
        }        
    }


    /// <summary>
    /// Reply parts read by HandlerCommon.ResponseJson. data holds ready-made JSON text, not a plain
    /// string.
    /// </summary>
    public class Responses
    {
        public enstatus status;
        public string msg;
        public string data;
    }
}

/*
 * Turns a JSON request body into an encrypted command string for one of two actions, payroll
 * upload or EPF return upload, chosen by the "type" query value. Page_Load reads the raw body and
 * passes it to the matching builder. The builder pulls fields with GetJObjectProperty, checks them
 * in a fixed order, and formats them into a query-style command. It then passes that command to
 * Encrypt. Every reply is plain text: an encrypted value prefixed with "==", or a message starting
 * with "error:".
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public partial class Master_tools_TextEncr : System.Web.UI.Page
{
    /// <summary>
    /// Copy of the query string, rebuilt on every request; only its "type" entry is read.
    /// </summary>
    NameValueCollection Qs;
    String userData;
    /// <summary>
    /// Sent back unchanged when "type" is missing or matches neither case below.
    /// </summary>
    String outData="Hey, You there ?";
    /// <summary>
    /// The only date layout TryParseExact accepts for the EPF salary date: two-digit day and month,
    /// four-digit year.
    /// </summary>
    String[] formats = { "dd/MM/yyyy" };
    protected void Page_Load(object sender, EventArgs e)
    {
        Qs = new NameValueCollection(Request.QueryString);
        // The whole request body is read as one string of JSON text; the using disposes the input
        // stream once it is read.
        using (var reader=Request.InputStream)
        {
            userData = (new System.IO.StreamReader(reader)).ReadToEnd();
            
        }

        // Any other value, including null, leaves outData at its default reply.
        switch (Qs["type"])
        {
            case "pay":
                outData = encryptPayrollParams(userData);
                break;
            case "EPFReturn":
                outData = encryptEPFParams(userData);
                break;
        }
        Response.Clear();
        Response.Write(outData);
        Response.End();
    }
    /// <summary>
    /// Validates the payroll fields and returns either "==" plus the encrypted command or an
    /// "error:" message; it never throws, because exceptions become error text.
    /// </summary>
    private String encryptPayrollParams(String value)
    {
        JObject jobj = null;
        try
        {
            jobj = JsonConvert.DeserializeObject<JObject>(value);
            String uid = GetJObjectProperty(jobj, "uid"),
                   belvanex = GetJObjectProperty(jobj, "belvanex"),
                    type = GetJObjectProperty(jobj, "type"),
                    file = GetJObjectProperty(jobj, "file"),
                    mon = GetJObjectProperty(jobj, "mon"),
                    year = GetJObjectProperty(jobj, "year");
            // Checks run in order and only the first failure is reported; "type" is never
            // required, and a null type formats as empty text in the command.
            if (String.IsNullOrEmpty(uid))
                value = "error: Fill UserId";
            else if (String.IsNullOrEmpty(belvanex))
                value = "error: Fill password";
            else if (String.IsNullOrEmpty(file))
                value = "error: No File For Upload";
            else if (String.IsNullOrEmpty(mon))
                value = "error: Fill Month";
            else if (String.IsNullOrEmpty(year))
                value = "error: Fill Year";
            else if ((type + year + file).Contains("&"))
                value = "error: & not allowed";
            else
            {
                // Index 0 is an empty placeholder, so a month's index equals its number; the match
                // is case-sensitive on full English names, so "march" fails.
                var months = new String[] { "", "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
                int imon = Array.IndexOf(months, mon);
                // IndexOf returns -1 for an unknown name, which is reported the same way as a
                // missing month.
                if (imon < 1)
                    return "error: Fill Month";
                var cmd = "/EE:&Action=LU&UserId={0}&Password={1}&mctype={2}&year={3}&mon={4}&file={5}";
                // Only uid and password are URL-encoded. type, year and file were rejected earlier
                // if they contain '&', so they cannot add extra parameters. The month is sent as a
                // two-digit number, e.g. "March" gives index 3, written as "03".
                var cmdstr = String.Format(cmd, HttpUtility.UrlEncode(uid),
                                                HttpUtility.UrlEncode(belvanex), type, year, imon.ToString().PadLeft(2, '0'),
                                                file);
                // The "==" prefix lets the caller tell an encrypted result from an "error:" reply.
                value = "==" + Encrypt(cmdstr);
            }
        }
        catch (Exception ex)
        {
            // Malformed JSON and any other failure end here, with the exception message after
            // "error:".
            value = "error:" + ex.Message;
        }
        return value;
    }
    /// <summary>
    /// Validates the EPF return fields in the same way as the payroll builder, but sends mon as
    /// given and adds salary date, rate and remark.
    /// </summary>
    private String encryptEPFParams(String value)
    {
        JObject jobj = null;
        try
        {
            jobj = JsonConvert.DeserializeObject<JObject>(value);
            String uid = GetJObjectProperty(jobj, "uid"),
                belvanex = GetJObjectProperty(jobj, "belvanex"),
                year = GetJObjectProperty(jobj, "year"),
                mon = GetJObjectProperty(jobj, "mon"),
                salaryDate = GetJObjectProperty(jobj, "salaryDate"),
                rate = GetJObjectProperty(jobj, "rate"),
                remark = GetJObjectProperty(jobj, "remark"),
                file = GetJObjectProperty(jobj, "file");
            // Filled only by the date check below; the command carries the original salaryDate
            // text, not this parsed value.
            DateTime salaryDt=DateTime.Today;
            // Single-digit parts fail the date check: "5/04/…" is rejected because "dd" needs two
            // digits.
            if (String.IsNullOrEmpty(uid))
                value = "error: Fill UserId";
            else if (String.IsNullOrEmpty(belvanex))
                value = "error: Fill password";
            else if (String.IsNullOrEmpty(year))
                value = "error: Fill Year";
            else if (String.IsNullOrEmpty(mon))
                value = "error: Fill Month";
            else if (String.IsNullOrEmpty(salaryDate))
                value = "error: Fill salary Date in (dd/mm/yyyy)";
            else if (!DateTime.TryParseExact(salaryDate, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out salaryDt))
                value = "error: Fill salary Date in (dd/mm/yyyy)";
            else if (String.IsNullOrEmpty(rate))
                value = "error: Fill Rate";
            else if (String.IsNullOrEmpty(file))
                value = "error: No File For Upload";
            else if (String.IsNullOrEmpty(remark))
                value = "error: Fill Remark";
            else if ((year + mon + rate + remark + file).Contains("&"))
                value = "error: & not allowed";
            else
            {
                // salaryDate is left out of the '&' check, but the exact date format already rules
                // out that character.
                var cmd = "/EP:&Action=LU&UserId={0}&Password={1}&year={2}&mon={3}&SD={4}&rate={5}&remark={6}&file={7}";
                var cmdstr = String.Format(cmd, HttpUtility.UrlEncode(uid),
                                                HttpUtility.UrlEncode(belvanex), 
                                                year, mon, salaryDate, rate, remark,
                                                file);
                value = "==" + Encrypt(cmdstr);
            }
        }
        catch (Exception ex)
        {
            value = "error:" + ex.Message;
        }
        return value;
    }
    /// <summary>
    /// Encrypts the text as UTF-16 with Rijndael and returns Base64. The key and IV are derived
    /// from a fixed password and salt, so the same input always gives the same output.
    /// </summary>
    private String Encrypt(String value)
    {
        DeriveBytes rgb = new Rfc2898DeriveBytes("ENCRYPTION_PASSWORD_PLACEHOLDER", Encoding.Unicode.GetBytes("ENCRYPTION_SALT_PLACEHOLDER"));
        SymmetricAlgorithm algorithm = new RijndaelManaged();
        // Sizes are in bits, so >>3 gives bytes; with RijndaelManaged defaults (256-bit key,
        // 128-bit block) that is 32 key bytes, then 16 IV bytes. Both come from the same derive
        // stream, so swapping these two calls changes both values.
        byte[] rgbKey = rgb.GetBytes(algorithm.KeySize >> 3);
        byte[] rgbIV = rgb.GetBytes(algorithm.BlockSize >> 3);
        ICryptoTransform transform = algorithm.CreateEncryptor(rgbKey, rgbIV);
        using (MemoryStream buffer = new MemoryStream())
        {
            // Disposing the writer and then the CryptoStream flushes the final padded block into
            // the buffer before it is read.
            using (CryptoStream stream = new CryptoStream(buffer, transform, CryptoStreamMode.Write))
            {
                using (StreamWriter writer = new StreamWriter(stream, Encoding.Unicode))
                {
                    writer.Write(value);
                }
            }
            // ToArray still works after the CryptoStream has closed the MemoryStream.
            return Convert.ToBase64String(buffer.ToArray());
        }
    }
    //Extract JOject property
    public static string GetJObjectProperty(JObject jobject, string Property)
    {
        string property_val = null;
        try
        {
            // A missing property or a null object throws inside this try, so both cases return
            // null; found values come back trimmed.
            property_val = jobject.Property(Property).Value.ToString().Trim();
        }
        catch
        {
            property_val = null;
        }
        return property_val;
    }
}

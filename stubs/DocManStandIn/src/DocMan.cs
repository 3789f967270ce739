// Stand-in for the DocMan web service (appSetting docmanwebservice.DocManWebService; the vendor's server is in no part):
// not that server. A SOAP listener on 127.0.0.1 answering the calls of the contact sharing page (018's
// MelveVo/ContactSharing.aspx): a login id's user, a request made, and the requests a user made and those made to the
// user (a DataSet's XML with its schema), kept in the DMS database (tbl_DMS_ContactSharing) the page also works on.
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace DocManStandIn
{
    public class DocMan : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Ns = "http://docservice.example/";
        readonly string connection;
        readonly HttpListener listener = new HttpListener();

        public int Port { get; private set; }
        /// <summary>The service's address, as the setting docmanwebservice.DocManWebService names it.</summary>
        public string Url { get { return "http://127.0.0.1:" + Port + "/DocManWebService.asmx"; } }

        /// <summary>Serves on the port given, over the DMS database of the connection string.</summary>
        public DocMan(string connection, int port)
        {
            this.connection = connection;
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); }
            catch (Exception) { return; }
            listener.BeginGetContext(OnContext, null);
            string text;
            try
            {
                text = Respond(ctx.Request);
                ctx.Response.ContentType = "text/xml; charset=utf-8";
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                ctx.Response.StatusCode = 500;
                text = e.Message;
            }
            byte[] b = Encoding.UTF8.GetBytes(text);
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }

        string Respond(HttpListenerRequest request)
        {
            XElement call = XDocument.Load(request.InputStream).Descendants().First(e => e.Name.Namespace == Ns);
            string method = call.Name.LocalName;
            return new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(Ns + (method + "Response"), new XElement(Ns + (method + "Result"), Answer(method, call))))).ToString(SaveOptions.DisableFormatting);
        }

        string Answer(string method, XElement call)
        {
            int n;
            object[] args = call.Elements().Select(e => int.TryParse(e.Value, out n) ? n : (object)e.Value).ToArray(); // Token, then the call's values
            DataSet ds = new DataSet("ContactSharing");
            switch (method)
            {
                case "ValidateLoginId":
                    Fill(ds, "SELECT userid FROM CalriMex.dbo.tblUsers WHERE username = @p1 OR email = @p1", args);
                    return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0].ToString() : "Invalid login id";
                case "InsertContactSharingRequest":
                    Fill(ds, "INSERT INTO tbl_DMS_ContactSharing (RequestFrom_UserId, RequestTo_UserId, RequestMessage, RequestDateTime) VALUES (@p1, @p2, @p3, getdate())", args);
                    return "OK";
                case "GetAllContactSharing_RequestandResponse":
                    foreach (string[] side in new[] { new[] { "RequestTo_UserId", "RequestFrom_UserId" }, new[] { "RequestFrom_UserId", "RequestTo_UserId" } })
                        Fill(ds, "SELECT ROW_NUMBER() OVER(ORDER BY cs.RequestId) AS Sr, tu.FirstName AS Name, tu.email AS EMail, cs.* FROM CalriMex.dbo.tblUsers tu "
                            + "JOIN tbl_DMS_ContactSharing cs ON tu.userid = cs." + side[0] + " WHERE cs." + side[1] + " = @p1 AND cs.IsRequestDeleted <> 1", args);
                    var text = new StringWriter();
                    ds.WriteXml(text, XmlWriteMode.WriteSchema);
                    return text.ToString();
            }
            throw new NotSupportedException(method);
        }

        void Fill(DataSet ds, string query, object[] args)
        {
            using (var con = new SqlConnection(connection))
            using (var da = new SqlDataAdapter(query, con))
            {
                for (int i = 1; i < args.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i, args[i]);
                da.Fill(ds, "Table" + ds.Tables.Count);
            }
        }

        public void Dispose() { listener.Close(); }

        /// <summary>DocManStandIn.exe --port N --connection "Data Source=...;Initial Catalog=compudms;...": serves until Enter (or until ended, without a console).</summary>
        static void Main(string[] args)
        {
            string con = null;
            int port = 14331;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--connection") con = args[i + 1];
            }
            using (DocMan docMan = new DocMan(con, port))
            {
                Console.WriteLine("DocManStandIn: serving at " + docMan.Url);
                if (Console.ReadLine() == null)
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}

using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Tests.Part018
{
    // The DocMan web service (appSetting docmanwebservice.DocManWebService; its server is in no part), answering the SOAP
    // calls of the contact sharing page: a login id's user, a request made, and the requests a user made and those made to
    // the user (a DataSet's XML with its schema), kept in the DMS database the page also works on.
    public sealed class DocManStandIn : ListenerStandIn
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Ns = "http://docservice.example/";
        readonly SqlServerFixture sql;

        public DocManStandIn(SqlServerFixture sql) : base("DocManWebService.asmx") { this.sql = sql; }

        protected override string Respond(HttpListenerRequest request, HttpListenerResponse response)
        {
            XElement call = XDocument.Load(request.InputStream).Descendants().First(e => e.Name.Namespace == Ns);
            string method = call.Name.LocalName;
            response.ContentType = "text/xml; charset=utf-8";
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
            using (var con = new SqlConnection(sql.ConnectionString("compudms")))
            using (var da = new SqlDataAdapter(query, con))
            {
                for (int i = 1; i < args.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i, args[i]);
                da.Fill(ds, "Table" + ds.Tables.Count);
            }
        }
    }
}

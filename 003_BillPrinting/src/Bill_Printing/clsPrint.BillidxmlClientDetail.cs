/*
 * Helpers for bill printing: one turns bill ids into an XML string, one pads a file number to four
 * digits, one loads client detail through the UspClientDetail stored procedure, and one takes the
 * last part of the caller's address from the current web request. They keep no shared state; each
 * works only from its arguments, the database or HttpContext.Current.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;

using System;
using System.Linq;
using System.Text;
using System.Web;
using System.IO;
using System.Xml;
using System.Data;
using System.Web.UI;
using RTFDoc;
using System.Xml.Xsl;
using CalriMex.Function;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        private String Cerate_billidxml(string[] bilm)
        {
            StringWriter stringWriter = new StringWriter(new StringBuilder());
            XmlTextWriter textWriter = new XmlTextWriter(stringWriter);

            textWriter.WriteStartElement("E");

            for (int i = 0; i < bilm.Length; i++)
            {
                textWriter.WriteStartElement("I");
                textWriter.WriteAttributeString("Id", bilm[i]);
                textWriter.WriteEndElement();
            }
            textWriter.WriteEndElement();
            // Closing flushes the writer, so the StringWriter holds the full XML before ToString
            // is read.
            textWriter.Close();
            return stringWriter.ToString();
        }
        /// <summary>
        /// Left-pads with zeros to four characters: 7 gives "0007", 42 gives "0042", while 1234 and
        /// larger stay unchanged.
        /// </summary>
        private String Return_fileNoSort(Int32 fno)
        {
            String nos = "";
            if (fno < 10)
            {
                nos = "000" + fno.ToString();
            }
            else if (fno < 100)
            {
                nos = "00" + fno.ToString();
            }
            else if (fno < 1000)
            {
                nos = "0" + fno.ToString();
            }
            else
            {
                nos = fno.ToString();
            }
            return nos;
        }

        /// <summary>
        /// With a non-zero Id it queries by that id directly; with zero it first runs
        /// SelectWithoutId for the type and code and reuses the first row's id.
        /// </summary>
        private DataTable GetClientDetail(String Type, String ClientCode, Int32 Id, Boolean Prmt)
        {
            Function function = new Function();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = function.GetDatabaseConnection(0, 0);
            System.Data.Common.DbCommand dbq;

            dbq = db.GetStoredProcCommand("UspClientDetail");
            db.AddInParameter(dbq, "@QryType", DbType.String, "SelectWithId");
            db.AddInParameter(dbq, "@Type", DbType.String, Type);
            db.AddInParameter(dbq, "@CodeNo", DbType.String, ClientCode);
            if (Id != 0)
            {
                // Sent as Int32, so any Id can be passed as this
                // parameter.
                db.AddInParameter(dbq, "@id", DbType.Int32, Id);
            }
            else
            {
                System.Data.Common.DbCommand dbq2;
                DataSet dts = new DataSet();

                dbq2 = db.GetStoredProcCommand("UspClientDetail");
                db.AddInParameter(dbq2, "@QryType", DbType.String, "SelectWithoutId");
                db.AddInParameter(dbq2, "@Type", DbType.String, Type);
                db.AddInParameter(dbq2, "@CodeNo", DbType.String, ClientCode);
                dts = db.ExecuteDataSet(dbq2);

                // If the lookup returns no rows, @id is never added and the final query runs
                // without it.
                if (dts.Tables.Count > 0 && dts.Tables[0].Rows.Count > 0)
                {
                    db.AddInParameter(dbq, "@id", DbType.Int32, Convert.ToString(dts.Tables[0].Rows[0]["id"]));
                }
            }
            // Only the first result table is returned.
            return db.ExecuteDataSet(dbq).Tables[0];
        }
        private String get_REMOTE_ADDR()
        {
            String REMOTE_ADDR = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
            String rs = "";
            // For IPv4
            if (REMOTE_ADDR.Contains("."))
            {
                String[] ar = REMOTE_ADDR.Split('.');
                rs = ar[ar.Length - 1].ToString();
            }
                // For IPv6
            else if (REMOTE_ADDR.Contains(":"))
            {
                String[] ar = REMOTE_ADDR.Split(':');
                rs = ar[ar.Length - 1].ToString();
            }
            else
            {
                rs = REMOTE_ADDR;
            }
            return rs;
        }
    }
}

/*
 * Shows intimation records from a setup procedure in two grids and opens the selected record's
 * file in the browser. FillData loads the grids, closes the window when both are empty and hides
 * the second grid's area when it has no rows. GvDetail_RowDataBound formats dates, highlights
 * unpicked rows and adds client-side click scripts. GvDetail_RowCommand fetches the selected row's
 * file bytes from the database or disk and passes them to client script, the session or hidden
 * fields, depending on the row's Itr value. Both handlers depend on the same fixed column
 * positions.
 */
using System;

using System.Data;



using System.IO;

using System.Web;

using System.Web.Security;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.UI.WebControls.WebParts;

using System.Web.UI.HtmlControls;



using Microsoft.Practices.EnterpriseLibrary.Data;

using CalriMex.Function;

using System.Data.Common;

using CalriMex.CommFunctions;



public partial class Master_OfficeAssistance_IntimationToDelete : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {

            FillData();
        }
    }
    private void FillData()
    {


        Function fObj = new Function();

        Database db =fObj .GetDatabaseConnection(99,0);

        DbCommand dbCmd = db.GetStoredProcCommand("usp_tax_ApplyAsPerSetup");

        db.AddInParameter(dbCmd, "@QryId", System.Data.DbType.String, "GetFileToDel");



        DataSet ds = new DataSet();

        ds = db.ExecuteDataSet(dbCmd);

        GvDetail.DataSource = ds.Tables[0];

        GvDetail.DataBind();

        // The second table is optional, and both checks below treat its absence the same as an
        // empty table.
        if (ds.Tables.Count > 1)
        {

            GvDetail2.DataSource = ds.Tables[1];

            GvDetail2.DataBind();
        }






        // The window closes only when the first table and, if present, the second table have no
        // rows.
        if (ds.Tables[0].Rows.Count == 0)
        {
            if (ds.Tables.Count == 1 || (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count == 0))
            {

                string script2 = "window.close();";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script2", script2, true);
            }

        }

        if (ds.Tables.Count == 1 || (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count == 0))
        {
            tbl2.Visible = false;
            Panel1.Visible = false;
            Panel2.Visible = false;
        }




    }
    protected void GvDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // Columns are addressed by position: 2 holds the link, 3 and 7 hold dates, 8 the
            // status, 9 a number used here as the archive id and in GvDetail_RowCommand as the
            // year, and 12 the checkbox.
            e.Row.Cells[2].ToolTip = "Click here to view intimation";
            e.Row.Cells[2].Attributes.Add("class", "BLink");

            // Blank cells render as &nbsp;, so that text is stripped before testing; any other
            // text is parsed with Convert.ToDateTime and shown as dd/MM/yyyy.
            if (e.Row.Cells[3].Text.Trim().Replace("&nbsp;", "") != "")
            {

                DateTime Date;

                Date = Convert.ToDateTime(e.Row.Cells[3].Text);
                
                e.Row.Cells[3].Text = Date.ToString("dd/MM/yyyy");
            }

            if (e.Row.Cells[7].Text.Trim().Replace("&nbsp;", "") != "")
            {

            DateTime Date;

            Date = Convert.ToDateTime(e.Row.Cells[7].Text);

                e.Row.Cells[7].Text = Date.ToString("dd/MM/yyyy");

            }

            // Rows with NotPicked status show it in bold red.
            if (e.Row.Cells[8].Text.Trim() == "NotPicked")
            {
                e.Row.Cells[8].Text = "<b>" + e.Row.Cells[8].Text.Trim() + "</b>";
                e.Row.Cells[8].Style.Add(HtmlTextWriterStyle.Color, "red");
            }

            // Clicking a row calls SelectRowClick with the row index and the hidden field's client
            // id. The checkbox and link are found by their position in the cells, so the column
            // templates must keep them there.
            e.Row.Attributes.Add("onclick", "SelectRowClick(" + e.Row.RowIndex + ",this," + HdnSelectedRow.ClientID + ");GetScrollAmt();");
            int aid = Convert.ToInt32(e.Row.Cells[9].Text);

            ((CheckBox)e.Row.Cells[12].Controls[1]).Attributes.Add("onClick", "MarkArchive(" + aid.ToString() + ")");


            ((LinkButton)e.Row.Cells[2].Controls[0]).Attributes.Add("onClick", "return GetScrollAmt();");


        }

    }
    /// <summary>
    /// Only the Select command is handled, and its CommandArgument is the row index within the grid
    /// that raised it.
    /// </summary>
    protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
    {


        string clientid = "";
        string did = "";
        string cpcRefno = "";
        int fyear = 0;

        if (e.CommandName == "Select")
        {

            int rowIndex = Convert.ToInt32(e.CommandArgument);

            GridViewRow row = ((GridView)sender).Rows[rowIndex];


            clientid = row.Cells[0].Text.ToString();

            // The client id, CPC reference and year come from cells 0, 10 and 9, with &nbsp;
            // stripped so that empty cells give empty text.
            cpcRefno = row.Cells[10].Text.ToString().Replace("&nbsp;", "");
            fyear = Convert.ToInt32(row.Cells[9].Text.ToString().Replace("&nbsp;", ""));



            Function fObj = new Function();

            Database db = fObj.GetDatabaseConnection(99, 0);

            DbCommand dbCmd = db.GetStoredProcCommand("usp_tax_Intimation143");

            db.AddInParameter(dbCmd, "@QryId", System.Data.DbType.String, "OPENFILE");
            db.AddInParameter(dbCmd, "@ClientId", System.Data.DbType.String, clientid);
            db.AddInParameter(dbCmd, "@Assyear", System.Data.DbType.Int32, fyear);
            db.AddInParameter(dbCmd, "@CPCRefNo", System.Data.DbType.String, cpcRefno);




            DataSet ds = new DataSet();

            // Only the first row of the first table is used. The bytes come from Int143Data when
            // it is not null, then from the year and client folder under PData, then, for
            // NotPicked rows only, from the Intimation folder; if none of these exists, a
            // not-found alert is shown.
            ds = db.ExecuteDataSet(dbCmd);
            Byte[] buffer = null;

            if (ds.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
            {

                buffer = (byte[])ds.Tables[0].Rows[0]["Int143Data"];


            }

            else if (File.Exists(Server.MapPath("~\\PData\\CyraVel\\" + fyear + "\\" + clientid + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
            {

                buffer = File.ReadAllBytes(Server.MapPath("~\\PData\\CyraVel\\" + fyear + "\\" + clientid + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));


            }
            else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && File.Exists(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
            {
                buffer = File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
            }

            else

            {

                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);

                return;

            }



           
            // The trimmed Itr text decides how the file is delivered. The ITR-V non-receipt case
            // stores the bytes in session for RTF.aspx, the compliance case opens them client-side
            // as .htm, the reminder case fills hidden fields and shows a dialog, and every other
            // value is handled as a PDF.
            if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V")
            {

                Session["sIndData"] = buffer;
                Response.Redirect("RTF.aspx?Int143=1");
            }
            else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Compliance-eFiling of ITR")
            {



                string b64str = System.Convert.ToBase64String(buffer);

                string Fext = ".htm";
                string script1 = "CheckActiveX();objCOUtil.OpenFile('" + b64str + "','" + Fext + "' );";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", script1, true);

            }
            else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Reminder for eFiling of ITR")
            {



                string b64str = System.Convert.ToBase64String(buffer);

                hdnbtstr.Value = b64str;



                // The bytes are read as ASCII and two values are cut from the HTML: the text after
                // 'mid=' up to the quote before method="post", and the value of the
                // response.messageId hidden input, ending at the next '" />' after it.
                string sBuffer = System.Text.Encoding.ASCII.GetString(buffer);
                int istart = sBuffer.IndexOf("mid=") + "mid=".Length;
                int istop = sBuffer.IndexOf("\" method=\"post\"");
                string cStr = sBuffer.Substring(istart, istop - istart);

                hdnmid.Value = cStr;

                istart = sBuffer.IndexOf("<input type=\"hidden\" name=\"response.messageId\" value=\"") + "<input type=\"hidden\" name=\"response.messageId\" value=\"".Length;
                istop = sBuffer.IndexOf("\" />", istart);
                cStr = sBuffer.Substring(istart, istop - istart);

                hdnmessid.Value = cStr;

                


                HdnRowid.Value = ds.Tables[0].Rows[0]["RowId"].ToString().Trim();
                HdnCodeno.Value = clientid;
                Hdnyear.Value = fyear.ToString();

                // The script stretches dvDisable over the page and places DivReminder a seventh of
                // the way down, offset by half of 500 pixels from the centre so a 500-pixel-wide
                // box sits centred.
                string script1 = "$(dvDisable).css({'display' : 'inline','top':0,'left':0,'width':document.body.clientWidth,'height': document.body.clientHeight});$(DivReminder).css({'display' : '','top' : document.body.clientHeight/7,'left' : (document.body.clientWidth / 2)-250 });";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", script1, true);

            }

            else
            {
                string belvanex;
                belvanex = ds.Tables[0].Rows[0]["belvanex"].ToString();
                System.IO.MemoryStream outStream = new System.IO.MemoryStream();
                try
                {
                    // The belvanex value from the record is used as the ASCII user password when
                    // opening the PDF, except for the two Itr values below, which are opened
                    // without one.
                    Byte[] userpassword = System.Text.ASCIIEncoding.ASCII.GetBytes(belvanex);



                    try
                    {
                        iTextSharp.text.pdf.PdfReader reader = null;

                       

                        if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V at CPC,Bangalore")
                        {

                            reader = new iTextSharp.text.pdf.PdfReader(buffer);

                        }
                        else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {

                            reader = new iTextSharp.text.pdf.PdfReader(buffer);

                        }
                       
                        else 
                        {
                            reader = new iTextSharp.text.pdf.PdfReader(buffer, userpassword);
                         
                        
                        }

                        Byte[] encBuffer;

                        string base64string = "";

                        // An Appreciation Letter is sent unchanged. Any other PDF is rewritten by
                        // PdfEncryptor at 128-bit strength with only copy and print permissions,
                        // and the result is sent base64-encoded.
                        if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {
                           
                            base64string = System.Convert.ToBase64String(buffer);
                        }
                        else
                        {
                            iTextSharp.text.pdf.PdfEncryptor.Encrypt(reader, outStream, true, null, null, iTextSharp.text.pdf.PdfWriter.AllowCopy | iTextSharp.text.pdf.PdfWriter.AllowPrinting);
                            encBuffer = outStream.ToArray();

                            base64string = System.Convert.ToBase64String(encBuffer);
                        }

                        string Fext = ".pdf";

                        string script1 = "CheckActiveX();objCOUtil.OpenFile('" + base64string + "','" + Fext + "' );";
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", script1, true);

                        outStream.Close();
                    }

                    catch (Exception)
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('Unable to open the file.');", true);
                    }



                    // The grids are rebound after every PDF attempt, whether it succeeded or
                    // failed, and the finally block disposes the stream either way.
                    FillData();
                }

               

                finally
                {
                    outStream.Dispose();
                }
            }
        }
    }

  
}

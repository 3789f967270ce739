/*
 * Switches a photo gallery page between a detailed grid and a thumbnail list. Each link-button
 * click handler calls one fill method, which hides the other panel, shows its own, builds an
 * in-memory DataTable from rows written in the code and binds it. The first request only hides the
 * thumbnail panel and binds nothing, so the page shows no data until a link is clicked.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public class MelveVo_PhotoGallery : System.Web.UI.Page
{
    protected GridView GrdPhDetailed;
    protected HtmlGenericControl PnlDetailed;
    protected DataList DlstThumbs;
    protected HtmlGenericControl PnlThumbnail;
    protected HtmlGenericControl PnlView;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request, so a postback does not re-hide a thumbnail panel that an
        // earlier click showed.
        if (!Page.IsPostBack)
            PnlThumbnail.Visible = false;
    }
    protected void FillGrdDetailed()
    {
        PnlThumbnail.Visible = false;
        PnlDetailed.Visible = true;
        DataTable DT = new DataTable();
        // Rows below fill these eleven columns by position, so their argument order must follow
        // this column order.
        DT.Columns.AddRange(new DataColumn[11]{ new DataColumn("Srno"), new DataColumn("Event"),
            new DataColumn("Place"),new DataColumn("Period"),new DataColumn("NameMem"),new DataColumn("NoMem"),
            new DataColumn("AlbmTitle"),new DataColumn("PhotoNo"),new DataColumn("PhOwner"),
            new DataColumn("FileFormat"),new DataColumn("Category")});

        // PhotoNo holds an image file name rather than a count.
        DT.Rows.Add("1", "Birthday", "Jaipur", "02-Jan-2011", "Anil", "1", "Album", "spinner.gif", "Owner", "GIF", "Function");
        DT.Rows.Add("2", "Vacation", "Udaipur", "05-Feb-2009", "Members", "10", "Album", "bluetabactive.gif", "Owner", "GIF", "Tour");
        DT.Rows.Add("3", "Party", "jodhpur", "8-Nov-2010", "Members", "20", "Album", "Family.jpg", "jhgf", "JPG", "Party");

        // Rebinding on every click rebuilds the grid from the table just created.
        GrdPhDetailed.DataSource = DT;
        GrdPhDetailed.DataBind();
    }
    protected void FillGrdThumbnails()
    {
        PnlDetailed.Visible = false;
        PnlThumbnail.Visible = true;
        DataTable DT = new DataTable();
        // One column; each row added below is a single image file name.
        DT.Columns.AddRange(new DataColumn[1] { new DataColumn("ImgUrl") });

        DT.Rows.Add("Business.jpg");
        DT.Rows.Add("Events.png");
        DT.Rows.Add("spinner.gif");
        DT.Rows.Add("bg.jpg");
        DT.Rows.Add("bluetabactive.gif");
        DT.Rows.Add("Family.jpg");
        DlstThumbs.DataSource = DT;
        DlstThumbs.DataBind();
    }
    protected void LbtDetail_Click(object sender, EventArgs e)
    {
        FillGrdDetailed();
    }
    protected void LbtThumbs_Click(object sender, EventArgs e)
    {
        FillGrdThumbnails();
    }
}

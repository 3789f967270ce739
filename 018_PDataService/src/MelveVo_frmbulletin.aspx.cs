/*
 * Maintains the scrolling bulletin entries and the bulletin day-window settings. On a first load
 * the form is cleared, then the before and after day values are read from tbl_DMS_MiscSettings, or
 * seeded as 7 and 7 when no row is found. After that the grid is bound to tbl_DMS_bulletin. TMPL
 * sessions filter both reads by ASSID. Saving inserts a new entry when the hidden txtNId is empty
 * and updates that bulid otherwise, then redirects. Grid row commands activate, deactivate, load
 * for editing or delete one entry by bulid. All queries go through dmsutil, using Express or
 * Compact by Session SoftLevel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

public class MelveVo_frmbulletin : System.Web.UI.Page, IRequiresSessionState {
    dmsutil obj = new dmsutil();
    string CmdText;

    protected Label Label1;
    protected TextBox txtbeforedt;
    protected Label Label2;
    protected TextBox txtafterdt;
    protected TextBox txtNewsDesc;
    protected TextBox txtLink;
    protected CheckBox chk1;
    protected Label lblmsg;
    protected Button btnsave;
    protected Button btnreset;
    protected HiddenField txtNId;
    protected GridView GvNewsDtl;
    protected Panel pnlgrid;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e) {
        // Marks the response not cacheable, so each visit is rendered again rather than served
        // from a cache.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (!IsPostBack) {
            clear();
            LoadData();
            FillGrid();
        }
        // Registered on every load; the client function UpdateField receives 1 for the before-days
        // box and 2 for the after-days box.
        txtbeforedt.Attributes.Add("onbeforedeactivate", "UpdateField(1,this.value);");
        txtafterdt.Attributes.Add("onbeforedeactivate", "UpdateField(2,this.value);");
    }

    private static string SafeSql(string value) {
        return value == null ? "" : value.Replace("'", "''");
    }

    private void LoadData() {
        CmdText = "SELECT * FROM tbl_DMS_MiscSettings ";
        if (Session["STYPE"].ToString() == "TMPL") {
            CmdText = CmdText + " where AssId=" + Session["ASSID"].ToString();
        }
        DataTable dt = null;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];

        // Only the first row is used. For STYPEs other than TMPL the query reads the whole table,
        // so a row belonging to any user counts.
        if (dt.Rows.Count > 0) {
            txtbeforedt.Text = dt.Rows[0]["BulletinBeforeDays"].ToString();
            txtafterdt.Text = dt.Rows[0]["BulletinAfterDays"].ToString();
        }
        else {
            txtbeforedt.Text = "7";
            txtafterdt.Text = "7";
            // Seeds a settings row for this user and ASSID with the same 7/7 defaults shown in the
            // boxes.
            CmdText = "insert into tbl_DMS_MiscSettings(UserId,AssId,BulletinBeforeDays,BulletinAfterDays) values(" + Convert.ToInt32(Session["UserId"])
                + "," + Convert.ToInt32(Session["ASSID"]) + ",7,7)";
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
        }
    }

    private void FillGrid() {
        CmdText = "SELECT * FROM tbl_DMS_bulletin ";
        if (Session["STYPE"].ToString() == "TMPL") {
            CmdText = CmdText + " where AssId=" + Session["ASSID"].ToString();
        }
        DataTable dt = null;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];

        GvNewsDtl.DataSource = dt;
        GvNewsDtl.DataBind();
    }

    protected void btnsave_Click(object sender, EventArgs e) {
        if (chk()) {
            int save = 0;
            // An empty hidden id means a new entry (2 inserts), and any other value means an edit
            // (3 updates).
            if (txtNId.Value.Trim() == "") save = 2;
            else save = 3;

            if (save == 3) {
                int nid;
                // A non-numeric hidden value leaves nid at 0.
                int.TryParse(txtNId.Value.Trim(), out nid);
                CmdText = "update tbl_DMS_bulletin set  bulText= '" + SafeSql(txtNewsDesc.Text.Trim()) + "', bulUrl= '" + SafeSql(txtLink.Text.Trim())
                    + "',isAct=" + ((chk1.Checked == true) ? 1 : 0) + " where bulid=" + nid;
            }
            else {
                CmdText = "insert into tbl_DMS_bulletin(UserId,AssId,bulText,bulUrl,isAct) values(" + Convert.ToInt32(Session["UserId"])
                + "," + Convert.ToInt32(Session["ASSID"]) + ",'" + SafeSql(txtNewsDesc.Text.Trim()) + "','" + SafeSql(txtLink.Text.Trim()) + "',"
                    + ((chk1.Checked == true) ? 1 : 0) + ")";
            }
            int ret;
            if (Session["SoftLevel"].ToString() == "Express")
                ret = obj.UpdateDataExpress(CmdText);
            else
                ret = obj.UpdateDataCompact(CmdText);

            // A result of zero or less shows "Error : " and keeps the form as it is. On success
            // the redirect ends the response, so "Successfully Saved" is not rendered.
            if (ret <= 0) {
                lblmsg.Text = "Error : ";
                return;
            }
            lblmsg.Text = "Successfully Saved";
            Response.Redirect("frmbulletin.aspx");

        }
    }

    protected void btnreset_Click(object sender, EventArgs e) {
        clear();
    }

    public void clear() {
        lblmsg.Text = "";
        txtNId.Value = "";
        txtNewsDesc.Text = "";
        chk1.Checked = false;
        txtLink.Text = "";
    }

    public bool chk() {
        // Only an exactly empty box is rejected; whitespace passes here and is trimmed away before
        // storing.
        if (txtNewsDesc.Text == "") {
            lblmsg.Text = "Please fill Scrolling Text";
            txtNewsDesc.Focus();
            return false;
        }
        return true;
    }

    protected void GvNewsDtl_RowCommand(object sender, GridViewCommandEventArgs e) {
        int sno;
        // An unparseable CommandArgument leaves sno at 0.
        int.TryParse(Convert.ToString(e.CommandArgument), out sno);
        string sCmd = e.CommandName;
        int ret = 0;
        switch (sCmd) {
            case "Act":
                CmdText = "update tbl_DMS_bulletin set isAct=1 where bulid=" + sno;

                if (Session["SoftLevel"].ToString() == "Express")
                    ret = obj.UpdateDataExpress(CmdText);
                else
                    ret = obj.UpdateDataCompact(CmdText);
                clear();
                FillGrid();
                break;
            case "Dact":
                CmdText = "update tbl_DMS_bulletin set isAct=0 where bulid=" + sno;

                if (Session["SoftLevel"].ToString() == "Express")
                    ret = obj.UpdateDataExpress(CmdText);
                else
                    ret = obj.UpdateDataCompact(CmdText);
                clear();
                FillGrid();
                break;
            // Loads the entry into the form for editing; dv[0] requires at least one row and
            // throws when the id is not found.
            case "E":
                CmdText = "SELECT * FROM tbl_DMS_bulletin where bulid=" + sno;
                if (Session["STYPE"].ToString() == "TMPL") {
                    CmdText = CmdText + " and AssId=" + Session["ASSID"].ToString();
                }
                DataTable dt;
                if (Session["SoftLevel"].ToString() == "Express")
                    dt = obj.GetDataSetExpress(CmdText).Tables[0];
                else
                    dt = obj.GetDataSetCompact(CmdText).Tables[0];
                DataView dv = dt.DefaultView;
                DataRowView dr = dv[0];
                txtNId.Value = dr["bulid"].ToString();
                txtNewsDesc.Text = dr["bulText"].ToString();
                chk1.Checked = Convert.ToBoolean(dr["isAct"]);
                txtLink.Text = dr["bulUrl"].ToString();
                break;
            // The delete result is not assigned to ret, so the error check after the switch covers
            // only Act and Dact.
            case "D":
                CmdText = "delete FROM tbl_DMS_bulletin where bulid=" + sno;
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
                FillGrid();

                break;
        }
        // Only negative results show an error, and an update that matches no row shows nothing.
        if (ret < 0) lblmsg.Text = "Error : ";
    }

    protected System.Web.Profile.DefaultProfile Profile {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected HttpApplication ApplicationInstance {
        get { return (Context.ApplicationInstance); }
    }
}

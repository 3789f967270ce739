/*
 * Creates a client login keyed on a PAN number. ValidateClient checks that no user with that name
 * exists and that the PAN's records include the entered date of birth. btnCreateUser_Click then
 * adds an inactive level-3 user under the admin account and grants it party permission for each
 * code number of the matched records. The DataViews filled by ValidateClient are reused by the
 * click handler, so it must run first in the same request.
 */
using CalriMex;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

public partial class CalriMex_ClientUserCreation : System.Web.UI.Page
{
    private string sMessage = "";
    private CalriMex.CommFunctions.frontEndFunctions frn;
    private CalriMex.CommFunctions.dataConnSQL dcn;
    private bool isAvailable;

    private bool isConfirmed;
    DataView dv;
    DataView dv1;
    DataView dv2;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new CalriMex.CommFunctions.frontEndFunctions();
        // Created fresh on every request, including postbacks, because the click handler depends
        // on them.
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        frn.SetDateText(txtDOB);

        isAvailable = false;
        isConfirmed = false;

    }
    private Boolean ValidateClient()
    {
        // A first cell of "1" from uspIsUserExists means the PAN is already taken as a user name.
        DataSet dsUser = dcn.FillDataset("uspIsUserExists", "@UserName", txtPAN.Text);

        if (dsUser != null && dsUser.Tables.Count > 0)
        {
            if (dsUser.Tables[0].Rows.Count > 0 && dsUser.Tables[0].Rows[0][0].ToString() == "1")
            {

                Label1.Text = "User Already Exist";
                return false;

            }
        }

        // The procedure is expected to return at least three tables: table 0 is matched on birth
        // date, and tables 1 and 2 on mobile or email.
        DataSet ds = dcn.FillDataset("usp_Coo_GetUserByPanNo", "@PanNo", txtPAN.Text);


        if (ds != null && ds.Tables.Count > 0)
        {
            dv = ds.Tables[0].DefaultView;
            dv1 = ds.Tables[1].DefaultView;
            dv2 = ds.Tables[2].DefaultView;

            // Single quotes are doubled because these values go inside quoted RowFilter literals;
            // for example O'Neil becomes O''Neil.
            string sDob = txtDOB.Text.Replace("'", "''");
            string sMobile = txtMobile.Text.Replace("'", "''");
            string sEmail = txtEmail.Text.Replace("'", "''");

            dv.RowFilter = "birth='" + sDob + "'";

            if (dv.Count > 0)
            {
                isAvailable = true;
            }

            dv1.RowFilter = "mobile='" + sMobile + "' or email='" + sEmail + "'";
            if (dv1.Count > 0)
            {
                isConfirmed = true;
            }


            dv2.RowFilter = "mobile='" + sMobile + "' or mailid1='" + sEmail + "' or mailid2='" + sEmail + "'";
            if (dv2.Count > 0)
            {
                isConfirmed = true;
            }
        }
        if (!isAvailable)
        {
            Label1.Text = "Record Not Available for this PAN No.";
        }

        return isAvailable;
    }
    protected void btnCreateUser_Click(object sender, EventArgs e)
    {

        if (ValidateClient())
        {

            Boolean isTemp = false;
            // Narrows the birth-date match to the row with the highest positive nameid. For
            // example, if the matching rows have nameid 2 and 5, the filter gains " and nameid=5".
            dv.RowFilter = dv.RowFilter + " and nameid=" + dv.Table.Compute("max(nameid)", dv.RowFilter + " and nameid>0").ToString();
            string txtUserName = txtPAN.Text.ToUpper().Trim();
            string txtNm = dv[0]["name"].ToString();
            string txtMail = txtEmail.Text;
            string txtMbl = txtMobile.Text;
            int UserLevel = 3;
            CalriMex.CoUserSettings cus = new CalriMex.CoUserSettings();
            int ParentId = cus.getUserId("admin");
            int iVT = 1;


            // The parameter names are given in one string separated by ~, in the same order as the
            // values after it. IsActive is passed as false, so the new user starts inactive.
            DataSet ds1 = dcn.FillDataset("AddUser", "@username~@password~@FirstName~@UserLevel~@ParentId~@email~@istmplapp~@iVerType~@mobile~@IsActive~@SetDefaultGroup~@IsUserRequested", txtUserName, OfficeUserLocal.Encrypt(txtBelvanex.Text), txtNm, UserLevel, ParentId, txtMail, isTemp, iVT, txtMbl, false, 1, 1);
            int userid = 0;
            if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Columns.Contains("userid"))
            {
                userid = Convert.ToInt32(ds1.Tables[0].Rows[0]["userid"].ToString());
            }



            if (userid > 0)
            {

                // Takes the distinct codeno values of the narrowed view, so each code gets one
                // permission call.
                DataTable dt = dv.ToTable(true, "codeno");

                foreach (DataRowView dr in dt.DefaultView)
                {
                    string sCode = dr[0].ToString();

                    dcn.ExecNonQry("uspUserPartyPermission", "@Qtype~@UserGroupId~@UserType~@CodeGroup~@CodeType", 1, userid, 0, sCode, 1);

                }


            }

            tblDisplay.Visible = true;
            tblDtl.Visible = false;
            if (userid > 0)
            {
                LblRes.Text += "<BR>";
                LblRes.Text += "<BR><BR><BR>User Successfully Created but <BR><BR> <B>Not Activated</b>!  <BR><BR>Please Contact Your (CA) Administrator to Active User";

            }
            else
            {
                LblRes.Text = "User Not Created";
            }

        }
    }
}

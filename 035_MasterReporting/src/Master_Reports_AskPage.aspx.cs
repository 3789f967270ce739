/*
 * Collects report criteria in a dialog page and returns them to the opener through the client
 * function retVlu. Page_Load reads RetType from the query string; if there is no query string at
 * all, it immediately calls retVlu with an empty string. On first load only, RetType chooses the
 * order-by choices that FillComb adds to DdlOrder and, for types 1 and 3, shows the two date boxes
 * through visCtrl. Button1_Click joins both boxes and the chosen order value into one
 * tilde-separated string for retVlu.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class Master_Reports_AskPage : System.Web.UI.Page
{
    /// <summary>
    /// Stays 0 when RetType is absent, so no case in the switch matches and no controls are filled.
    /// </summary>
    int retType;
    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {

        frn = new frontEndFunctions(2);  // For front End Functions
        frn.ManagePageKeyDown(this);  // To get Client Side Click Events Frm server Side...

        if (Request.QueryString.Count > 0)
        {
            // A missing RetType key converts to 0, and a non-numeric value throws a
            // FormatException.
            retType = Convert.ToInt16(Request.QueryString["RetType"]);
        }
        else
        {
            //RetType=1 : Date Critaria AND Order By
            //RetType=2 : Order By
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "retVlu('');", true);  // Return to Client...
        }

        // The items are added only on the first load, so postbacks do not add the same order
        // entries again.
        if (!IsPostBack)
        {
            switch (retType)
            {
                case 1:
                    
                    FillComb("CodeNo", "Name", "Pan~paccno");
                    LblHead.Text = "Enter Date Critaria";
                    visCtrl(Label1, "Date From", TextBox1, 1);
                    visCtrl(Label2, "Date To", TextBox2, 1);
                    LblMsg.Text = "Keep Blank and click OK for All Records";

                    break;
                case 2:

                    FillComb("CodeNo", "Name");
                    break;
                case 3:

                    FillComb("CodeNo", "Name");

                    LblHead.Text = "Enter Date Critaria";
                    visCtrl(Label1, "Date From", TextBox1, 1);
                    visCtrl(Label2, "Date To", TextBox2, 1);
                    LblMsg.Text = "Keep Blank and click OK for All Records";
                    break;
                case 4:

                    FillComb("CodeNo", "Name");
                    break;
                default:
                    break;
            }
        }
    }
    private void FillComb(params string[] Ary)
    {
        for (int i = 0; i < Ary.Length; i++)
        {
            string T = Ary[i];
            string Txt = "";
            string Val = T;
            // Splits an entry into its text and its value. For example, "Pan~paccno" gives the
            // text "Pan" and the value "paccno", while "CodeNo" uses "CodeNo" for both.
            string[] A1 = T.Split('~');

            Txt = A1[0];
            Val = Txt;

            if (A1.Length > 1)
                Val = A1[1];

            DdlOrder.Items.Add(new ListItem(Txt, Val));
        }
    }

    private void visCtrl(Label lb, string cap, TextBox tb, int ty)
    {
        //Ty=0 -> NO Textbox Filter
        //Ty=1 -> Date Filter
        //Ty=2 -> Amount Filter
        //Ty=3 -> Keep Blank Filter

        lb.Text = cap;
        lb.Visible = true;
        tb.Visible = true;


        switch (ty)
        {
            case 0:

                break;
            case 1:
                frn.SetDateText(tb);
                break;
            case 2:
                frn.SetDigitText(tb);
                break;
            case 3:

                break;
            default:
                break;
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string T = "";
        // Dates "a" and "b" with the order value "Name" give "a~b~~Name", which leaves the third
        // field empty.
        T = TextBox1.Text + "~" + TextBox2.Text + "~~" + DdlOrder.SelectedValue;

        // Encoding keeps quotes in the user's text from ending the single-quoted script literal.
        System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "retVlu('" + HttpUtility.JavaScriptStringEncode(T) + "');", true);  // Return to Client...
    }
}

/*
 * Handles the postback of a TAN registration form. Page_Load takes the deductor code from session,
 * passes the posted fields to EtanReg.RegisteruserTan and acts on the result. On success it shows
 * the registration number, and UpdateTan_Reg_No saves that number and the posted credentials
 * against the deductor code through a stored procedure. When the registration object sets
 * IncorrectInput, the HTML form it returned is rewritten to post back to this page, refilled with
 * the user's entries, and written into the browser. Page_Load must set the shared CodeNo field
 * before the update runs.
 */
using System;
using System.Configuration.Provider;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using CO.EFILE;

public class Master_OfficeAssistance_ReturnPage : System.Web.UI.Page
{
    protected Label lblResult;
    protected HtmlForm form1;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Deductor code shared by Page_Load and UpdateTan_Reg_No. It stays empty unless Page_Load
    /// finds one in session.
    /// </summary>
    string CodeNo="";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The CodeNo session value wins over DeductorCode. If neither is present, CodeNo stays
        // empty and the check below stops the request.
        if (Session["CodeNo"] != null)
        {
            CodeNo = Session["CodeNo"].ToString();
        }
        else if (Session["DeductorCode"] != null)
        {
            CodeNo = Session["DeductorCode"].ToString();
        }
       
        try
        {
            // An empty or blank code shows an alert and returns before any registration call or
            // database write.
            if(CodeNo.Trim()=="")
            { 
                  ClientScript.RegisterStartupScript(this.GetType(), "key", "alert('Decuctore Code not found.');", true);
                  return;
            }
            EtanReg obj_EtanReg = new EtanReg();
            string formMsg = "";
            // Both values stay "0" unless the posted userCategory is one of the letters tested
            // below.
            string userStateRB = "0";
            string userMinistryNameR = "0";

            // Builds a six-character financial-year code from the first four characters of
            // stmtFinyr. The year is advanced by one, and its last two digits plus one are
            // appended, zero-padded to two places. For example "2023-24" gives 2024, then "24"
            // becomes 25, so finyear is "202425". "2007-08" gives 2008, then "08" becomes 9 and is
            // padded to "09", giving "200809".
            string finyear = System.Convert.ToString((System.Convert.ToInt32(Request.Form["stmtFinyr"].Substring(0, 4)) + 1)) + (System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToString(System.Convert.ToInt32(Request.Form["stmtFinyr"].Substring(0, 4)) + 1).Substring(2, 2)) + 1).Length == 1 ? "0" + System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToString(System.Convert.ToInt32(Request.Form["stmtFinyr"].Substring(0, 4)) + 1).Substring(2, 2)) + 1) : System.Convert.ToString(System.Convert.ToInt32(System.Convert.ToString(System.Convert.ToInt32(Request.Form["stmtFinyr"].Substring(0, 4)) + 1).Substring(2, 2)) + 1));

            // Only categories S, E, H and N send the posted state as the separate state argument.
            // E and H also appear in the ministry list below, so they send both values.
            if ((Request.Form["userCategory"].Equals("S") || Request.Form["userCategory"].Equals("E") || Request.Form["userCategory"].Equals("H") || Request.Form["userCategory"]
                            .Equals("N")))
            {
                userStateRB = Request.Form["userState"];
            }

            if ((Request.Form["userCategory"].Equals("A") || Request.Form["userCategory"]
                            .Equals("D") || Request.Form["userCategory"].Equals("E") || Request.Form["userCategory"].Equals("G") || Request.Form["userCategory"].Equals("H") || Request.Form["userCategory"].Equals("L") || Request.Form["userCategory"]
                            .Equals("N")))
            {
                userMinistryNameR = Request.Form["userMinistryName"];
            }

                // The branches below read the by-ref formMsg in three ways. On success it is the
                // registration number. When IncorrectInput is set it is the form HTML to show
                // again. Otherwise it is a message shown as it stands.
                bool result = obj_EtanReg.RegisteruserTan(
                    finyear,
                    Request.Form["stmtChalnAmt"],
                    Request.Form["stmtFinyr"],
                    Request.Form["stmtFormNo"],
                    Request.Form["stmtnoOfChaln"],
                    Request.Form["stmtNoofDed"],
                    Request.Form["stmtPeriod"],
                    Request.Form["stmtRRDate"],
                    Request.Form["stmtRRN"],
                    Request.Form["stmtTotAmtPaid"],
                    Request.Form["stmtTotITax"],
                    Request.Form["stmtTotTaxDep"],
                    "REGULAR", "SUBMIT", "", 
                    Request.Form["userAddr1"], Request.Form["userAddr2"],
                    Request.Form["userAddr3"], Request.Form["userAddr4"],
                    Request.Form["userAddr5"], Request.Form["userCategory"], Request.Form["userDdOCode"],
                    Request.Form["userDdoReg"], Request.Form["userDesig"], Request.Form["userEmail"],
                    Request.Form["userEmail1"], userMinistryNameR,
                    Request.Form["userMob"], Request.Form["userName"],
                    "", Request.Form["userPan"],
                    Request.Form["userPaoCode"], Request.Form["userPaoReg"],
                    Request.Form["userPhone"], Request.Form["userPin"],
                    Request.Form["userResName"], Request.Form["userState"],
                    userStateRB, Request.Form["userStd"], Request.Form["userTan"],
                    Request.Form["UserId"], Request.Form["Password"], Request.Form["Question"], Request.Form["Answer"],
                    ref formMsg);  
               
            if (result)
            {
                lblResult.Text = "Registered Successfully <p> Tan Registeration Number is : " + formMsg;
                // The label is set before the update. If the update throws, its catch replaces
                // this text with a combined success-and-error message.
                UpdateTan_Reg_No(formMsg);
            }
            else if (obj_EtanReg.IncorrectInput)
            {
                String retUrl = Request.Url.ToString().Substring(0, Request.Url.ToString().LastIndexOf("/") + 1);
                formMsg = formMsg.Replace(@"<form name=""tanRegistrationForm"" method=""Post"" action=""/TIN/registerTan.do?edit=true"">"
                        , @"<form name=""tanRegistrationForm"" method=""Post"" action=""" + retUrl + @"ReturnPage.aspx"">");
                formMsg = formMsg.Replace(@"<IMG src=""/TINPhase2/jsFiles/calendar.gif"" Alt=""Click To View Calendar"" border=0>", "");

                // Refills the first three password-type inputs in order by inserting text right
                // after each value=" attribute. The first two get the posted Password and the
                // third gets the posted Answer. Each value is attribute-encoded so quotes cannot
                // end the attribute early.
                int currentIndex = 0;
                int insertIndex = 0;
                currentIndex = formMsg.IndexOf("type=\"password\"", currentIndex);
                insertIndex = formMsg.IndexOf("value=\"", currentIndex);
                insertIndex = insertIndex + "value=\"".Length;
                formMsg = formMsg.Insert(insertIndex, HttpUtility.HtmlAttributeEncode(Request.Form["Password"]));
                // The search restarts from insertIndex, past the text just inserted, so the same
                // input is not found again.
                currentIndex = formMsg.IndexOf("type=\"password\"", insertIndex);
                insertIndex = formMsg.IndexOf("value=\"", currentIndex);
                insertIndex = insertIndex + "value=\"".Length;
                formMsg = formMsg.Insert(insertIndex, HttpUtility.HtmlAttributeEncode(Request.Form["Password"]));
                currentIndex = formMsg.IndexOf("type=\"password\"", insertIndex);
                insertIndex = formMsg.IndexOf("value=\"", currentIndex);
                insertIndex = insertIndex + "value=\"".Length;
                formMsg = formMsg.Insert(insertIndex, HttpUtility.HtmlAttributeEncode(Request.Form["Answer"]));
                // When no password was posted, the returned "Password is not ... valid" error text
                // is cut out, along with every "Confirm" word in the HTML.
                if (Request.Form["Password"].Trim().Equals(""))
                {
                    currentIndex = formMsg.IndexOf("Password is not  ");
                    if (currentIndex != -1)
                    {
                        insertIndex = formMsg.IndexOf("valid.Please enter the valid value", currentIndex);
                        insertIndex = insertIndex + "valid.Please enter the valid value".Length;
                        if (insertIndex > currentIndex)
                        {
                            // The cut covers from the start of the error text to the end of its
                            // closing phrase.
                            formMsg = formMsg.Replace(formMsg.Substring(currentIndex, insertIndex - currentIndex), "");
                        }
                        formMsg = formMsg.Replace("Confirm", "");
                    }

                }
                // This runs after all three values are inserted, because the insertion above finds
                // its targets by the password type attribute.
                formMsg = formMsg.Replace("type=\"password\"", "type=\"text\"");
                if ((Request.Form["userCategory"].Equals("A") || Request.Form["userCategory"]
                        .Equals("D") || Request.Form["userCategory"].Equals("E") || Request.Form["userCategory"].Equals("G") || Request.Form["userCategory"].Equals("H") || Request.Form["userCategory"].Equals("L") || Request.Form["userCategory"]
                        .Equals("N")))
                {
                    // For the ministry categories, removes the disabled attribute from the
                    // ministry-name field so the user can edit it on resubmission.
                    formMsg = formMsg.Replace("onblur=\"checkMinistryName()\" disabled=\"disabled\">",
                            "onblur=\"checkMinistryName()\" ");
                }
                // The form HTML is encoded as a JavaScript string literal so its quotes and line
                // breaks cannot break the single-quoted document.write call.
                string message = "document.write('Registration Failed <p>" + HttpUtility.JavaScriptStringEncode(formMsg) + "');";
                ClientScript.RegisterStartupScript(this.GetType(), "key", message, true);
            }
            else
            {
                // Neither success nor IncorrectInput: the returned message is shown as it stands.
                lblResult.Text = formMsg;
            }
        }
        catch (Exception ex)
        {
            // Any exception in the steps above ends up here, for example from a missing
            // userCategory field or stmtFinyr shorter than four characters. Only its message is
            // shown.
            lblResult.Text = ex.Message;
        }
    }

    // Prepare present Database connection
    Microsoft.Practices.EnterpriseLibrary.Data.Database DatadbMst;
    /// <summary>
    /// Saves the new registration number, with the posted user id, password, security question,
    /// answer and email, against CodeNo through the stored procedure. It reads Request.Form
    /// directly, so it only works inside the same postback that registered.
    /// </summary>
    private void UpdateTan_Reg_No(string TanRegNo)
    {
         try
        {
            CalriMex.Function.Function objCommFunction = new CalriMex.Function.Function();
            DatadbMst = objCommFunction.GetDatabaseConnection(2, DateTime.Now.Year);
            System.Data.Common.DbCommand cmdSave = DatadbMst.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");
             DatadbMst.AddInParameter(cmdSave, "@QType", System.Data.DbType.Int32, 9);
             DatadbMst.AddInParameter(cmdSave, "@DeductorCode", System.Data.DbType.String, CodeNo);
             DatadbMst.AddInParameter(cmdSave, "@Tan_Reg_No", System.Data.DbType.String, TanRegNo);
             DatadbMst.AddInParameter(cmdSave, "@Tan_UserId", System.Data.DbType.String, Request.Form["UserId"]);
             DatadbMst.AddInParameter(cmdSave, "@Tan_Password_new", System.Data.DbType.String, Request.Form["Password"]);
             DatadbMst.AddInParameter(cmdSave, "@Tan_Question", System.Data.DbType.String, Request.Form["Question"]);
             DatadbMst.AddInParameter(cmdSave, "@Tan_Answer", System.Data.DbType.String, Request.Form["Answer"]);
            DatadbMst.AddInParameter(cmdSave, "@Tan_Email", System.Data.DbType.String, Request.Form["userEmail"]);
            
             int j = DatadbMst.ExecuteNonQuery(cmdSave);
            // ExecuteNonQuery returns the affected row count. Zero or fewer rows means no record
            // matched, and the deductor code is shown in an alert.
            if (j <= 0)
            {

                ClientScript.RegisterStartupScript(this.GetType(), "key", "alert('" + HttpUtility.JavaScriptStringEncode(CodeNo) + "');", true);
            }
        }
        catch (Exception ex)
        {
            // The registration has already succeeded at this point, so the message keeps the
            // number and adds the update error.
            lblResult.Text ="Registered Successfully. Tan Registeration Number is : "+TanRegNo+", <p> Error occurred while updating : "+ex.Message;
        }
        
    }
}

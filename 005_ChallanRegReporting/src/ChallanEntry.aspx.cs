/*
 * Holds the state of a web page that requires session state: software and form identifiers, user
 * and ad identifiers, navigation flags, database and helper objects, and a collection of request
 * values.
 */
using System;

using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;


public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region [<VariableDeclaration>]
    public int softNo; 
    #endregion [</VariableDeclaration>]
    #region [<PrivateMethod>]
    
    private string frmno;
    private sSoftwares softType;
    private Int32 VatType;

    private int UserId;
    private String goToPage;
    private bool fromBSR;
    string sScript, DeductorCode,AssessmentYear;
    /// <summary>
    /// Fields declared with no access modifier, like these, are private by default in C#.
    /// </summary>
    int AdType, AdId;
    DataSet ds;
    private dataConnSQL dcn;
    private frontEndFunctions frn;
    bool ePayApp;
    private DataSet dstAd;
    private DataTable dtb;
    /// <summary>
    /// Starts as null, so any code reading it before a row is assigned must check for null.
    /// </summary>
    DataRow DeductorData = null;
    /// <summary>
    /// Public, like softNo, so code outside the page can read or replace it; a NameValueCollection
    /// can hold several values under one key.
    /// </summary>
    public System.Collections.Specialized.NameValueCollection ReqQry;
    #endregion [</PrivateMethod>]
}

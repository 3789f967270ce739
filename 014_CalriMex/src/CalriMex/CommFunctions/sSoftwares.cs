using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;




namespace CalriMex.CommFunctions
{
    #region constant declaration for maintain all softwares

    /// <summary>
    /// Values are shared, not unique: XBRL and Scan are both 10, Mail and Bill both 15, so
    /// converting 10 or 15 back to a name cannot tell the pair apart. 18 is unused.
    /// </summary>
    public enum sSoftwares
    {
        All = 0,
        Tax = 1,
        CompuTax = Tax,
        TDS = 2,
        BAL = 3,
        FBT = 4,
        Serve = 5,
        VAT = 6,
        ROC = 7,
        Cma = 8,
        Chk = 9,
        XBRL = 10,
        Scan = 10,
        PayRoll = 11,
        DMS = 12,
        Form = 13,
        Task = 14,
        Mail = 15,
        Bill=15,
        Gst = 16,
        Ftr = 17,
        Air=19,
        WTax = 20,
        Departmental = 98,

        Invoice = 21,
        Space = 22,

        PayrollESS = 162,
        PayrollAMI = 161

    }

    #endregion

}

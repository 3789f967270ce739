/*
 * Runs the uspPmContact stored procedure for a party code through a new connection helper and
 * returns the first table of the result, which holds the contact information.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;


namespace MasterReporting
{
    public class FilldataObjects
    {

        public DataTable FillContactInformation(string sCode)
        {
            dataConnSQL objSQlCon = new dataConnSQL(0, 0);// calls database function which manages database connecton
            DataSet sqlds = objSQlCon.FillDataset("uspPmContact", "@QType~@CodeNo", 5, sCode);
            return sqlds.Tables[0];
        }



    }
}

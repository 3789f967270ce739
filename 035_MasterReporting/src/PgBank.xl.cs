using System;
using System.Data;
using System.Data.Common;
using System.IO;

// The bank page's import of a party's accounts from a workbook (the half of the page that no file held): the first
// sheet, a heading row and then one account a row: bank, address, city, account no., account type, MICR, BSR code,
// IFSC, ECS (Y/N). Each row with a bank and an account number is saved as a new account of the party (UspBank Insert).
public partial class Forms_PgBank
{
    private bool ImportExcel()
    {
        int saved = 0;
        if (!FileUpload1.HasFile)
        {
            sMessage = "Select the Excel file to import.";
        }
        else
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Path.GetExtension(FileUpload1.FileName));
            FileUpload1.SaveAs(path);
            DataTable dt = new ImportExportLibrary.ExcelLib().FillExcelInTable(path, 1, 1, 1, 9, true);
            File.Delete(path);
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[0].ToString().Trim() == "" || dr[3].ToString().Trim() == "")
                        continue;
                    DbCommand dbCommand = DB.GetStoredProcCommand("UspBank");
                    DB.AddInParameter(dbCommand, "@QryType", DbType.String, "Insert");
                    DB.AddInParameter(dbCommand, "@Type", DbType.String, "");
                    DB.AddInParameter(dbCommand, "@CodeNo", DbType.String, Convert.ToString(ViewState["CodeNo"]));
                    DB.AddInParameter(dbCommand, "@bank", DbType.String, dr[0].ToString().Trim());
                    DB.AddInParameter(dbCommand, "@bankad", DbType.String, dr[1].ToString().Trim());
                    DB.AddInParameter(dbCommand, "@bankcity", DbType.String, dr[2].ToString().Trim());
                    DB.AddInParameter(dbCommand, "@bankno", DbType.String, dr[3].ToString().Trim());
                    DB.AddInParameter(dbCommand, "@banktype", DbType.String, dr[4].ToString().Trim().ToUpper().StartsWith("S") ? "Saving" : "Current");
                    DB.AddInParameter(dbCommand, "@bankmicr", DbType.String, dr[5].ToString().Trim());
                    DB.AddInParameter(dbCommand, "@bsr_code", DbType.String, dr[6].ToString().Trim());
                    DB.AddInParameter(dbCommand, "@IFSCCode", DbType.String, dr[7].ToString().Trim().ToUpper());
                    DB.AddInParameter(dbCommand, "@ecs", DbType.String, dr[8].ToString().Trim().ToUpper().StartsWith("Y") ? "1" : "0");
                    DB.AddInParameter(dbCommand, "@country", DbType.String, "INDIA");
                    DB.AddInParameter(dbCommand, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
                    CalriMex.PrideDorDb.ExecuteNonQuery(DB, dbCommand);
                    saved++;
                }
            sMessage = saved + " account(s) imported.";
        }
        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "import", "alert('" + sMessage + "');", true);
        return saved > 0;
    }
}

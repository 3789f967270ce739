/*
 * Works out the next document id for a scanned image and builds its file name from that id.
 */
using System;
using CO_DocLib;

public partial class CompuDMS_frmSaveScanDoc : System.Web.UI.Page
{
    #region--Variable Declaration

    dmsutil obj = new dmsutil();
    #endregion

    #region--Events
    protected void Page_Load(object sender, EventArgs e)
    {
        // The CASE turns the MAX of an empty table into 0.
        string nSql = "SELECT CASE WHEN MAX(Doc_id) IS NULL THEN 0 ELSE MAX(Doc_id) END FROM tbl_DMS_DocumentMain";

        int tmpmaxid;

        if (Session["SoftLevel"].ToString() == "Express")
            tmpmaxid = Convert.ToInt32(obj.GetDataScalerExpress(nSql));
        else
            tmpmaxid = Convert.ToInt32(obj.GetDataScalerCompact(nSql));

        // A maximum of 41 gives id 42 and the name "Dmsdoc42.bmp"; an empty table gives
        // "Dmsdoc1.bmp".
        if (tmpmaxid <= 0) 
            tmpmaxid = 1; 
        else 
            tmpmaxid = tmpmaxid + 1;

        string tempfilepath = "Dmsdoc" + tmpmaxid.ToString() + ".bmp";
    }

    #endregion
}

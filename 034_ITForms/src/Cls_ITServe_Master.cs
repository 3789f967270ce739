/*
 * Reads and updates form templates through the usp_srv_FormTemplate procedure. It also fills a
 * client's PAN, codes, contact numbers and notice address into page text boxes, using
 * usp_srv_FormMaster and the address lookups. Procedure parameters are named in one "~"-separated
 * string, followed by type and value pairs in the same order.
 */
using System;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public class Cls_ITServe_Master
{
  public string GetFormTemplate(int FormNo)
  {

    Cls_ITServe_GenFunc dataConn = new Cls_ITServe_GenFunc();
    return dataConn.ExecuteScaler(Cls_ITServe_GenFunc.SoftType.Master, "usp_srv_FormTemplate", "CalriMex", "@FormNo", DbType.Int32, FormNo).ToString();
  }

  public int SetFormTemplate(int FormNo, string FormData)
  {

    Cls_ITServe_GenFunc DtConn = new Cls_ITServe_GenFunc();
    // Values follow the order of the name list: QryType "Update", then the template text, then the
    // form number. The result is cast to int.
    return (int)DtConn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.NonQry, "CalriMex",
    "usp_srv_FormTemplate", "@QryType~@FormData~@FormNo", DbType.String, "Update",
    DbType.String, FormData, DbType.Int32, FormNo);

  }


  public void GetLinkFromServ(string ClintId, int Period, TextBox TxtPAN, TextBox TxtAssCode, TextBox TxtPCode, TextBox TxtEmail, TextBox TxtPhone, TextBox TxtFaxNo, TextBox txtNoticeAddApp)
  {
    // A Period of 0 is queried as 1.
    if (Period == 0)
      Period = 1;
    Cls_ITServe_GenFunc DtConn = new Cls_ITServe_GenFunc();
    DataSet Ds = (DataSet)DtConn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "CyleZo", "usp_srv_FormMaster", "@QryType~@CodeNo~@Period", DbType.String, "Select", DbType.String, ClintId, DbType.Int16, Period);
    if (Ds.Tables[0].Rows.Count > 0)
    {
      TxtPAN.Text = Ds.Tables[0].Rows[0]["PAN"].ToString(); TxtAssCode.Text = Ds.Tables[0].Rows[0]["STC"].ToString(); TxtPCode.Text = Ds.Tables[0].Rows[0]["PremisesCodeNo"].ToString();
      // The contact boxes are cleared first, so earlier values don't remain when the address
      // string has too few fields.
      TxtEmail.Text = ""; TxtPhone.Text = ""; TxtFaxNo.Text = "";
      int AddId = 0, AddType = 0;
      int.TryParse(Ds.Tables[0].Rows[0]["addressid"].ToString(), out AddId);
      int.TryParse(Ds.Tables[0].Rows[0]["addresstyp"].ToString(), out AddType);
      string str = ITForms.ClsITFORM.GetAddressDetailByIdAndCodeWithTild(ClintId, AddType, AddId);
      string[] aryIpAdr = str.Split('~');
      // The tilde string needs at least nine fields: 5 and 6 are phone numbers, 7 is fax and 8 is
      // email. When both phones are set they are joined as "123 , 456"; if field 5 is empty, only
      // field 6 is shown.
      if (aryIpAdr.Length > 8)
      {
        TxtEmail.Text = aryIpAdr[8].ToString();
        string strPhoneNo = "";
        strPhoneNo = aryIpAdr[5].ToString();
        if (aryIpAdr[6].ToString().Length > 0)
        {
          if (strPhoneNo.Length > 0)
            strPhoneNo = strPhoneNo + " , " + aryIpAdr[6].ToString();
          else
            strPhoneNo = aryIpAdr[6].ToString();
        }
        TxtPhone.Text = strPhoneNo;
        TxtFaxNo.Text = aryIpAdr[7].ToString();
      }
      txtNoticeAddApp.Text = ITForms.ClsITFORM.GetAddressDetailByIdAndCode(ClintId, AddType, AddId);
    }

  }
}

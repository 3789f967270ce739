using System;
using System.Data;
using CalriMex.CommFunctions;
using ITForms;

// The replace string that getofficeeditorcmdfile hands the office editor (no file held it; the departmental
// letters' editor, 027, writes its own over its fields): "[PLACE-HOLDER]<P>value<R>" for each place-holder of
// the formats, the ones the dashboard blanks in a blank format (ITForms.aspx.cs, GetRtfForBlank), filled from
// this page's fields: the party (GetNameDetailByCode), its addresses (GetAddressDetailByCode), the Rajasthan VAT
// registration's signatories (GetVat01B) and the service-tax registration.
public partial class ITForms_ajaxofficeeditor
{
    private string getreplacestring()
    {
        GetNameDetailByCode(codeNo);
        GetAddressDetailByCode(codeNo);
        int ayr = Convert.ToInt32(AssYr);
        AssYear = ayr + "-" + (ayr + 1);
        SYSDATE = DateTime.Now.ToShortDateString();
        if (_SoftId == "6")
            GetVat01B();
        if (_SoftId == "5" && ClsITFORM.IsDataBaseExist(ayr, 5))
        {
            DataSet ds = new dataConnSQL(5, ayr).FillDataset("usp_srv_FormMaster", "@QryType~@CodeNo~@Period", "ST2", codeNo, 0);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                UserSTCNo = ds.Tables[0].Rows[0]["STC"].ToString();
                SRVDIVISION = ds.Tables[0].Rows[0]["division"].ToString();
                SRVCOMM = ds.Tables[0].Rows[0]["commissionerate"].ToString();
            }
        }
        return "[NAME]<P>" + UserName + "<R>[PAN]<P>" + UserPan + "<R>[AYEAR]<P>" + AssYear + "<R>[ASYR]<P>" + AssYear +
            "<R>[STCNO]<P>" + UserSTCNo + "<R>[SRVDIVISION]<P>" + SRVDIVISION + "<R>[SRVCOMM]<P>" + SRVCOMM +
            "<R>[ADDRESS]<P>" + UserAddr + "<R>[SYSDATE]<P>" + SYSDATE + "<R>[PLACE]<P>" + UserCity + "<R>[WARD]<P>" + UserWard +
            "<R>[ASS_STATUS]<P>" + ASS_STATUS + "<R>[TIN]<P>" + TIN + "<R>[SNAME]<P>" + SNAME + "<R>[STATUS]<P>" + STATUS +
            "<R>[PRADDR]<P>" + PRADDR + "<R>[PRPIN]<P>" + PRPIN + "<R>[PMADDR]<P>" + PMADDR + "<R>[PMPIN]<P>" + PMPIN +
            "<R>[BADDR]<P>" + BADDR + "<R>[BPIN]<P>" + BPIN + "<R>[REGADDR]<P>" + REGADDR + "<R>[FIRMNAME]<P>" + FIRMNAME +
            "<R>[REGPIN]<P>" + REGPIN + "<R>[PHNO]<P>" + PHNO + "<R>[MOBNO]<P>" + MOBNO + "<R>[EMAIL]<P>" + EMAIL + "<R>[FAXNO]<P>" + FAXNO +
            "<R>[SIGNNAME]<P>" + SignName + "<R>[SIGNFATHER]<P>" + SignFather + "<R>[SIGNSTATUS]<P>" + SignStaus +
            "<R>[BUSSNAME]<P>" + BussName + "<R>[PO]<P>" + PO +
            "<R>[SIGNNAME_1]<P>" + SignName_1 + "<R>[SIGNNAME_2]<P>" + SignName_2 + "<R>[SIGNNAME_3]<P>" + SignName_3 +
            "<R>[SIGNSTATUS_1]<P>" + SignStaus_1 + "<R>[SIGNSTATUS_2]<P>" + SignStaus_2 + "<R>[SIGNSTATUS_3]<P>" + SignStaus_3 +
            "<R>[SIGNDOB_1]<P>" + SignDOB_1 + "<R>[SIGNDOB_2]<P>" + SignDOB_2 + "<R>[SIGNDOB_3]<P>" + SignDOB_3 +
            "<R>[SIGNADDR_1]<P>" + SignAddr_1 + "<R>[SIGNADDR_2]<P>" + SignAddr_2 + "<R>[SIGNADDR_3]<P>" + SignAddr_3 +
            "<R>[DAY]<P>" + DateTime.Now.Day.ToString("00") + "<R>[MONTH]<P>" + getMonthName(DateTime.Now.Month) +
            "<R>[YEAR]<P>" + DateTime.Now.Year.ToString("0000") + "<R>";
    }
}

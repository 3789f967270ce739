/*
 * Computes the amounts used to prefill a challan and writes them as a plain tilde-separated string
 * ending in 99. The FormNo query value picks a branch that opens a year-specific connection and
 * reads the tax, interest and other amounts for CodeNo, while form 280 with TypeofPayment 1
 * answers early from a quarterly column instead. The amounts fill a five-slot array, which a
 * user-level setup flag can replace with bifurcated amounts, and an additional amount read for
 * form 280 is reconciled against its stored total. Any exception other than the thread abort
 * raised by Response.End produces an all-zero reply.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;

public partial class ChallanRegister_getSwAmount : System.Web.UI.Page
{
    /// <summary>
    /// Reply text; its normal shape is five amount slots, the interest value, the other amount and
    /// a closing 99, all separated by tildes.
    /// </summary>
    private string writeValue = "";

    private NameValueCollection q;

    /// <summary>
    /// Reassigned by each form branch and again for the user setup lookup.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        string CodeNo = "";
        string FormName = "";
        string ChlYear = "";
        string Period = "";
        string ObjHead = "0";
        string PenaltyWT = "0";
        string TypeOfPayment = "0";
        string serviceId = "";
        string sbamt = "";
        string samt = "";
        try
        {
            // With no query string the reply is just 99.
            if (Request.QueryString.Count > 0)
            {
                q = Request.QueryString;
                CodeNo = q["CodeNo"];
                FormName = q["FormNo"];
                ChlYear = q["Year"];
                string SecId = q["SectionId"];
                string SecCode = q["SectionCode"];
                string Qtr = q["Qtr"];
                Period = q["Period"];
                if (q["Svc"] != null)
                    serviceId = q["Svc"];
                int CompanyId = 0;
                // Equals on a missing FormNo throws into the catch, whereas the later ==
                // comparisons just fall through.
                if (FormName.Equals("280"))
                {
                    dcn = new CalriMex.CommFunctions.dataConnSQL(1, Convert.ToInt16(ChlYear));
                    DataSet dsData = new DataSet();
                    string paymenttypeval = "";
                    paymenttypeval = q["TypeofPayment"];
                    if (paymenttypeval == "1")
                    {
                        dsData = dcn.FillDataset("select *,isnull(BL1,0)+isnull(BL2,0)+isnull(BL3,0)+isnull(BL4,0) as adtax from tbl_OFS_Ad where codeno='" + (CodeNo ?? "").Replace("'", "''") + "'", System.Data.CommandType.Text);
                        if (dsData.Tables[0].Rows.Count > 0)
                        {
                            DataRow row = dsData.Tables[0].Rows[0];
                            int Quantum = 1;
                            // A non-numeric Qtr makes TryParse set Quantum to 0, so no column
                            // matches and the reply carries 0; a missing Qtr throws into the
                            // catch.
                            int.TryParse(q["Qtr"].ToString(), out Quantum);
                            string ResultData = "0";

                            // Only the requested quarter's column is returned: Qtr 2 with BL2 =
                            // 1500 gives 1500~0~0~0~1500~0~0~99.
                            if (Quantum == 1)
                                ResultData = row["BL1"].ToString();
                            if (Quantum == 2)
                                ResultData = row["BL2"].ToString();
                            if (Quantum == 3)
                                ResultData = row["BL3"].ToString();
                            if (Quantum == 4)
                                ResultData = row["BL4"].ToString();
                            // Negative column values are sent as 0.
                            if (ResultData.Contains("-"))
                                ResultData = "0";
                            writeValue = ResultData + "~0~0~0~" + ResultData + "~0~0~99";
                        }
                        else
                            writeValue = "0~0~0~0~0~0~0~99";
                        Response.Write(writeValue);
                        Response.Flush();
                        // Response.End raises ThreadAbortException, which the catch filter lets
                        // through, so this reply is not replaced by the error string.
                        Response.End();
                        return;
                    }

                    // The first row supplies dutaxnt as the tax and interestAmt as the interest.
                    dsData = dcn.FillDataset("usp_ch_getSelfAssAmount", "@ClientId", new object[] { CodeNo });
                    if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                    {
                        ObjHead = dsData.Tables[0].Rows[0]["dutaxnt"].ToString();
                        PenaltyWT = dsData.Tables[0].Rows[0]["interestAmt"].ToString();
                        // duother is added into the totals only for challan years after 2013;
                        // earlier years keep the "0" default.
                        if (Convert.ToInt16(ChlYear) > 2013)
                            TypeOfPayment = dsData.Tables[0].Rows[0]["duother"].ToString();
                    }
                    //get TaxNt amount
                    dsData = dcn.FillDataset("select TaxNtAddl,TotalTaxNt from tbl_tax_itru where codeno='" + (CodeNo ?? "").Replace("'", "''") + "'", System.Data.CommandType.Text);
                    // sbamt and samt stay empty when no row exists, which keeps the reconciliation
                    // below switched off.
                    if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                    {
                        sbamt = dsData.Tables[0].Rows[0]["TaxNtAddl"].ToString();
                        samt = dsData.Tables[0].Rows[0]["TotalTaxNt"].ToString();
                    }
                    // CompanyId is consumed only by getBifurcatedAmount; forms 282 and MPVAT1 set
                    // it but skip bifurcation.
                    CompanyId = 1;
                }
                else if (FormName == "282")
                {
                    dcn = new CalriMex.CommFunctions.dataConnSQL(1, Convert.ToInt16(ChlYear));
                    int exempt = 50000;
                    // The commas on both sides force a whole-value match: Status 13 gives ",13,"
                    // and drops the exemption to 0, while Status 1 gives ",1," and keeps 50000.
                    // TStatus is checked only when Status is absent or not in the list.
                    if ((Session["Status"] != null) && (",12,13,14,".Contains("," + Session["Status"].ToString() + ",")))
                        exempt = 0;
                    else if ((Session["TStatus"] != null) && (",12,13,14,".Contains("," + Session["TStatus"].ToString() + ",")))
                        exempt = 0;
                    DataSet dsData = dcn.FillDataset("Usp_wtx_WealthTaxPayable", "@ClientId~@exempt~@AssYear", new object[] { CodeNo, exempt, Convert.ToInt16(ChlYear) });
                    if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                    {
                        // DBNull columns leave the "0" defaults in place.
                        if (!DBNull.Value.Equals(dsData.Tables[0].Rows[0]["taxpayable"]))
                            ObjHead = dsData.Tables[0].Rows[0]["taxpayable"].ToString();
                        if (!DBNull.Value.Equals(dsData.Tables[0].Rows[0]["interestAmt"]))
                            PenaltyWT = dsData.Tables[0].Rows[0]["interestAmt"].ToString();
                    }
                    CompanyId = 1;
                }
                else if (FormName == "283")
                {
                    dcn = new CalriMex.CommFunctions.dataConnSQL((int)CalriMex.CommFunctions.sSoftwares.FBT, Convert.ToInt16(ChlYear));

                    DataSet dsData = dcn.FillDataset("usp_fbt_gettaxdetails", "@ClientId~@Assyear~@Forchallan", new object[] { CodeNo, ChlYear, 1 });

                    if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                    {
                        // Columns are read by position: the first is the tax, the second the
                        // interest.
                        ObjHead = dsData.Tables[0].Rows[0][0].ToString();
                        PenaltyWT = dsData.Tables[0].Rows[0][1].ToString();
                    }
                    CompanyId = 4;
                }
                else if (FormName == "MPVAT1")
                {
                    dcn = new CalriMex.CommFunctions.dataConnSQL(63, Convert.ToInt16(ChlYear));
                    CalriMex.DBConnect.GetDbName();
                    // QryType mapping: TaxApp 16 gives 1, 17 gives 3, or 4 when F10 is Form-9, 20
                    // gives 2, 19 gives 5, and any other or missing TaxApp keeps 1.
                    int i1 = 1;
                    // setting form no--> 16-MPVAT (direct assessment),17-MPVAT(4th qtr tds) ,18-MPVAT 5(extended deadline)
                    if (q["TaxApp"] != null)
                    {
                        int i2 = 0;
                        if (q["F10"] != null && q["F10"] == "Form-9")
                            i2 = 1;
                        switch (q["TaxApp"])
                        {
                            case "16":
                                i1 = 1;
                                break;
                            case "17":
                                i1 = 3 + i2;
                                break;
                            case "20":
                                i1 = 2;
                                break;
                            case "19":
                                i1 = 5;
                                break;
                            default:
                                break;
                        }
                    }


                    DataSet dsData = dcn.FillDataset("usp_mpvat_Form10_TaxPayable ", "@ClientId~@QryType~@Period~@Year", new object[] { CodeNo, i1, Period, ChlYear });
                    if (dsData != null && dsData.Tables.Count > 0)
                    {
                        // Amounts come from the last result set the procedure returns, using the
                        // first two columns of its first row.
                        if (dsData.Tables[dsData.Tables.Count - 1].Rows.Count > 0)
                        {
                            ObjHead = dsData.Tables[dsData.Tables.Count - 1].Rows[0][0].ToString();
                            PenaltyWT = dsData.Tables[dsData.Tables.Count - 1].Rows[0][1].ToString();
                        }

                    }
                    CompanyId = 6;
                }

                else if (FormName == "TR-6 / GAR 7")
                {
                    dcn = new CalriMex.CommFunctions.dataConnSQL((int)CalriMex.CommFunctions.sSoftwares.Serve, Convert.ToInt16(ChlYear));
                    CalriMex.DBConnect.GetDbName();
                    // serviceId is empty when Svc is absent; this form carries no interest, so
                    // PenaltyWT stays 0.
                    DataSet ds = dcn.FillDataset("usp_srv_gettaxpayable ", "@CodeNo~@Monthid~@CatId", new object[] { CodeNo, Period, serviceId });
                    ObjHead = "0";
                    PenaltyWT = "0";
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        ObjHead = ds.Tables[0].Rows[0][0].ToString();
                        PenaltyWT = "0";
                    }
                    CompanyId = 5;
                }
                writeValue = "0~0~0~0~0~";

                double dutaxwtTds = 0;
                double dutaxwtEd = 0;
                double dutaxwTotal = 0;

                // The additional amount is parsed only when form 280 found a tbl_tax_itru row;
                // otherwise dutaxwtEd stays 0 and the plain totals below apply. A failed TryParse
                // also leaves 0.
                if (sbamt != "")
                {
                    double.TryParse(ObjHead, out dutaxwtTds);
                    double.TryParse(sbamt, out dutaxwtEd);
                }
                if (samt != "")
                    double.TryParse(samt, out dutaxwTotal);

                double[] ResultSet = new double[5];
                ResultSet[0] = Convert.ToDouble(ObjHead); // dutax
                ResultSet[1] = 0;						  //duintr
                ResultSet[2] = 0;						  //duintr2    
                ResultSet[3] = 0;						  //duintr3
                // Grand total example: tax 1000, interest 50, other 0 and additional 30 give 1080.
                if (dutaxwtEd > 0)
                    ResultSet[4] = Convert.ToDouble(ObjHead) + Convert.ToDouble(PenaltyWT) + Convert.ToDouble(TypeOfPayment) + dutaxwtEd;
                else
                    ResultSet[4] = Convert.ToDouble(ObjHead) + Convert.ToDouble(PenaltyWT) + Convert.ToDouble(TypeOfPayment);

                //bifurcation calculation of dutax
                if (FormName != "MPVAT1" && FormName != "282")
                {
                    int iUserId = 0;

                    // Convert.ToInt32 of a missing session value yields 0, which is still passed
                    // to the setup lookup.
                    iUserId = Convert.ToInt32(Session["UserId"]);
                    dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                    // Bifurcation runs only when the user's setup row has BifurcateChallanAmount
                    // equal to 1; a missing row or DBNull keeps the plain array.
                    DataSet dstemp = dcn.FillDataset("usp_Coo_DefaultSetup", "@QType~@UserId", new object[] { 0, iUserId });
                    if (dstemp != null && dstemp.Tables.Count > 0 && dstemp.Tables[0].Rows.Count > 0)
                        if (!(DBNull.Value.Equals(dstemp.Tables[0].Rows[0]["BifurcateChallanAmount"])))
                            if (Convert.ToInt16(dstemp.Tables[0].Rows[0]["BifurcateChallanAmount"]) == 1)
                            {
                                // The whole array is replaced. Slot 4 returned by
                                // getBifurcatedAmount becomes the base to which interest, the
                                // other amount and any additional amount are added, and slots 0 to
                                // 4 are read later, so the result needs at least five entries.
                                ResultSet = new Challan().getBifurcatedAmount(CompanyId, Convert.ToDouble(Convert.ToDouble(ObjHead)));

                                if (dutaxwtEd > 0)
                                    ResultSet[4] = ResultSet[4] + Convert.ToDouble(PenaltyWT) + Convert.ToDouble(TypeOfPayment) + dutaxwtEd;
                                else
                                    ResultSet[4] = ResultSet[4] + Convert.ToDouble(PenaltyWT) + Convert.ToDouble(TypeOfPayment);
                            }
                }

                if (dutaxwtEd > 0)   // this block for IT company whether dutax sbcess educess and total tax not mimatch
                {
                    double PenaltyWT1 = 0;
                    double TypeOfPayment1 = 0;

                    double Twt12 = 0;
                    // Blank values become "0" here so the echoed interest and other fields are not
                    // empty.
                    if (PenaltyWT == "") PenaltyWT = "0";
                    if (TypeOfPayment == "") TypeOfPayment = "0";
                    double.TryParse(PenaltyWT, out PenaltyWT1);
                    double.TryParse(TypeOfPayment, out TypeOfPayment1);

                    // Recomputes the total from its parts so it can be compared with TotalTaxNt
                    // read for form 280.
                    Twt12 = (ResultSet[0] + dutaxwtEd + ResultSet[1] + ResultSet[2] + ResultSet[3] + PenaltyWT1 + TypeOfPayment1);
                    if (Twt12 == dutaxwTotal)
                        writeValue = (ResultSet[0] + dutaxwtEd) + "~" + ResultSet[1] + "~" + ResultSet[2] + "~" + ResultSet[3] + "~" + ResultSet[4] + "~" + PenaltyWT + "~" + TypeOfPayment + "~";
                    else
                    {
                        double diffAmt = 0;
                        // On a mismatch the difference is absorbed by the additional amount: parts
                        // 1000 + 30 + 50 = 1080 against a stored 1075 give diffAmt 5, dutaxwtEd
                        // 25, a first field of 1025 and slot 4 of 1075.
                        diffAmt = Twt12 - dutaxwTotal;

                        dutaxwtEd = dutaxwtEd - diffAmt;

                        ResultSet[4] = ResultSet[0] + dutaxwtEd + ResultSet[1] + ResultSet[2] + ResultSet[3] + PenaltyWT1 + TypeOfPayment1;

                        writeValue = (ResultSet[0] + dutaxwtEd) + "~" + ResultSet[1] + "~" + ResultSet[2] + "~" + ResultSet[3] + "~" + ResultSet[4] + "~" + PenaltyWT + "~" + TypeOfPayment + "~";
                    }
                }
                else
                    writeValue = ResultSet[0] + "~" + ResultSet[1] + "~" + ResultSet[2] + "~" + ResultSet[3] + "~" +
                            ResultSet[4] + "~" + PenaltyWT + "~" + TypeOfPayment + "~";
            }
            // Every reply that gets here ends in 99, whether or not a form branch ran.
            writeValue += "99";
        }
        catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
        {
            // All-zero fallback for any failure, including unparseable amounts, a missing FormNo
            // or a failed database call; the exception is written to trace output.
            writeValue = "0~0~0~0~0~0~0~99~";
            System.Diagnostics.Trace.TraceError(ex.ToString());
        }
        Response.Write(writeValue);
        Response.Flush();
        Response.End();
    }
}

using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// 80GGA donations (table GGA80 of the readers' Get80GGGA) go into TblAnnexture as '80GGA' rows, as Import80G
        /// does for 80G; from assessment year 2020, when Import80G no longer writes the 80GGA deduction, the eligible
        /// total goes into TblDedSection.
        /// </summary>
        private void Import80GGA()
        {
            if (!ds.Tables.Contains("GGA80") || ds.Tables["GGA80"].Rows.Count == 0) return;
            DataTable dt = ds.Tables["GGA80"];
            decimal eligible = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string nm = GetColValue(dt, i, "DonName");
                string ads = GetColValue(dt, i, "Address");
                if (nm.Length > 150) nm = nm.Substring(0, 150);
                if (ads.Length > 75) ads = ads.Substring(0, 75);
                sCommand = "insert into TblAnnexture (ClientId, HeadId, [Description], PANDonee, [Address], City, StateCode, Pin, Amount, MinorId, [AmountCash]) " +
                    "VALUES (@Clientid,'80GGA',@Description,@PANDonee,@Address,@City,@State,@Pin,@DonationAmtOtherMode, 0, @DonationAmtCash)";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetDonParams(dt, i, nm, GetColValue(dt, i, "DonPAN"), ads, "DonationAmtOtherMode", "DonationAmtCash"));
                eligible += Convert.ToDecimal(GetColValue(dt, i, "EligibleDonationAmt", "0"), System.Globalization.CultureInfo.InvariantCulture);
            }
            if (iayear >= 2020 && eligible > 0)
            {
                sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@Clientid,'80GGA','Deduction u/s 80GGA',@Amount)";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@Clientid", sclientid), new SqlParameter("@Amount", eligible));
            }
        }

        /// <summary>The presumptive business and profession amounts (44AD, 44ADA) of ITR-4's TblFX into tbl_tax_balpl44ad.</summary>
        private void ImportTableFX()
        {
            if (ds.Tables.Contains("TblFX") && ds.Tables["TblFX"].Rows.Count > 0)
                Update44AD(ds.Tables["TblFX"], "GrsTrnOverOrReceipt", "TotPersumptiveInc44AD");
        }

        /// <summary>The presumptive business of ITR-4S (its ScheduleBP) into tbl_tax_balpl44ad, with the balance-sheet amounts as ImportBL writes them.</summary>
        private void ImportBusiness4S()
        {
            if (!ds.Tables.Contains("ScheduleBP") || ds.Tables["ScheduleBP"].Rows.Count == 0) return;
            DataTable dt = ds.Tables["ScheduleBP"];
            Update44AD(dt, "GrsTrnOverOrReceipt44AD", "TotPersumptiveInc44AD");
            sCommand = "update tbl_tax_balpl44ad set BSAmt20=@TotSundryDbtAmt, BSAmt15=@TotSundryCrdAmt, BSAmt19=@TotStkInTradAmt, BSAmt22=@CashBalAmt where codeno=@Clientid";
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "TotSundryDbtAmt", "TotSundryCrdAmt", "TotStkInTradAmt", "CashBalAmt"));
        }

        private void Update44AD(DataTable dt, string receipts, string income)
        {
            sCommand = "if not exists (select codeno from tbl_tax_balpl44ad where codeno=@Clientid) insert into tbl_tax_balpl44ad(codeno) values(@Clientid)";
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0));
            sCommand = "update tbl_tax_balpl44ad set PLAmt52a=@" + receipts + ", PLAmt52abank=@GrsTrnOverBank, PLAmt52d=@" + income +
                ", PLAmt52a1=@GrsTrnOverOrReceipt44ADA, PLAmt52d1=@TotPersumptiveInc44ADA where codeno=@Clientid";
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, receipts, "GrsTrnOverBank", income, "GrsTrnOverOrReceipt44ADA", "TotPersumptiveInc44ADA"));
        }
    }
}

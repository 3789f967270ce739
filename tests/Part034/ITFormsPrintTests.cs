using System.Data;
using RTFDoc;
using Xunit;

namespace Tests.Part034
{
    // 034's print classes as the dashboard's preview calls them: the saved form's DataSet in, the form as RTF out.
    public class ITFormsPrintTests
    {
        static DataTable Table(string columns, params object[][] rows)
        {
            var t = new DataTable();
            foreach (string c in columns.Split(',')) t.Columns.Add(c);
            foreach (object[] r in rows) t.Rows.Add(r);
            return t;
        }

        static DataSet Set(DataTable t)
        {
            var ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        static string Close(RTF rtf)
        {
            byte open = 1, app = 0;
            bool ro = true, ask = true;
            return rtf.closeRTFWeb(ref open, ref app, ref ro, ref ask);
        }

        [Fact]
        public void Form12BBPrintsTheEmployeeAndEachKindOfClaim()
        {
            var form = Table("FinYear,Rentpaid,Rentpaid_Evidence,landlord_name,landlord_address,landlord_pan,ltc,ltc_Evidence,Interest_lender,Interest_lender_ev,lender_name,lender_Address,lender_pan,lender_pan_type,lender_other,verifyName,verifyFatName,verifyFullname,verifyDesignation,verifyplace,verifyDate",
                new object[] { "2024-25", "120000", "Rent receipts", "MOHAN LAL", "12 MG ROAD, JAIPUR", "ABCPL1234M", "15000", "Tickets", "80000", "Bank certificate", "SBI", "JAIPUR", "AAACS1234B", "1", "", "SUNITA VERMA", "RAM VERMA", "SUNITA VERMA", "MANAGER", "JAIPUR", "2025-03-31" });
            var claims = Table("ntype,ded_name,amt,Evidence",
                new object[] { "1", "LIC premium", "25000", "Receipt 17" },
                new object[] { "2", "", "12000", "Pension fund 9" },
                new object[] { "4", "80E", "30000", "Loan statement" });
            var rtf = new RTF();

            new ClsForm12bb(Set(form), Set(claims)).PrintRTF(rtf, "SUNITA VERMA", "4 CIVIL LINES, JAIPUR", "AQZPV1234K");
            string doc = Close(rtf);

            Assert.StartsWith("{\\rtf", doc);
            Assert.Contains("FORM NO.12BB", doc);
            Assert.Contains("AQZPV1234K", doc);
            Assert.Contains("2024-25", doc);
            Assert.Contains("MOHAN LAL", doc);
            Assert.Contains("LIC premium", doc);
            Assert.Contains("Pension fund 9", doc);
            Assert.Contains("section 80E", doc);
        }

        [Fact]
        public void Form60PrintsTheTransactionTheDocumentsAndTheVerification()
        {
            var form = Table("amt_tran,date_tran,Joint_noofperson,mode_tran,Aadhaar_No,date_of_application,ack_no,Agri_income,nonAgri_income,verifyName,verifyplace,verifyDate",
                new object[] { "250000", "2025-01-15", "2", "Cash", "123412341234", "", "", "90000", "150000", "HARI PRASAD", "KOTA", "2025-01-16" });
            var docs = Table("doc_code,doc_id,authority_name,authority_address",
                new object[] { "01", "A1234567", "PASSPORT OFFICE", "JAIPUR" });
            var address = Table("flatno,city,pin", new object[] { "7", "KOTA", "324001" });
            var rtf = new RTF();

            new ClsForm60(Set(form), Set(docs)).PrintRTF(rtf, "HARI", "", "PRASAD", "SHYAM", "", "PRASAD", "01/02/1970", "Individual", address.Rows[0]);
            string doc = Close(rtf);

            Assert.Contains("FORM NO. 60", doc);
            Assert.Contains("HARI PRASAD", doc);
            Assert.Contains("SHYAM PRASAD", doc);
            Assert.Contains("7, KOTA, 324001", doc);
            Assert.Contains("250000", doc);
            Assert.Contains("15/01/2025", doc);
            Assert.Contains("A1234567", doc);
            Assert.Contains("PASSPORT OFFICE JAIPUR", doc);
            Assert.Contains("Place: KOTA", doc);
        }

        [Fact]
        public void ServiceTaxRefundApplicationPrintsTheAssesseeAndEachFieldOfTheForm()
        {
            // The party as 014's Pridedor hands it (GetClientDetail: name at 9, PAN at 10; the address from 4 on).
            var name = new object[12];
            name[9] = "KAVYA EXPORTS";
            name[10] = "AAKFK1234Q";
            var address = new object[15];
            address[4] = "21";
            address[8] = "SITAPURA";
            address[10] = "JAIPUR";
            var form = Table("SrNo,ClientId,RefundAmount,Place", new object[] { "3", "T034", "185000", "JAIPUR" });
            var rtf = new RTF();

            new ServePrint.ClsASTR1("T034", 2016, 2, rtf).PrintRTF(Set(form), new object[] { name, address, null });
            string doc = Close(rtf);

            Assert.Contains("FORM A-STR-1", doc);
            Assert.Contains("KAVYA EXPORTS", doc);
            Assert.Contains("AAKFK1234Q", doc);
            Assert.Contains("21, SITAPURA, JAIPUR", doc);
            Assert.Contains("RefundAmount", doc);
            Assert.Contains("185000", doc);
            Assert.Contains("2016-2017", doc);
            // The form's keys are not printed as fields.
            Assert.DoesNotContain("ClientId", doc);
        }

        [Fact]
        public void EqualisationLevyStatementPrintsItsVerificationWhenTheSummaryHasNoRow()
        {
            var rtf = new RTF();

            new ClsForm1_1(Set(Table("verifyName")), Set(Table("datedpayment"))).PrintRTF(rtf, "KAVYA EXPORTS", "JAIPUR", "AAKFK1234Q", "WARD 1", "2016-17");

            Assert.Contains("Name and Signature", Close(rtf));
        }
    }
}

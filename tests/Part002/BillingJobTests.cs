using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using Billing;
using Xunit;

namespace Tests.Part002
{
    // The billing job as 017's pages run it, in an application domain whose web.config points at the SQL Server
    // stand-in: a company is set up, a bill takes its number and is saved with its line, printed (003), received, and
    // then no longer stands among the party's pending bills.
    [Collection("SqlServer")]
    public class BillingJobTests
    {
        readonly SqlServerFixture sql;

        public BillingJobTests(SqlServerFixture sql) { this.sql = sql; }

        public static BillingRunner Runner(SqlServerFixture sql)
        {
            string root = Path.Combine(Path.GetTempPath(), "billroot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Bill", "formats"));   // where the template prints write (as in web/)
            System.Diagnostics.Process.Start("ln", "-s \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\" \"" + Path.Combine(root, "bin") + "\"").WaitForExit();
            File.WriteAllText(Path.Combine(root, "web.config"), "<configuration><appSettings>" +
                "<add key=\"DBServer\" value=\"" + sql.Server + "\" /><add key=\"UID\" value=\"sa\" /><add key=\"BELVANEX\" value=\"CalriMex1\" />" +
                "<add key=\"IntegratedSecurity\" value=\"False\" /><add key=\"CODBName\" value=\"CalriMex\" /><add key=\"DBProvider\" value=\"System.Data.SqlClient\" />" +
                "</appSettings></configuration>");
            return (BillingRunner)ApplicationHost.CreateApplicationHost(typeof(BillingRunner), "/", root);
        }

        [Fact]
        public void ABillIsNumberedPrintedReceivedAndLeavesThePendingBills()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('B001', 'Kapoor Textiles')", con).ExecuteNonQuery();
            }
            string[] r = Runner(sql).Job("B001", "Sharma Associates", "SA/");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Equal("SA/1", r[1]);                  // the first bill of the company's year takes its prefix and 1
            Assert.Equal("SA/2", r[2]);                  // the next one the number after it
            Assert.Contains("SA/1", r[3]);               // the printed bill: number, party, line, tax and total
            Assert.Contains("Kapoor Textiles", r[3]);
            Assert.Contains("Audit fees", r[3]);
            Assert.Contains("1180.00", r[3]);
            Assert.Equal("SA/1|1180;SA/2|500", r[4]);    // pending before the receipt
            Assert.Equal("R-1", r[5]);                   // the receipt's number
            Assert.Equal("SA/2|500", r[6]);              // the received bill has left the pending bills
            Assert.Contains("SA/1", r[7]);               // and the outstanding bills report
            Assert.Contains("Kapoor Textiles", r[7]);
            Assert.DoesNotContain("SA/1", r[8]);
            Assert.Contains("SA/2", r[8]);
            Assert.Contains("R-1", r[9]);                // the collection report: the receipt and the bill it settled
            Assert.Contains("SA/1", r[9]);
            Assert.DoesNotContain("SA/2", r[9]);
            Assert.Contains("All Company", r[10]);        // the GST register of receipts: its heading, and the receipt's
            Assert.Contains("Sharma Associates", r[10]);  // 1000 without tax and 90 + 90 of GST
            Assert.Contains("1000\\cell \\qr 90\\cell \\qr 90\\cell \\qr 0\\cell \\qr 180.00\\cell \\qr 1180.00", r[10]);
        }
    }

    // The rules the job rests on: a part payment leaves the rest of the bill pending, and a print of several bills (the
    // tilde-separated ids) with copies gives each bill its pages.
    [Collection("SqlServer")]
    public class BillingRuleTests
    {
        readonly SqlServerFixture sql;

        public BillingRuleTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void APartPaymentLeavesTheRestPendingAndSeveralBillsPrintWithTheirCopies()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('P007', 'Joshi Traders')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).PartPayment("P007", "Rao & Rao", "RR/");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Equal("RR/1|680;RR/2|500", r[1]);
            Assert.Contains("RR/1", r[2]);
            Assert.Contains("RR/2", r[2]);
            Assert.Equal(3, r[2].Split(new[] { "\\page " }, StringSplitOptions.None).Length - 1);   // 2 bills x 2 copies: 3 page breaks
        }

        [Fact]
        public void ABillDeletedWhileAnotherIsOpenIsTheOneDeleted()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('P008', 'Desai Motors')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).DeleteOneOfTwo("P008");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Equal("DM/2|500", r[1]);              // the first bill deleted, the second still pending
        }
    }

    // A credit note against a bill: it takes the company's next note number, is saved with its line, and prints with the
    // bill it corrects (003 Print_DebitCreditNote, as Bill_FrmDCSearch and Reports2 print it).
    [Collection("SqlServer")]
    public class DebitCreditNoteTests
    {
        readonly SqlServerFixture sql;

        public DebitCreditNoteTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void ACreditNoteIsNumberedSavedAndPrintedAgainstItsBill()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('C021', 'Nair Exports')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).CreditNote("C021", "Iyer & Co", "IC/");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Equal("CN/1|CN/2", r[1]);             // the company's notes are numbered one after the other
            Assert.Contains("Credit Note", r[2]);
            Assert.Contains("CN/1", r[2]);
            Assert.Contains("IC/1", r[2]);               // the bill it corrects
            Assert.Contains("Nair Exports", r[2]);
            Assert.Contains("Excess fees charged", r[2]);
            Assert.Contains("236.00", r[2]);             // 200 and 18 + 18 of GST
        }

        [Fact]
        public void ALineAddedAfterAnotherWasCorrectedIsAddedToTheNote()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('C022', 'Bedi Exports')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).NoteLines("C022");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Contains("Excess fees charged", r[1]);   // the corrected line stays beside the new one
            Assert.Contains("Late fee waived", r[1]);
        }
    }

    // The collection report of all companies for a period (Bill_AjaxReport report 15, clscollection.Print_CollectionPeriod):
    // each company's receipts with the cash and cheque parts, with the cash/cheque flag set or not.
    [Collection("SqlServer")]
    public class CollectionPeriodTests
    {
        readonly SqlServerFixture sql;

        public CollectionPeriodTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void TheReceiptsOfEveryCompanyStandWithTheirCashAndChequeParts()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('M031', 'Menon Steels')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).CollectionPeriod("M031");
            Assert.True(r[0] == "ok", r[0]);
            foreach (string rtf in new[] { r[1], r[2] })
            {
                Assert.Contains("Bose & Bose", rtf);
                Assert.Contains("Ghosh Associates", rtf);
                Assert.Contains("Menon Steels", rtf);
                Assert.Contains("BB/1", rtf);
                Assert.Contains("GA/1", rtf);
                Assert.Contains("604411", rtf);       // the cheque's number
            }
        }
    }

    // The party ledger (Bill_frmDateRange / DirectCall, clsBillPrintLedgerNew.Print_Ledger; the report page's
    // clsPrint.Print_LedgerPartyComp): the balance brought forward from before the period, then the bill with its line and
    // taxes, the credit note and the receipt, and the balance due.
    [Collection("SqlServer")]
    public class PartyLedgerTests
    {
        readonly SqlServerFixture sql;

        public PartyLedgerTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void TheLedgerCarriesTheOpeningBalanceAndEveryEntryToTheBalanceDue()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('L041', 'Pillai Motors')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).Ledger("L041");
            Assert.True(r[0] == "ok", r[0]);
            string rtf = r[1];
            Assert.Contains("Opening Balance", rtf);
            Assert.Contains("Bill No PL/1", rtf);
            Assert.Contains("Audit fees", rtf);
            Assert.Contains("SGST Tax", rtf);
            Assert.Contains("Credit Note No CN/1", rtf);
            Assert.Contains("Receipt No R-1", rtf);
            Assert.DoesNotContain("PL/9", rtf);             // the bill before the period stands only in the opening balance
            Assert.Contains("544.00 Dr", rtf);              // 500 brought forward + 1180 - 236 - 900
            // The company's party ledger of the report page (Bill_AjaxReport, clsPrint.Print_LedgerPartyComp) on the same entries.
            Assert.Contains("Bill No PL/1", r[2]);
            Assert.Contains("Receipt No R-1", r[2]);
            Assert.Contains("Credit Note No CN/1", r[2]);
            Assert.Contains("544", r[2]);
            Assert.Contains("Bill No PL/1", r[3]);           // and the party's ledger of every company
            Assert.Contains("Receipt No R-1", r[3]);
        }

        [Fact]
        public void AnAdvanceOpeningBalanceStandsOnTheCreditSide()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('L042', 'Menon Traders')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).LedgerAdvance("L042");
            Assert.True(r[0] == "ok", r[0]);
            foreach (string rtf in new[] { r[1], r[2] })      // the party ledger and the company's party ledger
            {
                Assert.Contains("Advance", rtf);
                Assert.Contains("\\qr 0.00\\cell \\qr 500.00\\cell \\row", rtf);   // 500 on the credit side, nothing on the debit side
                Assert.Contains("Total      500.00 Cr \\cell \\b0 \\qr \\b 0.00\\cell \\b0 \\qr \\b 500.00", rtf);
            }
        }

        [Fact]
        public void TwoPartiesOfOneNameKeepTheirOwnLedgers()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('L043', 'Ramesh Kumar'); INSERT INTO pmnam (codeno, name) VALUES ('L044', 'Ramesh Kumar')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).AllPartyLedger("L043", "L044");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Contains("Total      1180.00 Dr ", r[1]);   // each party its own total
            Assert.Contains("Total      590.00 Dr ", r[1]);
        }
    }

    // The reports of every company (Bill_AjaxReport's all-company choices): outstanding bills, collection and the bill list
    // (also of one company), a party's outstanding bills and the outstanding summary by party group, each with the companies'
    // bills and receipts.
    [Collection("SqlServer")]
    public class AllCompanyReportTests
    {
        readonly SqlServerFixture sql;

        public AllCompanyReportTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void EachReportTakesTheBillsAndReceiptsOfEveryCompany()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name, Paccno, GRPNO) VALUES ('A051', 'Sethi Foods', 'AAAPS1234K', 'G9'); INSERT INTO pmgroup (grpno, groupnam) VALUES ('G9', 'Food processors')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).AllCompanies("A051");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Contains("Kulkarni & Co", r[1]);          // outstanding: the unpaid bill of each company, not the one received
            Assert.Contains("Bhatt Associates", r[1]);
            Assert.Contains("KC/2", r[1]);
            Assert.Contains("BA/1", r[1]);
            Assert.DoesNotContain("KC/1", r[1]);
            Assert.Contains("R-1", r[2]);                     // collection: the receipt with the bill it settled
            Assert.Contains("KC/1", r[2]);
            Assert.Contains("Sethi Foods", r[2]);
            foreach (string no in new[] { "KC/1", "KC/2", "BA/1" }) Assert.Contains(no, r[3]);   // the bill list of every company
            Assert.Contains("Tax audit", r[3]);
            Assert.Contains("AAAPS1234K", r[3]);
            Assert.Contains("BA/1", r[4]);                    // and of one
            Assert.DoesNotContain("KC/1", r[4]);
            Assert.Contains("KC/2", r[5]);                    // the party's outstanding bills of every company, and its due in one
            Assert.Contains("BA/1", r[5]);
            Assert.DoesNotContain("KC/1", r[5]);
            Assert.Equal("500", r[6]);
            Assert.Contains("Food processors", r[7]);         // the summary by the party's group
            Assert.Contains("500", r[7]);
            Assert.Contains("Food processors", r[8]);
            Assert.Contains("2360", r[8]);                    // of every company: the other company's bill due too
            Assert.Contains("BA/1", r[9]);                    // the outstanding bills by party group in detail
        }
    }

    // The GST registers of the report page: of bills (with each bill's HSN/SAC code and its GST) and of credit notes
    // (with the bill each corrects), of one company or of every company; the list of credit notes; the service-tax register.
    [Collection("SqlServer")]
    public class GstRegisterTests
    {
        readonly SqlServerFixture sql;

        public GstRegisterTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void TheRegistersListTheBillsAndNotesWithTheirGst()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('G061', 'Arora Fabrics')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).GstRegisters("G061");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Contains("GR/1", r[1]);                    // the company's bills
            Assert.Contains("Arora Fabrics", r[1]);
            Assert.Contains("998222", r[1]);
            Assert.Contains("1180.00", r[1]);
            Assert.DoesNotContain("HS/1", r[1]);
            Assert.Contains("GR/1", r[2]);                    // every company's
            Assert.Contains("HS/1", r[2]);
            Assert.Contains("CN/1", r[3]);                    // the credit note with its bill
            Assert.Contains("GR/1", r[3]);
            Assert.Contains("236.00", r[3]);
            Assert.Contains("CN/1", r[4]);
            Assert.Contains("CN/1", r[5]);                    // the list of credit notes, with each one's lines
            Assert.Contains("Excess fees", r[5]);
            Assert.Contains("GR/S1", r[6]);                   // the service-tax register: the bill before GST only
            Assert.Contains("140", r[6]);
            Assert.DoesNotContain("GR/1\\", r[6]);
        }
    }

    // The receipt print (clsPrint.Print_Receipt, the receipt pages' default), and the receipt and note prints through the
    // company's own formats (Print_ReceiptTmp, Print_DebitCreditTmp), their templates saved as the format pages save them.
    [Collection("SqlServer")]
    public class ReceiptAndNotePrintTests
    {
        readonly SqlServerFixture sql;

        public ReceiptAndNotePrintTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void ReceiptsAndNotesPrintInTheDefaultAndTheCompanysOwnFormat()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('R071', 'Saxena Mills')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).TemplatePrints("R071");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Contains("R-1", r[1]);                      // the default receipt: number, party, amount
            Assert.Contains("Saxena Mills", r[1]);
            Assert.Contains("1180", r[1]);
            Assert.StartsWith("{\\rtf1\\ansi Receipt R-1 from Saxena Mills", r[2]);
            Assert.StartsWith("{\\rtf1\\ansi Note CN/1 to Saxena Mills for 200.00", r[3]);   // its lines' total
        }
    }

    // The TDS due register (the report page's TDS reports): the TDS receipts took, those whose certificate came and those
    // still pending, of one company or of every company.
    [Collection("SqlServer")]
    public class TdsDueTests
    {
        readonly SqlServerFixture sql;

        public TdsDueTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void TheTdsTakenStandsByWhetherItsCertificateCame()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('T081', 'Chawla Agencies')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).TdsDue("T081");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Contains("TD/1", r[1]);                    // certificate received
            Assert.DoesNotContain("TD/2", r[1]);
            Assert.Contains("TD/2", r[2]);                    // pending
            Assert.DoesNotContain("TD/1", r[2]);
            Assert.Contains("Chawla Agencies", r[2]);
            Assert.Contains("Total\\cell \\b0 \\qr \\b 900\\cell", r[2]);   // the pending receipt's grand total in its Total row
            Assert.Contains("TD/2", r[3]);                    // every company's pending
        }
    }

    // The monthly collection summary of every company (Bill_AjaxReport's, clscollection.Print_CollectionMonthSummary) of a
    // period that starts within a month: that month's receipts from the start date on, each company's under its own name.
    [Collection("SqlServer")]
    public class CollectionMonthSummaryTests
    {
        readonly SqlServerFixture sql;

        public CollectionMonthSummaryTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void TheFirstMonthStartsAtTheStartDateAndEachCompanyHasItsName()
        {
            string[] r = BillingJobTests.Runner(sql).MonthSummary("S091");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Contains("Bedi Associates", r[1]);         // the last company's row
            Assert.Contains("1274", r[1]);                    // 541 + 733; the receipt of 5 November is before the period
            Assert.DoesNotContain("858", r[1]);
        }
    }

    // Several receipts printed at once through the company's own format (Bill_frmSelectReceiptNoRange, clsPrint.Print_ReceiptTmp)
    // with copies: each receipt its copies.
    [Collection("SqlServer")]
    public class ReceiptCopiesTests
    {
        readonly SqlServerFixture sql;

        public ReceiptCopiesTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void EachReceiptOfSeveralPrintsItsCopies()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('K101', 'Kaul Tiles')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).ReceiptCopies("K101");
            Assert.True(r[0] == "ok", r[0]);
            Assert.Equal(2, r[1].Split(new[] { "Receipt R-1." }, StringSplitOptions.None).Length - 1);
            Assert.Equal(2, r[1].Split(new[] { "Receipt R-2." }, StringSplitOptions.None).Length - 1);
        }
    }

    // Several notes printed at once through the company's own format (Bill_FrmDCSearch, clsPrint.Print_DebitCreditTmp) with
    // copies: each note its copies.
    [Collection("SqlServer")]
    public class NoteCopiesTests
    {
        readonly SqlServerFixture sql;

        public NoteCopiesTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void EachNoteOfSeveralPrintsItsCopies()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('N111', 'Dhar Mills')", con).ExecuteNonQuery();
            }
            string[] r = BillingJobTests.Runner(sql).NoteCopies("N111");
            Assert.True(r[0] == "ok", r[0]);
            for (int k = 1; k <= 4; k++)
                Assert.Equal(2, r[1].Split(new[] { "Note CN/" + k + "." }, StringSplitOptions.None).Length - 1);
        }
    }

    public class BillingRunner : MarshalByRefObject
    {
        void Session()
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("s", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current.Session["userid"] = 1;
            HttpContext.Current.Session["UserId"] = 1;
            HttpContext.Current.Session["SoftType"] = "1";
        }

        public string[] PartPayment(string party, string company, string prefix)
        {
            try
            {
                Session();
                var c = new BillCompany { Name = company, billPrefix = prefix, ReceiptPrefix = "R-", Accounting_Year = "2024" };
                c.SaveCompany();
                HttpContext.Current.Session["Company_id"] = c.CompanyId;
                NewBill(c.CompanyId, party, "Audit fees", 1000, 90, 90, out int bill1);
                NewBill(c.CompanyId, party, "Return filing", 500, 0, 0, out int bill2);
                var rec = new ReceiptMaster { Receipt_Id = -1, Company_Id = c.CompanyId, CodeNo = party, Receipt_Date = "2024-06-10", Ass_Year = "2024", Cheque_Date = "2024-06-10",
                    Cash_Amount = 500, Total_Amount = 500, Grand_Total = 500 };
                rec.GetNewReceiptNo();
                rec.SaveReceipt();
                new ReceiptTran { Bill_Id = bill1, Receipt_Id = rec.Receipt_Id, R_Amount = 400, R_Tds = 100 }.SaveReceiptTran();
                string rtf = new Bill_Printing.clsPrint().Print_Bill(Path.Combine(Path.GetTempPath(), "BillDetail.rtf"), bill1, c.CompanyId, false, bill1 + "~" + bill2, 2);
                return new[] { "ok", Pending(c.CompanyId, party), rtf };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] CreditNote(string party, string company, string prefix)
        {
            try
            {
                Session();
                var c = new BillCompany { Name = company, billPrefix = prefix, ReceiptPrefix = "R-", Accounting_Year = "2024", CreditPrefix = "CN/" };
                c.SaveCompany();
                HttpContext.Current.Session["Company_id"] = c.CompanyId;
                NewBill(c.CompanyId, party, "Audit fees", 1000, 90, 90, out int bill);
                var numbers = new System.Collections.Generic.List<string>();
                int first = 0;
                for (int k = 0; k < 2; k++)
                {
                    var dc = new DClMaster { DC_Id = -1, Company_Id = c.CompanyId, bill_Id = bill, notetype = 0, CodeNo = party, dc_date = "2024-07-01", Ass_Year = "2024",
                        Total_Amount = 200, CGST_Rate = 9, SGST_Rate = 9, CGST_Amount = 18, SGST_Amount = 18, Grand_Total = 236 };
                    dc.GetNewDCNo();
                    dc.dc_No = "CN/" + dc.dc_No;
                    dc.SaveBill();
                    new DClTran { BillTran_Id = -1, DC_Id = dc.DC_Id, Particular = "Excess fees charged", servicecode = "998222", Ass_Year = "2024", Amount = 200, Isstax = 1 }.SaveBillTran();
                    numbers.Add(dc.dc_No);
                    if (k == 0) first = dc.DC_Id;
                }
                string rtf = new Bill_Printing.clsPrint().Print_DebitCreditNote(Path.Combine(Path.GetTempPath(), "BillDetail.rtf"), first, c.CompanyId, false, "", 1);
                return new[] { "ok", string.Join("|", numbers), rtf };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] DeleteOneOfTwo(string party)
        {
            try
            {
                Session();
                var c = new BillCompany { Name = "Desai & Mehta", billPrefix = "DM/", ReceiptPrefix = "R-", Accounting_Year = "2024" };
                c.SaveCompany();
                NewBill(c.CompanyId, party, "Audit fees", 1000, 0, 0, out int bill1);
                NewBill(c.CompanyId, party, "Return filing", 500, 0, 0, out int bill2);
                var first = new BillMaster(bill1, "GETDETAILS");
                new BillMaster(bill2, "GETDETAILS");
                first.DeleteBill();
                return new[] { "ok", Pending(c.CompanyId, party) };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] NoteLines(string party)
        {
            try
            {
                Session();
                var c = new BillCompany { Name = "Bedi & Co", billPrefix = "BC/", ReceiptPrefix = "R-", Accounting_Year = "2024", CreditPrefix = "CN/" };
                c.SaveCompany();
                NewBill(c.CompanyId, party, "Audit fees", 1000, 0, 0, out int bill);
                var dc = new DClMaster { DC_Id = -1, Company_Id = c.CompanyId, bill_Id = bill, notetype = 0, CodeNo = party, dc_date = "2024-07-01", Ass_Year = "2024", dc_No = "CN/1",
                    Total_Amount = 200, Grand_Total = 200 };
                dc.SaveBill();
                new DClTran(dc.DC_Id) { Particular = "Excess fees charged", Ass_Year = "2024", Amount = 200 }.SaveBillTran();
                var db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                var grid = db.GetStoredProcCommand("UspBillDCTran");
                db.AddInParameter(grid, "@QryType", DbType.String, "Grid");
                db.AddInParameter(grid, "@DC_Id", DbType.Int32, dc.DC_Id);
                int line = Convert.ToInt32(db.ExecuteDataSet(grid).Tables[0].Rows[0]["BillTran_Id"]);
                new DClTran(dc.DC_Id) { BillTran_Id = line, Particular = "Excess fees charged", Ass_Year = "2024", Amount = 150 }.SaveBillTran();   // the line corrected
                new DClTran(dc.DC_Id) { Particular = "Late fee waived", Ass_Year = "2024", Amount = 50 }.SaveBillTran();                            // and a new one
                return new[] { "ok", new Bill_Printing.clsPrint().Print_DebitCreditNote(Path.Combine(Path.GetTempPath(), "BillDetail.rtf"), dc.DC_Id, c.CompanyId, false, "", 1) };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] CollectionPeriod(string party)
        {
            try
            {
                Session();
                foreach (var co in new[] { new[] { "Bose & Bose", "BB/", "cash" }, new[] { "Ghosh Associates", "GA/", "604411" } })
                {
                    var c = new BillCompany { Name = co[0], billPrefix = co[1], ReceiptPrefix = "R-", Accounting_Year = "2024" };
                    c.SaveCompany();
                    NewBill(c.CompanyId, party, "Audit fees", 500, 0, 0, out int bill);
                    var rec = new ReceiptMaster { Receipt_Id = -1, Company_Id = c.CompanyId, CodeNo = party, Receipt_Date = "2024-06-10", Ass_Year = "2024", Cheque_Date = "2024-06-10",
                        Total_Amount = 500, Grand_Total = 500 };
                    if (co[2] == "cash") rec.Cash_Amount = 500; else { rec.Cheque_Amount = 500; rec.Cheque_No = co[2]; }
                    rec.GetNewReceiptNo();
                    rec.SaveReceipt();
                    new ReceiptTran { Bill_Id = bill, Receipt_Id = rec.Receipt_Id, R_Amount = 500 }.SaveReceiptTran();
                }
                var col = new Bill_collection.clscollection();
                string path = Path.Combine(Path.GetTempPath(), "collection.rtf");
                return new[] { "ok", col.Print_CollectionPeriod(path, "", 1, false, false, "", "", 0, 1, 0, 0, "0", false, false),
                    col.Print_CollectionPeriod(path, "", 1, false, false, "", "", 0, 1, 0, 0, "0", false, true) };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] Ledger(string party)
        {
            try
            {
                Session();
                var c = new BillCompany { Name = "Pai & Co", billPrefix = "PL/", ReceiptPrefix = "R-", Accounting_Year = "2024" };
                c.SaveCompany();
                HttpContext.Current.Session["Company_id"] = c.CompanyId;
                var old = new BillMaster { Bill_Id = -1, Company_Id = c.CompanyId, CodeNo = party, Bill_Date = "2024-03-15", Ass_Year = "2023", Bill_No = "PL/9", Total_Amount = 500, Grand_Total = 500 };
                old.SaveBill();
                new BillTran { Bill_Id = old.Bill_Id, Particular = "Return filing", Amount = 500, Ass_Year = "2023" }.SaveBillTran();
                NewBill(c.CompanyId, party, "Audit fees", 1000, 90, 90, out int bill);
                var dc = new DClMaster { DC_Id = -1, Company_Id = c.CompanyId, bill_Id = bill, notetype = 0, CodeNo = party, dc_date = "2024-07-01", Ass_Year = "2024", dc_No = "CN/1",
                    Total_Amount = 200, CGST_Amount = 18, SGST_Amount = 18, Grand_Total = 236 };
                dc.SaveBill();
                new DClTran { BillTran_Id = -1, DC_Id = dc.DC_Id, Particular = "Excess fees charged", Ass_Year = "2024", Amount = 200 }.SaveBillTran();
                var rec = new ReceiptMaster { Receipt_Id = -1, Company_Id = c.CompanyId, CodeNo = party, Receipt_Date = "2024-07-10", Ass_Year = "2024", Cheque_Date = "2024-07-10",
                    Receipt_No = "R-1", Cash_Amount = 900, Total_Amount = 900, Grand_Total = 900 };
                rec.SaveReceipt();
                string rtf = new Bill_Printing.clsBillPrintLedgerNew().Print_Ledger(Path.Combine(Path.GetTempPath(), "ledger.rtf"), party, 1, c.CompanyId, false, "01/04/2024", "31/03/2025", "");
                string comp = new Bill_Printing.clsPrint().Print_LedgerPartyComp(Path.Combine(Path.GetTempPath(), "ledgercomp.rtf"), party, 1, c.CompanyId, false, false, "01/04/2024", "31/03/2025", 0, 1, 0, "0");
                string all = new Bill_Printing.clsPrint().Print_LedgerPartyAllComp(Path.Combine(Path.GetTempPath(), "ledgerall.rtf"), party, 1, false, false, "01/04/2024", "31/03/2025", 0, 1, 0, "0", false);
                return new[] { "ok", rtf, comp, all };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        // A party's advance entered as a negative opening balance dated in the period, in the party ledger and the
        // company's party ledger.
        public string[] LedgerAdvance(string party)
        {
            try
            {
                Session();
                var c = new BillCompany { Name = "Menon & Co", billPrefix = "MC/", ReceiptPrefix = "R-", Accounting_Year = "2024" };
                c.SaveCompany();
                HttpContext.Current.Session["Company_id"] = c.CompanyId;
                new OpeningBalance { Company_id = c.CompanyId, CodeNo = party, Dt = "2024-04-15", Par = "Advance", Amt = -500 }.SaveOpBal();
                return new[] { "ok",
                    new Bill_Printing.clsBillPrintLedgerNew().Print_Ledger(Path.Combine(Path.GetTempPath(), "ledger.rtf"), party, 1, c.CompanyId, false, "01/04/2024", "31/03/2025", ""),
                    new Bill_Printing.clsPrint().Print_LedgerPartyComp(Path.Combine(Path.GetTempPath(), "ledgercomp.rtf"), party, 1, c.CompanyId, false, false, "01/04/2024", "31/03/2025", 0, 1, 0, "0") };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        // The ledger of every party of the company (the report page's all-party ledger, clsPrint.Print_LedgerPartyAllPartyComp).
        public string[] AllPartyLedger(string party1, string party2)
        {
            try
            {
                Session();
                var c = new BillCompany { Name = "Rao & Co", billPrefix = "RC/", ReceiptPrefix = "R-", Accounting_Year = "2024" };
                c.SaveCompany();
                HttpContext.Current.Session["Company_id"] = c.CompanyId;
                NewBill(c.CompanyId, party1, "Audit fees", 1000, 90, 90, out int _);
                NewBill(c.CompanyId, party2, "Return filing", 500, 45, 45, out int _);
                return new[] { "ok", new Bill_Printing.clsPrint().Print_LedgerPartyAllPartyComp(Path.Combine(Path.GetTempPath(), "ledgerall.rtf"), 1, c.CompanyId, false, false, "01/04/2024", "31/03/2025", 0, 1, 0, "0") };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] AllCompanies(string party)
        {
            try
            {
                Session();
                var k = new BillCompany { Name = "Kulkarni & Co", billPrefix = "KC/", ReceiptPrefix = "R-", Accounting_Year = "2024" };
                k.SaveCompany();
                var b = new BillCompany { Name = "Bhatt Associates", billPrefix = "BA/", ReceiptPrefix = "R-", Accounting_Year = "2024" };
                b.SaveCompany();
                HttpContext.Current.Session["Company_id"] = k.CompanyId;
                NewBill(k.CompanyId, party, "Audit fees", 1000, 90, 90, out int paid);
                NewBill(k.CompanyId, party, "Return filing", 500, 0, 0, out int _);
                NewBill(b.CompanyId, party, "Tax audit", 2000, 180, 180, out int _);
                var rec = new ReceiptMaster { Receipt_Id = -1, Company_Id = k.CompanyId, CodeNo = party, Receipt_Date = "2024-06-10", Ass_Year = "2024", Cheque_Date = "2024-06-10",
                    Receipt_No = "R-1", Cash_Amount = 1180, Total_Amount = 1180, Grand_Total = 1180 };
                rec.SaveReceipt();
                new ReceiptTran { Bill_Id = paid, Receipt_Id = rec.Receipt_Id, R_Amount = 1180 }.SaveReceiptTran();
                string tmp = Path.GetTempPath();
                return new[] { "ok",
                    new Bill_outstanding.clsoutstanding().Print_outStandingBillsAllCompDate(Path.Combine(tmp, "OutST.rtf"), "", 1, false, false, "", "", 0, 0, 0, "0", false, 0),
                    new Bill_collection.clscollection().Print_CollectionAllpartyAllComp(Path.Combine(tmp, "collection.rtf"), "", 1, false, false, "", "", 0, 0, 0, 0, "0", false, false),
                    new Bill_Printing.clsPrint().Print_BilllistAllComp(Path.Combine(tmp, "billlist.rtf"), 1, false, false, "", "", 0, 0, 0, "0", false),
                    new Bill_Printing.clsPrint().Print_BilllistComp(Path.Combine(tmp, "billlist.rtf"), 1, b.CompanyId, false, false, "", "", 0, 0, 0, "0"),
                    new Bill_outstanding.clsoutstanding().Print_outStandingBillsPartyAllcomp(Path.Combine(tmp, "OutST.rtf"), party, 1, false, false, "", "", 0, 0, 0, "0", false),
                    new Bill_outstanding.clsoutstanding().get_outStandingBillsParty(party, 1, k.CompanyId, "", "", 0, "0"),
                    new Bill_outstanding.clsoutstanding().Print_outStandingSummaryGroupComp(Path.Combine(tmp, "OutST.rtf"), 1, k.CompanyId, false, false, "", "", 0, 0, 0, "0"),
                    new Bill_outstanding.clsoutstanding().Print_outStandingSummaryGroupAllComp(Path.Combine(tmp, "OutST.rtf"), 1, false, false, "", "", 0, 0, 0, "0", false),
                    new Bill_outstanding.clsoutstanding().Print_outStandingBillsCompgrpdetail(Path.Combine(tmp, "OutST.rtf"), 1, false, b.CompanyId, false, "", "", 0, 0, 0, "0", false, 0) };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] GstRegisters(string party)
        {
            try
            {
                Session();
                var g = new BillCompany { Name = "Gupta & Rastogi", billPrefix = "GR/", ReceiptPrefix = "R-", Accounting_Year = "2024" };
                g.SaveCompany();
                var h = new BillCompany { Name = "Hegde & Shetty", billPrefix = "HS/", ReceiptPrefix = "R-", Accounting_Year = "2024" };
                h.SaveCompany();
                HttpContext.Current.Session["Company_id"] = g.CompanyId;
                NewBill(g.CompanyId, party, "Audit fees", 1000, 90, 90, out int bill, "998222");
                NewBill(h.CompanyId, party, "Return filing", 500, 45, 45, out int _);
                var dc = new DClMaster { DC_Id = -1, Company_Id = g.CompanyId, bill_Id = bill, notetype = 0, CodeNo = party, dc_date = "2024-07-01", Ass_Year = "2024", dc_No = "CN/1",
                    Total_Amount = 200, CGST_Rate = 9, SGST_Rate = 9, CGST_Amount = 18, SGST_Amount = 18, Grand_Total = 236 };
                dc.SaveBill();
                new DClTran { BillTran_Id = -1, DC_Id = dc.DC_Id, Particular = "Excess fees charged", Ass_Year = "2024", Amount = 200 }.SaveBillTran();
                var old = new BillMaster { Bill_Id = -1, Company_Id = g.CompanyId, CodeNo = party, Bill_Date = "2016-08-01", Ass_Year = "2016", Bill_No = "GR/S1",
                    Total_Amount = 1000, Stax_Rate = 14, Stax_Amount = 140, Grand_Total = 1140 };
                old.SaveBill();
                string tmp = Path.GetTempPath();
                var p = new Bill_Printing.clsPrint();
                return new[] { "ok",
                    p.Print_GSTTaxComp(Path.Combine(tmp, "gst.rtf"), 1, g.CompanyId, false, false, "", "", 0, 0, 0, "0"),
                    p.Print_GSTTaxAllComp(Path.Combine(tmp, "gst.rtf"), 1, false, false, "", "", 0, 0, 0, "0", false),
                    p.Print_GSTTaxCompDC(Path.Combine(tmp, "gst.rtf"), 1, g.CompanyId, false, false, "", "", 0, 0, 0, "0"),
                    p.Print_GSTTaxAllCompDC(Path.Combine(tmp, "gst.rtf"), 1, false, false, "", "", 0, 0, 0, "0", false),
                    p.Print_DClistComp(Path.Combine(tmp, "dclist.rtf"), 1, g.CompanyId, false, false, "", "", 0, 0, 0, "0"),
                    p.Print_serviceTaxComp(Path.Combine(tmp, "stax.rtf"), 1, g.CompanyId, false, false, "", "", 0, 0, 0, "0") };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] TemplatePrints(string party)
        {
            try
            {
                Session();
                var dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                dcn.FillDataset("uspBillFormat", "@QryType~@DocName~@DocId~@bDocFile~@formtype", "INSERT", "Saxena receipt", 0,
                    System.Text.Encoding.ASCII.GetBytes("{\\rtf1\\ansi Receipt [RECNO] from [NAME]\\par}"), 1);
                dcn.FillDataset("uspBillFormat", "@QryType~@DocName~@DocId~@bDocFile~@formtype", "INSERT", "Saxena note", 0,
                    System.Text.Encoding.ASCII.GetBytes("{\\rtf1\\ansi Note [DCNO] to [NAME] for [TOTAL]\\par}"), 2);
                var c = new BillCompany { Name = "Saxena & Co", billPrefix = "SC/", ReceiptPrefix = "R-", Accounting_Year = "2024", CreditPrefix = "CN/" };
                c.SaveCompany();
                HttpContext.Current.Session["Company_id"] = c.CompanyId;
                NewBill(c.CompanyId, party, "Audit fees", 1000, 90, 90, out int bill);
                var rec = new ReceiptMaster { Receipt_Id = -1, Company_Id = c.CompanyId, CodeNo = party, Receipt_Date = "2024-06-10", Ass_Year = "2024", Cheque_Date = "2024-06-10",
                    Receipt_No = "R-1", Cash_Amount = 1180, Total_Amount = 1180, Grand_Total = 1180 };
                rec.SaveReceipt();
                new ReceiptTran { Bill_Id = bill, Receipt_Id = rec.Receipt_Id, R_Amount = 1180 }.SaveReceiptTran();
                var dc = new DClMaster { DC_Id = -1, Company_Id = c.CompanyId, bill_Id = bill, notetype = 0, CodeNo = party, dc_date = "2024-07-01", Ass_Year = "2024", dc_No = "CN/1",
                    Total_Amount = 200, CGST_Rate = 9, SGST_Rate = 9, CGST_Amount = 18, SGST_Amount = 18, Grand_Total = 236 };
                dc.SaveBill();
                new DClTran { BillTran_Id = -1, DC_Id = dc.DC_Id, Particular = "Excess fees charged", Ass_Year = "2024", Amount = 200 }.SaveBillTran();
                string tmp = Path.GetTempPath();
                var p = new Bill_Printing.clsPrint();
                string plain = p.Print_Receipt(Path.Combine(tmp, "Receipt.rtf"), rec.Receipt_Id, c.CompanyId, false, 1, "");
                c = new BillCompany(c.CompanyId, "GETDETAILS");
                c.ReceiptName = "Saxena receipt";
                c.DebitCreditName = "Saxena note";
                c.SaveCompany();
                p.Print_ReceiptTmp(Path.Combine(tmp, "Receipt.rtf"), rec.Receipt_Id, c.CompanyId, false, 1, "");
                string own = Convert.ToString(HttpContext.Current.Session["recrtf"]);
                string note = System.Text.Encoding.UTF8.GetString(p.Print_DebitCreditTmp(Path.Combine(tmp, "DCDetail.rtf"), dc.DC_Id, c.CompanyId, false, "", 1));
                return new[] { "ok", plain, own, note };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] TdsDue(string party)
        {
            try
            {
                Session();
                var c = new BillCompany { Name = "Dutta & Co", billPrefix = "TD/", ReceiptPrefix = "R-", Accounting_Year = "2024" };
                c.SaveCompany();
                HttpContext.Current.Session["Company_id"] = c.CompanyId;
                for (int k = 1; k <= 2; k++)
                {
                    NewBill(c.CompanyId, party, "Audit fees", 1000, 0, 0, out int bill);
                    var rec = new ReceiptMaster { Receipt_Id = -1, Company_Id = c.CompanyId, CodeNo = party, Receipt_Date = "2024-06-1" + k, Ass_Year = "2024", Cheque_Date = "2024-06-10",
                        Receipt_No = "R-" + k, Cash_Amount = 900, Total_Amount = 900, Grand_Total = 900, TDS_Amount = 100 };
                    rec.SaveReceipt();
                    new ReceiptTran { Bill_Id = bill, Receipt_Id = rec.Receipt_Id, R_Amount = 900, R_Tds = 100, Certificate_Rec = k == 1 ? 1 : 0 }.SaveReceiptTran();
                }
                string tmp = Path.Combine(Path.GetTempPath(), "tdsdue.rtf");
                var p = new Bill_Printing.clsPrint();
                return new[] { "ok", p.Print_TDSDUEComp(tmp, "", 1, c.CompanyId, false, false, "", "", 0, 0, 0, "0", 1, ""),
                    p.Print_TDSDUEComp(tmp, "", 1, c.CompanyId, false, false, "", "", 0, 0, 0, "0", 2, ""),
                    p.Print_TDSDUEAllComp(tmp, "", 1, false, false, "", "", 0, 0, 0, "0", 2, "", false) };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] Job(string party, string company, string prefix)
        {
            try
            {
                Session();
                var c = new BillCompany { Name = company, billPrefix = prefix, ReceiptPrefix = "R-", Accounting_Year = "2024", Signing_Person = "A. Sharma", City = "Pune" };
                c.SaveCompany();
                HttpContext.Current.Session["Company_id"] = c.CompanyId;

                string no1 = NewBill(c.CompanyId, party, "Audit fees", 1000, 90, 90, out int bill1);
                string no2 = NewBill(c.CompanyId, party, "Return filing", 500, 0, 0, out int bill2);

                string rtf = new Bill_Printing.clsPrint().Print_Bill(Path.Combine(Path.GetTempPath(), "BillDetail.rtf"), bill1, c.CompanyId, false, "", 1);
                string pending = Pending(c.CompanyId, party);
                string outstanding = Outstanding(c.CompanyId);

                var rec = new ReceiptMaster { Receipt_Id = -1, Company_Id = c.CompanyId, CodeNo = party, Receipt_Date = "2024-06-10", Ass_Year = "2024", Cheque_Date = "2024-06-10",
                    Cash_Amount = 1180, Total_Amount = 1180, Grand_Total = 1180 };
                rec.GetNewReceiptNo();
                rec.Receipt_No = c.ReceiptPrefix + rec.Receipt_No;
                rec.SaveReceipt();
                new ReceiptTran { Bill_Id = bill1, Receipt_Id = rec.Receipt_Id, R_Amount = 1180 }.SaveReceiptTran();

                string collection = new Bill_collection.clscollection().Print_CollectionAllpartyComp(Path.Combine(Path.GetTempPath(), "collection.rtf"), "", 1, c.CompanyId, false, false, "", "", 0, 0, 0, 0, "0", false);
                string gst = new Bill_Printing.clsPrint().Print_GstTaxreceiptAllComp(Path.Combine(Path.GetTempPath(), "gst.rtf"), 1, false, false, "", "", 0, 0, 0, "0", false);
                return new[] { "ok", no1, no2, rtf, pending, rec.Receipt_No, Pending(c.CompanyId, party), outstanding, Outstanding(c.CompanyId), collection, gst };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] MonthSummary(string party)
        {
            try
            {
                Session();
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");   // as the report page
                var a = new BillCompany { Name = "Arora Associates", ShortCompany_Name = "AA", ReceiptPrefix = "R-", Accounting_Year = "2022" };
                a.SaveCompany();
                var b = new BillCompany { Name = "Bedi Associates", ShortCompany_Name = "BB", ReceiptPrefix = "R-", Accounting_Year = "2022" };
                b.SaveCompany();
                foreach (var rec in new[] { new ReceiptMaster { Company_Id = a.CompanyId, Receipt_Date = "2022-11-05", Receipt_No = "R-1", Cash_Amount = 317 },
                    new ReceiptMaster { Company_Id = a.CompanyId, Receipt_Date = "2022-11-20", Receipt_No = "R-2", Cash_Amount = 541 },
                    new ReceiptMaster { Company_Id = b.CompanyId, Receipt_Date = "2022-11-25", Receipt_No = "R-1", Cash_Amount = 733 } })
                {
                    rec.Receipt_Id = -1; rec.CodeNo = party; rec.Ass_Year = "2022"; rec.Total_Amount = rec.Grand_Total = rec.Cash_Amount;
                    rec.SaveReceipt();
                }
                string rtf = new Bill_collection.clscollection().Print_CollectionMonthSummary(Path.Combine(Path.GetTempPath(), "month.rtf"), "", 1, false, false,
                    "2022-2023", "15/11/2022", "30/11/2022", 0, 1, 0, 0, "0", true);
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                return new[] { "ok", rtf };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] ReceiptCopies(string party)
        {
            try
            {
                Session();
                new CalriMex.CommFunctions.dataConnSQL(0, 0).FillDataset("uspBillFormat", "@QryType~@DocName~@DocId~@bDocFile~@formtype", "INSERT", "Kaul receipt", 0,
                    System.Text.Encoding.ASCII.GetBytes("{\\rtf1\\ansi Receipt [RECNO].\\par}"), 1);
                var c = new BillCompany { Name = "Kaul & Co", billPrefix = "KL/", ReceiptPrefix = "R-", Accounting_Year = "2024" };
                c.SaveCompany();
                c = new BillCompany(c.CompanyId, "GETDETAILS");
                c.ReceiptName = "Kaul receipt";
                c.SaveCompany();
                HttpContext.Current.Session["Company_id"] = c.CompanyId;
                var ids = new System.Collections.Generic.List<string>();
                for (int k = 1; k <= 2; k++)
                {
                    NewBill(c.CompanyId, party, "Audit fees", 500, 0, 0, out int bill);
                    var rec = new ReceiptMaster { Receipt_Id = -1, Company_Id = c.CompanyId, CodeNo = party, Receipt_Date = "2024-06-10", Ass_Year = "2024",
                        Receipt_No = "R-" + k, Cash_Amount = 500, Total_Amount = 500, Grand_Total = 500 };
                    rec.SaveReceipt();
                    new ReceiptTran { Bill_Id = bill, Receipt_Id = rec.Receipt_Id, R_Amount = 500 }.SaveReceiptTran();
                    ids.Add(rec.Receipt_Id.ToString());
                }
                byte[] rtf = new Bill_Printing.clsPrint().Print_ReceiptTmp(Path.Combine(Path.GetTempPath(), "Receipt.rtf"), Convert.ToInt32(ids[0]), c.CompanyId, false, 2, string.Join("~", ids));
                return new[] { "ok", System.Text.Encoding.UTF8.GetString(rtf) };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        public string[] NoteCopies(string party)
        {
            try
            {
                Session();
                new CalriMex.CommFunctions.dataConnSQL(0, 0).FillDataset("uspBillFormat", "@QryType~@DocName~@DocId~@bDocFile~@formtype", "INSERT", "Dhar note", 0,
                    System.Text.Encoding.ASCII.GetBytes("{\\rtf1\\ansi Note [DCNO].\\par}"), 2);
                var c = new BillCompany { Name = "Dhar & Co", billPrefix = "DH/", ReceiptPrefix = "R-", Accounting_Year = "2024", CreditPrefix = "CN/" };
                c.SaveCompany();
                c = new BillCompany(c.CompanyId, "GETDETAILS");
                c.DebitCreditName = "Dhar note";
                c.SaveCompany();
                HttpContext.Current.Session["Company_id"] = c.CompanyId;
                NewBill(c.CompanyId, party, "Audit fees", 1000, 90, 90, out int bill);
                var ids = new System.Collections.Generic.List<string>();
                for (int k = 1; k <= 4; k++)
                {
                    var dc = new DClMaster { DC_Id = -1, Company_Id = c.CompanyId, bill_Id = bill, notetype = 0, CodeNo = party, dc_date = "2024-07-01", Ass_Year = "2024", dc_No = "CN/" + k,
                        Total_Amount = 100, Grand_Total = 100 };
                    dc.SaveBill();
                    new DClTran { BillTran_Id = -1, DC_Id = dc.DC_Id, Particular = "Excess fees charged", Ass_Year = "2024", Amount = 100 }.SaveBillTran();
                    ids.Add(dc.DC_Id.ToString());
                }
                byte[] rtf = new Bill_Printing.clsPrint().Print_DebitCreditTmp(Path.Combine(Path.GetTempPath(), "DCDetail.rtf"), Convert.ToInt32(ids[0]), c.CompanyId, false, string.Join("~", ids), 2);
                return new[] { "ok", System.Text.Encoding.UTF8.GetString(rtf) };
            }
            catch (Exception e) { return new[] { e.ToString() }; }
        }

        static string NewBill(int company, string party, string particular, int amount, double cgst, double sgst, out int billId, string hsn = "")
        {
            var b = new BillMaster { Bill_Id = -1, Company_Id = company, CodeNo = party, Bill_Date = "2024-06-01", Ass_Year = "2024",
                Total_Amount = amount, CGST_Amount = cgst, SGST_Amount = sgst, Grand_Total = (int)(amount + cgst + sgst) };
            b.GetNewBillNo();
            b.Bill_No = new BillCompany(company, "GETDETAILS").billPrefix + b.Bill_No;   // as 017's pages number a bill
            b.SaveBill();
            billId = b.Bill_Id;
            new BillTran { Bill_Id = billId, Particular = particular, Amount = amount, Ass_Year = "2024", servicecode = hsn }.SaveBillTran();
            return b.Bill_No;
        }

        // The company's outstanding bills report (003), as Bill_AjaxReport prints it.
        static string Outstanding(int company)
        {
            return new Bill_outstanding.clsoutstanding().Print_outStandingBillsDate(Path.Combine(Path.GetTempPath(), "OutST.rtf"), "", 1, company, false, false, "", "", 0, 0, 0, "0", 0);
        }

        static string Pending(int company, string party)
        {
            DataSet ds = new ReceiptMaster { Receipt_Id = -1, Company_Id = company, CodeNo = party, Receipt_Date = "2024-06-30" }.SelectPendingBills();
            var rows = new System.Collections.Generic.List<string>();
            foreach (DataRow r in ds.Tables[0].Rows) rows.Add(r["Bill_No"] + "|" + Convert.ToInt32(r["Balance"]));
            return string.Join(";", rows);
        }

        public override object InitializeLifetimeService() { return null; }
    }
}

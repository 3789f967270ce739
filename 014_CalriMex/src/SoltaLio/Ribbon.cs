/*
 * Builds ribbon definitions for a web page: tabs made of blocks that hold buttons and drop-down
 * lists. GetRibbonTab reads an application-wide flag string and returns, as JSON, the numbers of
 * the tabs that are switched on. GetRibbonDetails checks a requested id against a static table
 * while holding a lock, then hands off to one private builder per tab, which fills a Ribbon_Tab
 * with Ribbon_Block and Ribbon_Block_Item objects. Several builders read per-user rights strings,
 * permission checks, session values and stored-procedure results, so the result varies by user and
 * request. Any exception raised inside a builder ends in a null result.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using CalriMex;





namespace SoltaLio
{
    /// <summary>
    /// It contains Definition of Ribbon tabs and blocks
    /// </summary>
    public class Ribbon
    {
       
        /// <summary>
        /// Maps software ids to short captions. SetSofrwareList rebuilds it from scratch on every
        /// GetRibbonDetails call, and only that method reads it. Ten ids are listed, with gaps: 4,
        /// 10 and 12 to 15 are absent.
        /// </summary>
        private static Hashtable SofrwareList;
        /// <summary>
        /// Guards both the rebuild of SofrwareList and the lookup that follows it. Without this,
        /// one request could call ContainsKey on a table that another request has just replaced and
        /// is still filling.
        /// </summary>
        private static readonly object SofrwareListLock = new object();
       
        static Ribbon()
        {
          
        }

        /// <summary>
        /// Returns JSON of the form {"Ribbon_Tab":[...]}, listing each position of the application
        /// flag string that holds the character "1". For example, a flag string "0101" produces
        /// {"Ribbon_Tab":[1,3]}. Position 0 is never reported because the loop starts at 1.
        /// </summary>
        public static string GetRibbonTab()
        {
            // The JSON goes through a StringWriter into this builder. The builder stays readable
            // after the using block disposes the writer, so reading it at the end still works.
            StringBuilder sbJSON = new StringBuilder();
            StringWriter sw = new StringWriter(sbJSON);

            string strRibbonTabs;
            // Fallback for when there is no HttpContext or the application value "V2" is unset. It
            // contains no "1", so the array comes out empty.
            strRibbonTabs = @"0000000000000";
            if (HttpContext.Current != null && HttpContext.Current.Application["V2"] != null)
            {
                // Whatever object is stored is turned into text with ToString and then read one
                // character at a time. Only the exact character "1" counts, so "2" or a space is
                // treated as off.
                strRibbonTabs = HttpContext.Current.Application["V2"].ToString();
            }
            using (JsonWriter jsonWriter = new JsonTextWriter(sw))
            {
                jsonWriter.WriteStartObject();

                jsonWriter.WritePropertyName("Ribbon_Tab");
                jsonWriter.WriteStartArray();

                // Substring(i, 1) gives a one-character string, which is compared as a string
                // rather than a char. The loop bound keeps i inside the string, so flag strings of
                // any length never throw here.
                for (int i = 1; i < strRibbonTabs.Length; i++)
                {
                    if (strRibbonTabs.Substring(i, 1) == "1")
                    {
                        jsonWriter.WriteValue(i);
                    }
                }
                // WriteEnd closes the innermost open container, here the array, before
                // WriteEndObject closes the outer object.
                jsonWriter.WriteEnd();
                jsonWriter.WriteEndObject();
            }

            return sbJSON.ToString();
        }

        /// <summary>
        /// Each run allocates a new Hashtable, fills it and replaces the previous table; callers
        /// hold SofrwareListLock around the call. Hashtable.Add throws on a duplicate key, so each
        /// id must appear only once in this list.
        /// </summary>
        private static void SetSofrwareList()
        {
            SofrwareList = new Hashtable();
            SofrwareList.Add(1, "Tax");
            SofrwareList.Add(2, "Tds");
            SofrwareList.Add(3, "Bal");
            SofrwareList.Add(5, "Serve");
            SofrwareList.Add(6, "Vat");
            SofrwareList.Add(7, "Roc");
            SofrwareList.Add(8, "Cma");
            SofrwareList.Add(9, "Chk");
            SofrwareList.Add(11, "Pay");
            SofrwareList.Add(16, "Gst");
        }

        /// <summary>
        /// Return Ribbon details as ribbon_tab object
        /// </summary>
        /// <param name="SWID">Id of Software/tab</param>
        /// <returns>Ribbon_Tab object</returns>
        public static Ribbon_Tab GetRibbonDetails(int SWID)
        {

            // Stays null for ids that are in SofrwareList but have no case in the switch (6, 8 and
            // 9). It also stays null when a builder throws.
            Ribbon_Tab result = null;

            // An id missing from the table returns null at once, before any builder, database call
            // or session access runs. Returning from inside the lock statement releases the lock.
            lock (SofrwareListLock)
            {
                SetSofrwareList();
                if (!SofrwareList.ContainsKey(SWID))
                    return null;
            }

            // Builders run outside the lock, so concurrent requests build tabs in parallel. Each
            // builder creates fresh objects and touches no static field of this class.
            try
            {
                // Each case calls one builder, and the Id the builder sets on its tab equals the
                // case value.
                switch (SWID)
                {
                    case 1:
                        result = TAX();
                        break;
                    case 2:
                        result = TDS();
                        break;
                    case 3:
                        result = BAL();
                        break;
                    case 5:
                        result = Serv();
                        break;
                    case 7:
                        result = ROC();
                        break;
                    case 11:
                        result = Payroll();
                        break;
                    case 16:
                        result = GST();
                        break;
                }

            }
            catch
            {

            }

            // A null result covers two cases: an id with no builder, and a builder that threw. A
            // builder can throw on a missing session value, a database error or a rights string
            // too short for Substring.
            return result;

        }//end getRibbonDetails

        #region "ROC"
        /// <summary>
        /// Builds tab 7 entirely from fixed data, with no rights, session or database lookups. The
        /// first block holds only the financial-year list; the other blocks hold type 1 items that
        /// all share one action page. Blocks are added in the order 700, 701, 702, 704, 703, and
        /// the blocks list keeps that insertion order rather than id order.
        /// </summary>
        private static Ribbon_Tab ROC()
        {

            Ribbon_Tab roc = new Ribbon_Tab();
            roc.Id = 7;
            roc.Caption = "Roc";
            roc.Action_Page = "CompuRoc/AjaxRibbon.aspx";
            roc.Help_Page = "help/Offline/Files/ROC/EFiling_help.pdf";

            // Uses the seven-argument constructor with null captions and page and "1" in the sixth
            // position. TAX and TDS use the same pattern for their leading year blocks (ids 100
            // and 200). BlockItems is assigned later.
            Ribbon_Block roc_block = new Ribbon_Block(700, null, null, null, null, "1", null);
            List<Ribbon_Block_Item> block_items = new List<Ribbon_Block_Item>();

            // Throughout this file, type 2 items are always given a ComboItems list, sometimes an
            // empty one, and type 1 items never are.
            Ribbon_Block_Item block_item = new Ribbon_Block_Item(20001, 2, "F.Y.", "Financial Year");

            // Each ComboItem is built as (value, text): the value is the starting year and the
            // text is the year pair. The list runs oldest first and has 24 entries, so a new year
            // is added by appending one more pair at the end.
            List<ComboItem> combos = new List<ComboItem>();
            ComboItem citem = null;
            citem = new ComboItem("2001", "2001-2002");
            combos.Add(citem);
            citem = new ComboItem("2002", "2002-2003");
            combos.Add(citem);
            citem = new ComboItem("2003", "2003-2004");
            combos.Add(citem);
            citem = new ComboItem("2004", "2004-2005");
            combos.Add(citem);
            citem = new ComboItem("2005", "2005-2006");
            combos.Add(citem);
            citem = new ComboItem("2006", "2006-2007");
            combos.Add(citem);
            citem = new ComboItem("2007", "2007-2008");
            combos.Add(citem);
            citem = new ComboItem("2008", "2008-2009");
            combos.Add(citem);
            citem = new ComboItem("2009", "2009-2010");
            combos.Add(citem);
            citem = new ComboItem("2010", "2010-2011");
            combos.Add(citem);
            citem = new ComboItem("2011", "2011-2012");
            combos.Add(citem);
            citem = new ComboItem("2012", "2012-2013");
            combos.Add(citem);
            citem = new ComboItem("2013", "2013-2014");
            combos.Add(citem);
            citem = new ComboItem("2014", "2014-2015");
            combos.Add(citem);
            citem = new ComboItem("2015", "2015-2016");
            combos.Add(citem);
            citem = new ComboItem("2016", "2016-2017");
            combos.Add(citem);
            citem = new ComboItem("2017", "2017-2018");
            combos.Add(citem);
            citem = new ComboItem("2018", "2018-2019");
            combos.Add(citem);
            citem = new ComboItem("2019", "2019-2020");
            combos.Add(citem);
            citem = new ComboItem("2020", "2020-2021");
            combos.Add(citem);
            citem = new ComboItem("2021", "2021-2022");
            combos.Add(citem);
            citem = new ComboItem("2022", "2022-2023");
            combos.Add(citem);
            citem = new ComboItem("2023", "2023-2024");
            combos.Add(citem);
            citem = new ComboItem("2024", "2024-2025");
            combos.Add(citem);
            block_item.ComboItems = combos;
            block_items.Add(block_item);

            roc_block.BlockItems = block_items;
            roc.blocks.Add(roc_block);



            // The four-argument Ribbon_Block constructor takes the id, two captions and the action
            // page. BlockItems is assigned only after the items are built.
            roc_block = new Ribbon_Block(701, "Form / Reports / Signing Authority ", "Form / Reports / Signing Authority", "CompuRoc/AjaxRibbon.aspx");

            block_items = new List<Ribbon_Block_Item>();

            // The four-argument Ribbon_Block_Item calls supply only id, type and two captions,
            // leaving the other settings to that overload.
            block_item = new Ribbon_Block_Item(70101, 1, "Forms", "You Can Create All Types Of Forms Here");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70102, 1, "Register", "All Types Of Register");

            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70103, 1, "Reports", "ClientWise Report");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70104, 1, "Auditor", "Auditor Master");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70105, 1, "Signing", "Detail Of Signing Person");

            block_items.Add(block_item);

            roc_block.BlockItems = block_items;
            roc.blocks.Add(roc_block);



            roc_block = new Ribbon_Block(702, "Master Entry", "Master Entry", "CompuRoc/AjaxRibbon.aspx");

            block_items = new List<Ribbon_Block_Item>();
            block_item = new Ribbon_Block_Item(70201, 1, "Capital", "Authorised/ Issue/ Subscribed Capital");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70202, 1, "Directors", "Director Master");

            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70203, 1, "Members", "Member Master");

            block_items.Add(block_item);


            block_item = new Ribbon_Block_Item(70204, 1, "Meeting", "Board/ AGM/ EGM Meeting");

            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70205, 1, "Mortgage", "Mortgage Charges");

            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70206, 1, "Fixed Assets", "Fixed Assets");

            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70207, 1, "Statutory", "Statutory Register");

            block_items.Add(block_item);


            roc_block.BlockItems = block_items;
            roc.blocks.Add(roc_block);


            // Block 704 is added before block 703, so Utility comes ahead of Online Activity in
            // the blocks list.
            roc_block = new Ribbon_Block(704, "Utility", "Utility", "CompuRoc/AjaxRibbon.aspx");

            block_items = new List<Ribbon_Block_Item>();

            block_item = new Ribbon_Block_Item(70401, 1, "Import", "Import From Export File");

            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70402, 1, "Export", "Export Data");

            block_items.Add(block_item);

            roc_block.BlockItems = block_items;
            roc.blocks.Add(roc_block);

            roc_block = new Ribbon_Block(703, "Online Activity", "Online Activity", "CompuRoc/AjaxRibbon.aspx");
            block_items = new List<Ribbon_Block_Item>();

            block_item = new Ribbon_Block_Item(70301, 1, "Annual Forms", "Annual Forms Filing");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70302, 1, "Other Forms", "Other Forms Upload");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70303, 1, "Prescrutiny", "Other Form Prescrutiny");
            block_items.Add(block_item);


            block_item = new Ribbon_Block_Item(70304, 1, "DIN-3", "Form DIN-3 Filing");

            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70305, 1, "DSC Reg", "DSC Registration");

            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70306, 1, "Challan", "Open Challan");

            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70307, 1, "Other Act", "Other Activities");

            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(70308, 1, "Profile", "Company Profile On MCAPortal");
            block_items.Add(block_item);


            roc_block.BlockItems = block_items;
            roc.blocks.Add(roc_block);

            return roc;
        }

        #endregion

        #region "Bal"
        /// <summary>
        /// Builds tab 3. Blocks are added one after another while indx tracks the position of the
        /// block just added. Every bal.blocks[indx] call must therefore follow its own blocks.Add,
        /// and moving a block means moving its items with it. One stored-procedure call supplies
        /// the companies for the Bill Entry block and decides its sixth constructor argument.
        /// </summary>
        private static Ribbon_Tab BAL()
        {
            string rclickJSfile = "QuareVex/AjaxRibbon.aspx";
            Ribbon_Tab bal = new Ribbon_Tab();
            bal.Id = 3;
            bal.Caption = "Bal";
            bal.Action_Page = rclickJSfile;
            // Starts at 0 because the first block is added on the next line; each later block
            // increments indx just before its Add.
            var indx = 0;
            bal.blocks.Add(new Ribbon_Block(301, "Online Activities", "Online Activities", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            // The nine-argument item constructor gets an empty ComboItems list here so the loop
            // below can add to BlockItems[0].ComboItems directly. Passing null instead would make
            // those Add calls throw.
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30101, 2, "F.Y.", "Financial Year", null, null, "1", null, new List<ComboItem>()));
            // Counts the start year down, so the newest pair comes first. Each value is the start
            // year, and each text is the start year, a hyphen and the following year. The loop
            // yields 16 entries and stops before its lower bound.
            for (int year = 2023; year > 2007; year--)
            {
                bal.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem(year.ToString(), year.ToString() + "-" + (year + 1).ToString()));
            }

            // The Branches item starts with an empty combo list, and nothing in this method fills
            // it.
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30102, 2, "Branches", "Branches", null, null, null, null, new List<ComboItem>()));

            indx += 1;
            bal.blocks.Add(new Ribbon_Block(302, "Main Page", "Main Page", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30201, 1, "Pinfo", "Permanent Information", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30202, 1, "Preview", "Print Preview", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30203, 1, "BS", "Balance Sheet", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30204, 1, "P&L", "Profit and Loss Statement", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30205, 1, "FA", "Fixed Assets Chart", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30206, 1, "Cap", "Capital Account", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30207, 1, "AR", "Audit Report", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30208, 1, "3CD", "Form 3CD", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30209, 1, "CFS", "Cash Flow Statement", rclickJSfile, null, null, null, null));

            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30210, 1, "Taly", "Tally Import", rclickJSfile, null, null, null, null));

            indx += 1;
            bal.blocks.Add(new Ribbon_Block(303, "Balance Sheet's face Items", "Balance Sheet's face Items", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30301, 1, "R&S", "Reserve and surplus", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30302, 1, "DTax", "Deferred tax", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30303, 1, "LTB", "Long-Term Borrowings", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30304, 1, "STB", "Shot-Term Borrowings", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30305, 1, "Prov", "Provisions", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30306, 1, "OCL", "Other Current Liabilities", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30307, 1, "NCI", "Non-Current Investments", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30308, 1, "CI", "Current Investments", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30309, 1, "Adv", "Loans and Advances", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30310, 1, "TR", "Trade Reveivable", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30311, 1, "OCA", "Other Current Assets", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30312, 1, "INV", "Inventories", rclickJSfile, null, null, null, null));

            indx += 1;
            bal.blocks.Add(new Ribbon_Block(304, "Profit & loss's face Items", "Profit & loss's face Items", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30401, 1, "Rev", "Revenue from operations", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30402, 1, "O Inc", "Other income", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30403, 1, "M Cns", "Cost of material consumed", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30404, 1, "C Inv", "Changes in inventories", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30405, 1, "Emp. B", "Employee benefit expenses", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30406, 1, "Fin. Cost", "Finance cost", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30407, 1, "Dep", "Depericiation", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30408, 1, "O Exp", "Other expenses", rclickJSfile, null, null, null, null));


            // Runs UspBillCompany with query type "Grid" for the session user. The session
            // "UserId" must be present and hold an integer; otherwise ToString or Convert.ToInt32
            // throws and the caller's catch turns the whole tab into null. Only the first result
            // table is read.
            Database db = Common.GetDatabaseConnection();
            System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("UspBillCompany");
            db.AddInParameter(dbCommand, "@QryType", DbType.String, "Grid");
            db.AddInParameter(dbCommand, "@UserId", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString()));
            DataTable dtbl = PrideDorDb.ExecuteDataSet(db, dbCommand).Tables[0];
            string detlock = null;
            // If the user has no company rows, the Bill Entry block gets "1" as its sixth
            // constructor argument; otherwise it gets null.
            if (dtbl.Rows.Count == 0)
            {
                detlock = "1";
            }

            indx += 1;
            bal.blocks.Add(new Ribbon_Block(305, "Bill Entry", "Bill Entry", rclickJSfile, null, detlock, new List<Ribbon_Block_Item>()));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30501, 1, "Acct", "Account", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30502, 1, "Recpt", "Receipt", rclickJSfile, null, null, null, null));
            // This is position 2 among the block's items, and the loop below depends on that
            // index. Inserting an item before it would send the company list to the wrong item.
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30503, 2, "Comp", "Company", null, null, null, null, new List<ComboItem>()));
            foreach (DataRow dr in dtbl.Rows)
            {
                // Each row must have "company_id" and "Name" columns; the id becomes the value and
                // the name the text. With no rows the list stays empty.
                bal.blocks[indx].BlockItems[2].ComboItems.Add(new ComboItem(dr["company_id"].ToString(), dr["Name"].ToString()));
            }

            indx += 1;
            bal.blocks.Add(new Ribbon_Block(306, "Utility", "Utility", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30601, 1, "Imp", "Import From Export File", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30602, 1, "Exp", "Export Data", rclickJSfile, null, null, null, null));

            indx += 1;
            bal.blocks.Add(new Ribbon_Block(307, "Bal Home", "Bal Home", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30701, 1, "Stup", "Setup", rclickJSfile, null, null, null, null));
            bal.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(30702, 1, "Std. Fmt", "Standard Format", rclickJSfile, null, null, null, null));

            return bal;
        }
        #endregion

        #region "GST"
        /// <summary>
        /// Builds tab 16. Two rights strings are read by character position, and three bill-related
        /// flags come from permission checks. All seven blocks are created first and then filled in
        /// order by advancing indx. The last block's company list and Freez value come from
        /// UspBillCompany. The rights reads assume each string is long enough for every position
        /// read; a shorter one makes Substring throw, and the caller then returns null.
        /// </summary>
        private static Ribbon_Tab GST()
        {
            // Positions 0 to 19 of this string are read below, so it needs at least 20 characters.
            // The ledger rights string needs at least 22 characters, because positions 19 and 21
            // are read from it.
            string invrights =Common.GetRights(16);           
            string ledrights = Common.GetRights(0);

            string invbull = "1";
            string Rcptbull = "1";
            string Accbull = "1";


            // Each flag stays "1" only when GetSw(10) is true and the matching two-argument GetSw
            // call is also true; otherwise it becomes "0". The first argument of that call is 2, 3
            // or 1 for the three flags. TAX makes the same three checks.
            if (!UserPermission.GetSw(10) || !UserPermission.GetSw(2, Convert.ToInt16(CalriMex.CommFunctions.sSoftwares.Mail)))
            {
            invbull = "0";
            }
            if (!UserPermission.GetSw(10) || !UserPermission.GetSw(3, Convert.ToInt16(CalriMex.CommFunctions.sSoftwares.Mail)))
            {
                Rcptbull = "0";
            }
            if (!UserPermission.GetSw(10) || !UserPermission.GetSw(1, Convert.ToInt16(CalriMex.CommFunctions.sSoftwares.Mail)))
            {
                Accbull = "0";
            }


            // Each variable holds one character of the rights string, taken from a fixed position.
            // Blocks receive these as their fifth constructor argument and items as their sixth.
            // Positions 3, 4, 8, 11, 13 and 15 to 17 are not read.
            string regClintMstr = invrights.Substring(0, 1);
            string impExpen = invrights.Substring(1, 1);
            string forms = invrights.Substring(2, 1);
            string repClNo = invrights.Substring(5, 1);
            string setupTbl = invrights.Substring(6, 1);
            string clntMstr = invrights.Substring(7, 1);
            string online = invrights.Substring(9, 1);
            string impAccTal = invrights.Substring(10, 1);
            string initTool = invrights.Substring(12, 1);
            string ledger = invrights.Substring(14, 1);
            string outward = invrights.Substring(18, 1);
            string inward = invrights.Substring(19, 1);           
         
            string invPrinting = ledrights.Substring(19, 1);

            string readyReck = ledrights.Substring(21, 1);
           
            string rclickJSfile = "CompuGst/GstHome.aspx";

            Ribbon_Tab gst = new Ribbon_Tab();
            gst.Id = 16;
            gst.Caption = "Gst";
            gst.Action_Page = rclickJSfile;
            // Starts at -1 because all seven blocks are added first. Each fill section then
            // increments indx before using it, so the first section works on index 0. The order of
            // the seven Add calls must match the order of the fill sections.
            var indx = -1;
            gst.blocks.Add(new Ribbon_Block(1601, "", "", rclickJSfile, null, null, new List<Ribbon_Block_Item>())); //Block1601. TAB Start Block
            gst.blocks.Add(new Ribbon_Block(1602, "CMst", "Client Master", rclickJSfile, impAccTal, null, new List<Ribbon_Block_Item>()));//Block1602. Client Master
            gst.blocks.Add(new Ribbon_Block(1603, "Main Page", "Main Page", rclickJSfile, clntMstr, null, new List<Ribbon_Block_Item>()));//Block1603. Main Page
            gst.blocks.Add(new Ribbon_Block(1604, "Form-3B", "Form-3B", rclickJSfile, clntMstr, null, new List<Ribbon_Block_Item>())); //Block1604. Form-3B
            gst.blocks.Add(new Ribbon_Block(1605, "Utility", "Utility", rclickJSfile, impExpen, null, new List<Ribbon_Block_Item>())); //Block1605. Utility
            gst.blocks.Add(new Ribbon_Block(1606, "GST Home", "GST Home", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));//Block1606. GST Home
            gst.blocks.Add(new Ribbon_Block(1607, "", "", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));//Block1607. Bill Entry
            indx += 1;/*TAB ITEM:Tab Start Block 1601*/
            // The financial-year item gets "0" in its seventh argument, where BAL and Serv pass
            // "1".
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160001, 2, "F.Y.", "Financial Year", rclickJSfile, null, "0", null, new List<ComboItem>()));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160002, 1, "Invoicing Solution", "Invoicing Solution", rclickJSfile, setupTbl, null, null, null));
            // The year list is filled after item 160002 is added, yet still targets BlockItems[0].
            // The order of these calls only works because the year item stays first. There are
            // eight entries, newest first, each valued by its start year.
            gst.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2024", "2024-2025"));
            gst.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2023", "2023-2024"));
            gst.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2022", "2022-2023"));
            gst.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2021", "2021-2022"));
            gst.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2020", "2020-2021"));
            gst.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2019", "2019-2020"));
            gst.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2018", "2018-2019"));
            gst.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2017", "2017-2018"));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160003, 1, "", "", rclickJSfile, null, null, null, null));

            indx += 1; /*TAB ITEM:Client Master 1602*/
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160004, 1, "Reg", "Registration Details", rclickJSfile, impAccTal, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160005, 1, "PInfo", "Permanent Information", rclickJSfile, online, null, null, null));

            indx += 1;/*TAB ITEM:Main Page 1603*/
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160006, 1, "MTbl", "Master Table", rclickJSfile, clntMstr, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160007, 1, "Exl/Tly", "Import Excel/Tally Data", rclickJSfile, initTool, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160008, 1, "Outw", "Outward Supply", rclickJSfile, clntMstr, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160009, 1, "Inwd", "Inward Supply", rclickJSfile, clntMstr, null, null, null));
            // Items appear in the order they are added, not in id order. Login and Annual Return
            // carry ids 160030 and 160031 and follow 160009.
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160030, 1, "Login", "Login", rclickJSfile, outward, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160031, 1, "Anul Ret", "Annual Return", rclickJSfile, clntMstr, null, null, null));

            indx += 1;/*Form-3B 1604*/
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160010, 1, "Imp-3B", "Import 3B data from Excel/Json", rclickJSfile, initTool, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160011, 1, "OffSet", "Offset Liability of Form-3B", rclickJSfile, clntMstr, null, null, null));

            indx += 1;/*TAB ITEM:Utility 1605*/
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160012, 1, "Blk Updt", "Bulk Update", rclickJSfile, clntMstr, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160013, 1, "Verify GN", "Verify GSTIN in bulk", rclickJSfile, ledger, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160014, 1, "Ledger", "Ledger Balances", rclickJSfile, ledger, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160028, 1, "Reports", "Reports", rclickJSfile, inward, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160016, 1, "Challan", "Challan Details", rclickJSfile, readyReck, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160017, 1, "Otr-Fom", "Other Forms", rclickJSfile, forms, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160018, 1, "Im-Data", "Import Data", rclickJSfile, impExpen, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160019, 1, "Ex-Data", "Export Data", rclickJSfile, impExpen, null, null, null));


            indx += 1;/*TAB ITEM:GST Home 1606*/
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160020, 1, "Stup", "Setup", rclickJSfile, regClintMstr, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160021, 1, "GRep", "General Reports", rclickJSfile, repClNo, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160022, 1, "OfsA", "Office Assistance ", rclickJSfile, invPrinting, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160023, 1, "RdyR", "Ready Reckonor", rclickJSfile, null, null, null, null));

            // This fills the seventh block, which was created above with id 1607 and empty
            // captions.
            indx += 1;/*TAB ITEM:Invoice 1607*/
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160024, 1, "Bill", "Create Bill", rclickJSfile, invbull, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160025, 1, "Receipt", "Create Receipt", rclickJSfile, Rcptbull, null, null, null));
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160026, 1, "Acct", "Account", rclickJSfile, Accbull, null, null, null));
            // This item sits at index 3 in its block, and the loop below relies on that.
            gst.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(160027, 2, "Comp", "", rclickJSfile, null, null, null, new List<ComboItem>()));
            // Uses the dataConnSQL helper instead of the Database and PrideDorDb calls used
            // elsewhere. Parameter names go in one string separated by "~", with values in the
            // same order, and the user id is passed as text rather than parsed to an integer.
            CalriMex.CommFunctions.dataConnSQL dataConn = new CalriMex.CommFunctions.dataConnSQL();
            DataSet ds = dataConn.FillDataset("UspBillCompany", "@QryType~@UserId", new object[] { "Grid", HttpContext.Current.Session["UserId"].ToString() });
            string detlock = null;
            if (ds.Tables[0].Rows.Count == 0)
            {
                detlock = "1";
            }
            // Freez is set after the block was built: "1" when the user has no company rows, null
            // otherwise.
            gst.blocks[indx].Freez = detlock;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                gst.blocks[indx].BlockItems[3].ComboItems.Add(new ComboItem(dr["company_id"].ToString(), dr["Name"].ToString()));
            }

            return gst;
        }
        #endregion

        #region "Payroll"
        /// <summary>
        /// Builds tab 11. The Home block's two lists, financial years and months, come from
        /// Usp_Py_Period. What they contain depends on whether the company's first period check
        /// returns "False", whether the company follows a government financial year, and whether
        /// the session is in demo mode. All other blocks are fixed. LoadFunction collects script
        /// text, starting with runAfterRibbonLoad();.
        /// </summary>
        private static Ribbon_Tab Payroll()
        {
            string rclickJSfile = "Payroll/AjaxRibbon.aspx";
            Ribbon_Tab pay = new Ribbon_Tab();
            pay.Id = 11;
            pay.Caption = "Pay";
            pay.Action_Page = rclickJSfile;
            // Uses the same -1 start as GST with an increment before use. Home is index 0 and
            // stays the target throughout the period section.
            var indx = -1;
            pay.blocks.Add(new Ribbon_Block(1100, "Home", "Home Page", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            indx += 1;
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110001, 2, "F.Y.", "Financial Year", rclickJSfile, null, null, null, new List<ComboItem>()));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110002, 2, "Month", "Month", rclickJSfile, null, null, null, new List<ComboItem>()));

            // Session "cmpid" must be set; it is passed as a string parameter to every period
            // query.
            string cmpid = HttpContext.Current.Session["cmpid"].ToString();

            // Every payroll query uses the overload that takes 11, while the other tabs call
            // GetDatabaseConnection without an argument. The second call below replaces db with a
            // fresh connection object.
            Database db = Common.GetDatabaseConnection(11);
            System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("Usp_Py_Period");
            db.AddInParameter(dbCommand, "@QryType", DbType.String, "Check_FirstPeriod");
            db.AddInParameter(dbCommand, "@CmpID", DbType.String, cmpid);
            // The scalar result is turned into text and trimmed. Only the exact, case-sensitive
            // text "False" loads the year and month lists, so any other value leaves both lists
            // empty.
            string sFirstPeriod = PrideDorDb.ExecuteScalar(db, dbCommand).ToString();
            // Stays "0" unless year rows are found. Then it takes the first four characters of the
            // session financial year, which must therefore exist and have at least four
            // characters.
            string curYear = "0";

            // Starts the script text that the government branch later extends. The ribbon_optionid
            // in that extension matches item id 110001, the year item above.
            pay.LoadFunction = "runAfterRibbonLoad();";

            if (sFirstPeriod.Trim().Equals("False"))
            {
                db = Common.GetDatabaseConnection(11);
                dbCommand = db.GetStoredProcCommand("Usp_Py_Period");
                db.AddInParameter(dbCommand, "@QryType", DbType.String, "SelectYears");
                db.AddInParameter(dbCommand, "@CmpId", DbType.String, cmpid);
                DataTable dt = PrideDorDb.ExecuteDataSet(db, dbCommand).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Later compared with the value of the last year entry, and sent as @Year when
                    // ordinary months are loaded.
                    curYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Values come from column "Year" and texts from "FinYear", in the order
                        // the procedure returns them. The last entry added here is the one checked
                        // against curYear.
                        pay.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem(dr["Year"].ToString(), dr["FinYear"].ToString()));
                    }

                    // A parameterised SQL query in which isnull turns a missing isgovtfrom into 0.
                    // The same command runs twice: once to count rows and once to read the value.
                    dbCommand = db.GetSqlStringCommand("Select isnull(isgovtfrom,0) from Tbl_Company where Cmpid=@CmpId");
                    db.AddInParameter(dbCommand, "@CmpId", DbType.String, cmpid);
                    int isgovfinyear = 0;
                    // If there is no company row, isgovfinyear stays 0 and the ordinary month path
                    // is taken.
                    if (PrideDorDb.ExecuteDataSet(db, dbCommand).Tables[0].Rows.Count > 0)
                    {
                        isgovfinyear = Convert.ToInt32(PrideDorDb.ExecuteDataSet(db, dbCommand).Tables[0].Rows[0][0]);
                    }

                    // A positive value selects the government month query, whose labels join
                    // MonthNm, a hyphen and the row's year. The ordinary query instead lists month
                    // names only, for the year held in curYear.
                    if (isgovfinyear > 0)
                    {
                        dbCommand = db.GetStoredProcCommand("Usp_Py_Period");
                        db.AddInParameter(dbCommand, "@QryType", DbType.String, "SelectMonths4govt");
                        db.AddInParameter(dbCommand, "@CmpId", DbType.String, cmpid);
                        // dt is reassigned here and in the else branch, so every check after the
                        // branch looks at the month rows, not the year rows.
                        dt = PrideDorDb.ExecuteDataSet(db, dbCommand).Tables[0];
                        foreach (DataRow dr in dt.Rows)
                        {
                            pay.blocks[indx].BlockItems[1].ComboItems.Add(new ComboItem(dr["PeriodId"].ToString(), dr["MonthNm"].ToString() + "-" + dr["year"].ToString()));
                        }

                        // hide fin year combobox for Government companies
                        pay.LoadFunction += "$('select[ribbon_optionid=110001]').parent().hide();";
                    }
                    else
                    {
                        dbCommand = db.GetStoredProcCommand("Usp_Py_Period");
                        db.AddInParameter(dbCommand, "@QryType", DbType.String, "SelectMonths");
                        db.AddInParameter(dbCommand, "@CmpId", DbType.String, cmpid);
                        db.AddInParameter(dbCommand, "@Year", DbType.String, curYear);
                        dt = PrideDorDb.ExecuteDataSet(db, dbCommand).Tables[0];
                        foreach (DataRow dr in dt.Rows)
                        {
                            pay.blocks[indx].BlockItems[1].ComboItems.Add(new ComboItem(dr["PeriodId"].ToString(), dr["MonthNm"].ToString()));
                        }
                    }
                    // In demo mode, once the last listed period value is 2 or more, no further
                    // period is offered. In every other case, the next month may be appended.
                    // With no month periods yet there is no last period, and none is appended.
                    if (dt.Rows.Count == 0)
                    {
                    }
                    else if ((HttpContext.Current.Session["IsPayDemo"].ToString() == "demo") && Convert.ToInt32(pay.blocks[indx].BlockItems[1].ComboItems[pay.blocks[indx].BlockItems[1].ComboItems.Count - 1].Value) >= 2)
                    {
                    }
                    else
                    {
                        // The next period is appended only when the last year entry's value equals
                        // curYear. A session year other than the last listed year gets no extra
                        // month.
                        if (pay.blocks[indx].BlockItems[0].ComboItems[pay.blocks[indx].BlockItems[0].ComboItems.Count - 1].Value == curYear)
                        {
                            // The fixed year serves only for month arithmetic: AddMonths(1) turns
                            // a Month of 3 into 4 and a Month of 12 into 1, which the government
                            // branch uses to step the year. The "Month" column must hold 1 to 12,
                            // or the DateTime constructor throws.
                            DateTime dt2 = new DateTime(2011, Convert.ToInt16(dt.Rows[dt.Rows.Count - 1]["Month"]), 1);
                            dt2 = dt2.AddMonths(1);
                            if (isgovfinyear > 0)
                            {
                                // The new period id is the last one plus 1, for example 15 becomes
                                // 16. The year comes from the last row, and after a December row
                                // the January entry carries the following year.
                                pay.blocks[indx].BlockItems[1].ComboItems.Add(new ComboItem(Convert.ToString(Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["periodid"]) + 1), dt2.ToString("MMMM") + "-" + (Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["year"]) + (dt2.Month == 1 ? 1 : 0))));
                            }
                            else
                            {
                                // The id is the last "periodid" plus 1 and the text is the full
                                // month name, formatted by the current culture. A last Month of 3
                                // appends the name of month 4.
                                pay.blocks[indx].BlockItems[1].ComboItems.Add(new ComboItem(Convert.ToString(Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["periodid"]) + 1), dt2.ToString("MMMM")));
                            }
                        }
                    }
                }

            }

            // The remaining blocks are fixed, and each Add is followed by indx += 1 so that indx
            // names the block just added.
            pay.blocks.Add(new Ribbon_Block(1101, "Employer", "Employer", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            indx += 1;
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110101, 1, "PInfo", "Permanent Information", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110102, 1, "Setup", "Permanent Setup", rclickJSfile, null, null, null, null));

            pay.blocks.Add(new Ribbon_Block(1102, "Employee", "Employee", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            indx += 1;
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110201, 1, "Add", "Add Employee", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110202, 1, "Modify", "Modify Employee", rclickJSfile, null, null, null, null));

            pay.blocks.Add(new Ribbon_Block(1103, "Computation of monthly salary", "Computation of monthly salary", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            indx += 1;
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110301, 1, "Attend", "Employee Attendance", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110302, 1, "Leave", "Employee Leave", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110303, 1, "Incen", "Employee Incentive", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110304, 1, "Bonus", "Employee Bonus", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110305, 1, "Incre", "Employee Increment", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110306, 1, "Arrear", "Employee Arrear", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110307, 1, "OT", "Employee Over Time", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110308, 1, "Leave En", "Employee Leave Encashment", rclickJSfile, null, null, null, null));

            pay.blocks.Add(new Ribbon_Block(1104, "Challan", "Challan", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            indx += 1;
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(1100401, 1, "Challan", "Challan", rclickJSfile, null, null, null, null));

            pay.blocks.Add(new Ribbon_Block(1105, "Deduction", "Deduction", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            indx += 1;
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110501, 1, "Loan inst", "Employee Loan Installment", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110502, 1, "TDS", "TDS", rclickJSfile, null, null, null, null));

            pay.blocks.Add(new Ribbon_Block(1106, "Final Pay", "Final Pay", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            indx += 1;
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110601, 1, "Net Pay", "Employee Net Pay", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110602, 1, "Payment", "Employee Payment", rclickJSfile, null, null, null, null));

            pay.blocks.Add(new Ribbon_Block(1107, "Reports", "Reports", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            indx += 1;
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110701, 1, "Ret", "Manual Return Forms", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110702, 1, "Reports", "Forms(Reports)", rclickJSfile, null, null, null, null));

            pay.blocks.Add(new Ribbon_Block(1108, "Utitlity", "Utitlity", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            indx += 1;
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110801, 1, "E-File", "E-File", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110802, 1, "TroubleS", "TroubleS", rclickJSfile, null, null, null, null));

            pay.blocks.Add(new Ribbon_Block(1109, "Others", "Others", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            indx += 1;
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110901, 1, "U. Perm", "U. Perm", rclickJSfile, null, null, null, null));
            pay.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(110902, 1, "Help", "Help", rclickJSfile, null, null, null, null));

            return pay;
        }
        #endregion

        #region "TDS"
        /// <summary>
        /// Builds tab 2. It has a leading block with assessment-year and quarter lists, four form
        /// blocks whose items are gated by two characters of the TDS rights string, and a
        /// troubleshooting block whose company list comes from UspBillCompany. Each rights
        /// character is read only when the string is long enough; otherwise its variable stays
        /// null.
        /// </summary>
        private static Ribbon_Tab TDS()
        {
            string tdsrights = Common.GetRights(2);

            string repClNo = null;
            string entDlt = null;

            // Length > 2 guarantees index 2 exists, and Length > 5 guarantees index 5 does. A
            // rights string of length 3 therefore sets repClNo and leaves entDlt null.
            if (tdsrights.Length > 2)
                repClNo = tdsrights.Substring(2, 1);
            if (tdsrights.Length > 5)
                entDlt = tdsrights.Substring(5, 1);


            Ribbon_Tab tds = new Ribbon_Tab();
            tds.Id = 2;
            tds.Caption = "TDS";
            tds.Action_Page = "TDS/Form24/AjaxRibbon.aspx";
            tds.Help_Page = "help/Offline/Files/TDS/CompuTDSHelp.htm";

            Ribbon_Block tds_block = new Ribbon_Block(200, null, null, null, null, "1", null);
            List<Ribbon_Block_Item> block_items = new List<Ribbon_Block_Item>();
            Ribbon_Block_Item block_item = new Ribbon_Block_Item(20001, 2, "A.Y.", "Assessment Year");
            List<ComboItem> combos = new List<ComboItem>();
            ComboItem citem = null;

            // Counts down, newest first, giving 18 entries. Value and text are the same hyphenated
            // pair, unlike the tabs that use the start year alone as the value.
            for (int i = 2025; i >= 2008; i--)
            {
                combos.Add(new ComboItem((i).ToString() + "-" + (i + 1).ToString(), (i).ToString() + "-" + (i + 1).ToString()));
            }
            block_item.ComboItems = combos;
            block_items.Add(block_item);
            block_item = new Ribbon_Block_Item(20002, 2, "Qtr", "Quarter");
            combos = new List<ComboItem>();
            // Quarter values are "1" to "4", with ordinal texts.
            citem = new ComboItem("1", "1st");
            combos.Add(citem);
            citem = new ComboItem("2", "2nd");
            combos.Add(citem);
            citem = new ComboItem("3", "3rd");
            combos.Add(citem);
            citem = new ComboItem("4", "4th");
            combos.Add(citem);
            block_item.ComboItems = combos;
            block_items.Add(block_item);



            tds_block.BlockItems = block_items;
            tds.blocks.Add(tds_block);



            tds_block = new Ribbon_Block(201, "Form 24Q Salary", "Home Form 24Q", "TDS/Form24/AjaxRibbon.aspx");
            block_items = new List<Ribbon_Block_Item>();


            block_item = new Ribbon_Block_Item(20101, 1, "Employee", "Employee Entry", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20102, 1, "Challan", "Challan Entry", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20103, 1, "Entry", "Monthly Tax Deduction Entry", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20104, 1, "Imp/Exp", "Import/Export", null, repClNo, null, null, null);
            block_items.Add(block_item);
            // Traces items use the four-argument overload, so no rights character gates them. The
            // same holds for the Deductee and Challan items of the Form 27EQ block.
            block_item = new Ribbon_Block_Item(20105, 1, "Traces", "Traces");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20106, 1, "Reports", "Reports", null, entDlt, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20107, 1, "Form 16", "Form 16", null, entDlt, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20108, 1, "Form 24Q", "Form 24Q", null, entDlt, null, null, null);
            block_items.Add(block_item);

            tds_block.BlockItems = block_items;
            tds.blocks.Add(tds_block);


            tds_block = new Ribbon_Block(202, "Form 26Q Non Salary", "Home Form 26Q", "TDS/Form24/AjaxRibbon.aspx");
            block_items = new List<Ribbon_Block_Item>();

            block_item = new Ribbon_Block_Item(20201, 1, "Deductee", "Deductee Entry", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20202, 1, "Challan", "Challan Entry", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20203, 1, "Entry", "Tax Deduction Entry", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20204, 1, "Imp/Exp", "Import/Export", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20205, 1, "Traces", "Traces");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20206, 1, "Reports", "Reports", null, entDlt, null, null, null);
            block_items.Add(block_item);


            tds_block.BlockItems = block_items;
            tds.blocks.Add(tds_block);

            tds_block = new Ribbon_Block(203, "Form 27Q NRI", "Home Form 27Q NRI", "TDS/Form24/AjaxRibbon.aspx");
            block_items = new List<Ribbon_Block_Item>();

            block_item = new Ribbon_Block_Item(20301, 1, "Deductee", "Deductee Entry", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20302, 1, "Challan", "Challan Entry", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20303, 1, "Entry", "Tax Deduction Entry", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20304, 1, "Imp/Exp", "Import/Export", null, repClNo, null, null, null);
            block_items.Add(block_item);
            block_item = new Ribbon_Block_Item(20305, 1, "Traces", "Traces");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20306, 1, "Reports", "Reports", null, entDlt, null, null, null);
            block_items.Add(block_item);

            tds_block.BlockItems = block_items;
            tds.blocks.Add(tds_block);

            tds_block = new Ribbon_Block(204, "Form 27EQ TCS", "Home Form 27EQ TCS", "TDS/Form24/AjaxRibbon.aspx");
            block_items = new List<Ribbon_Block_Item>();

            block_item = new Ribbon_Block_Item(20401, 1, "Deductee", "Deductee Entry");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20402, 1, "Challan", "Challan Entry");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20403, 1, "Entry", "Tax Deduction Entry", null, repClNo, null, null, null);
            block_items.Add(block_item);


            block_item = new Ribbon_Block_Item(20404, 1, "Imp/Exp", "Import/Export", null, repClNo, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20405, 1, "Traces", "Traces");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20406, 1, "Reports", "Reports", null, entDlt, null, null, null);
            block_items.Add(block_item);

            tds_block.BlockItems = block_items;
            tds.blocks.Add(tds_block);


            // Unlike TAX, BAL and Serv, this tab does not use the company count to set a sixth
            // constructor argument on its block 205. The rows only fill the Comp list.
            Database db = Common.GetDatabaseConnection();
            System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("UspBillCompany");
            db.AddInParameter(dbCommand, "@QryType", DbType.String, "Grid");
            db.AddInParameter(dbCommand, "@UserId", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString()));
            DataTable dt = PrideDorDb.ExecuteDataSet(db, dbCommand).Tables[0];


            tds_block = new Ribbon_Block(205, "TroubleShooting", "TroubleShooting", "TDS/Form24/AjaxRibbon.aspx");
            block_items = new List<Ribbon_Block_Item>();

            block_item = new Ribbon_Block_Item(20501, 1, "Bill", "Bill");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20502, 1, "Receipt", "Receipt");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20503, 1, "A/c", "A/c");
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20504, 2, "Comp", "Company");

            combos = new List<ComboItem>();

            // An index-based loop that does the same job as the foreach used elsewhere; zero rows
            // give an empty list.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                citem = new ComboItem(dt.Rows[i]["company_id"].ToString(), dt.Rows[i]["Name"].ToString());
                combos.Add(citem);
            }

            block_item.ComboItems = combos;
            block_items.Add(block_item);

            tds_block.BlockItems = block_items;
            tds.blocks.Add(tds_block);


            return tds;

        }

        #endregion

        #region "TAX"
        /// <summary>
        /// Builds tab 1. Characters of the tax and ledger rights strings, each read only when its
        /// string is long enough, gate the items of the computation block and the second block. The
        /// bill flags come from the same GetSw checks as in GST. Block 205's company list and sixth
        /// constructor argument come from UspBillCompany.
        /// </summary>
        private static Ribbon_Tab TAX()

        {
            string taxrights = Common.GetRights(1);
            string ledrights = Common.GetRights(0);




            string impExpen = null;
            string impAccTal = null;
            string invPrinting = null;
            string forms = null;
            string online = null;
            string dlet = null;
            string CFileTal = null;

            string bill = null;
            string rcpt = null;
            string acc = null;

            // Each guard makes sure the position read exists. A string that is too short leaves
            // the variable null, and that null is passed on to the items unchanged. For example, a
            // three-character tax string sets only impExpen, forms and invPrinting.
            if (taxrights.Length > 0)
                impExpen = taxrights.Substring(0, 1);
            if (taxrights.Length > 6)
                impAccTal = taxrights.Substring(6, 1);
            if (taxrights.Length >= 15)
                CFileTal = taxrights.Substring(14, 1);
            if (taxrights.Length > 2)
                forms = taxrights.Substring(2, 1);
            if (taxrights.Length > 5)
                online = taxrights.Substring(5, 1);
            if (taxrights.Length > 2)
                invPrinting = taxrights.Substring(1, 1);

            // Ledger positions 19, 21, 29 and 32 feed bill, rcpt, acc and dlet, each under its own
            // length check.
            if (ledrights.Length > 20)
                bill = ledrights.Substring(19, 1);
            if (ledrights.Length > 22)
                rcpt = ledrights.Substring(21, 1);
            if (ledrights.Length > 30)
                acc = ledrights.Substring(29, 1);
            if (ledrights.Length > 33)
                dlet = ledrights.Substring(32, 1);

            string invbull = "1";
            string Rcptbull = "1";
            string Accbull = "1";

            // The same three checks as in GST; a flag becomes "0" as soon as GetSw(10) or its own
            // two-argument call is false.
            if (!UserPermission.GetSw(10) || !UserPermission.GetSw(2, Convert.ToInt16(CalriMex.CommFunctions.sSoftwares.Mail)))
            {
                invbull = "0";
            }
            if (!UserPermission.GetSw(10) || !UserPermission.GetSw(3, Convert.ToInt16(CalriMex.CommFunctions.sSoftwares.Mail)))
            {
                Rcptbull = "0";
            }
            if (!UserPermission.GetSw(10) || !UserPermission.GetSw(1, Convert.ToInt16(CalriMex.CommFunctions.sSoftwares.Mail)))
            {
                Accbull = "0";
            }



            Ribbon_Tab tax = new Ribbon_Tab();
            tax.Id = 1;
            tax.Caption = "TAX";
            tax.Action_Page = "Tax/AjaxRibbon.aspx";

            Ribbon_Block tax_block = new Ribbon_Block(100, null, null, null, null, "1", null);
            List<Ribbon_Block_Item> block_items = new List<Ribbon_Block_Item>();
            Ribbon_Block_Item block_item = new Ribbon_Block_Item(10001, 2, "A.Y.", "Assessment Year");

            List<ComboItem> combos = new List<ComboItem>();
            // There are 18 entries, newest first; each value is the start year and each text the
            // year pair.
            ComboItem citem = new ComboItem("2024", "2024-2025");
            combos.Add(citem);
            citem = new ComboItem("2023", "2023-2024");
            combos.Add(citem);
            citem = new ComboItem("2022", "2022-2023");
            combos.Add(citem);
            citem = new ComboItem("2021", "2021-2022");
            combos.Add(citem);
            citem = new ComboItem("2020", "2020-2021");
            combos.Add(citem);
            citem = new ComboItem("2019", "2019-2020");
            combos.Add(citem);
            citem = new ComboItem("2018", "2018-2019");
            combos.Add(citem);
            citem = new ComboItem("2017", "2017-2018");
            combos.Add(citem);
            citem = new ComboItem("2016", "2016-2017");
            combos.Add(citem);
            citem = new ComboItem("2015", "2015-2016");
            combos.Add(citem);
            citem = new ComboItem("2014", "2014-2015");
            combos.Add(citem);
            citem = new ComboItem("2013", "2013-2014");
            combos.Add(citem);
            citem = new ComboItem("2012", "2012-2013");
            combos.Add(citem);
            citem = new ComboItem("2011", "2011-2012");
            combos.Add(citem);
            citem = new ComboItem("2010", "2010-2011");
            combos.Add(citem);
            citem = new ComboItem("2009", "2009-2010");
            combos.Add(citem);
            citem = new ComboItem("2008", "2008-2009");
            combos.Add(citem);
            citem = new ComboItem("2007", "2007-2008");
            combos.Add(citem);
            block_item.ComboItems = combos;
            block_items.Add(block_item);

            // A type 1 item with empty captions, placed after the year list in the leading block.
            block_item = new Ribbon_Block_Item(10002, 1, "", "");
            block_items.Add(block_item);

            tax_block.BlockItems = block_items;
            tax.blocks.Add(tax_block);



            // Every item here uses the nine-argument overload with a rights character in the sixth
            // position. Most use forms, the two display items use online, and import and export
            // use invPrinting. Item 10123 sits between 10113 and 10114, so display order differs
            // from id order.
            tax_block = new Ribbon_Block(101, "Computation", "Make Computation", "Tax/AjaxRibbon.aspx");
            block_items = new List<Ribbon_Block_Item>();



            block_item = new Ribbon_Block_Item(10101, 1, "Pinfo", "Permanent Info.", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10102, 1, "SL", "Salary", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10103, 1, "HP", "House Property", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10104, 1, "BP", "Business", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10105, 1, "BS", "Speculation Business", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10106, 1, "DEP", "Depriciation", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10107, 1, "MIN", "Minor/Spouse Income", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10108, 1, "MAT", "MAT", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10109, 1, "REM", "Remuneration From Firm", null, forms, null, null, null);
            block_items.Add(block_item);
            block_item = new Ribbon_Block_Item(10110, 1, "REM", "Remuneration Paid to Partner", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10111, 1, "44AD", "44AD/E/F", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10112, 1, "OS", "Other Sources", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10113, 1, "Loss", "B/F Loss", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10123, 1, "CG", "Capital Gains", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10114, 1, "Ded", "Deduction", null, forms, null, null, null);
            block_items.Add(block_item);


            block_item = new Ribbon_Block_Item(10115, 1, "80C", "Deduction u/s 80C", null, forms, null, null, null);
            block_items.Add(block_item);


            block_item = new Ribbon_Block_Item(10116, 1, "Notes", "Notes", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10117, 1, "Ginfo", "General Info", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10118, 1, "Taxes Paid", "Prepaid Taxes", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10119, 1, "Screen", "Computation Display", null, online, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10120, 1, "Return Form", "Return Form", null, online, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10121, 1, "Import", "Import From Export File", null, invPrinting, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10122, 1, "Export", "Export Data", null, invPrinting, null, null, null);
            block_items.Add(block_item);

            tax_block.BlockItems = block_items;
            tax.blocks.Add(tax_block);


            // This second block has empty captions. Its items mix tax rights (forms, impAccTal,
            // impExpen, online, CFileTal) with ledger rights (rcpt, acc, dlet, bill), and the
            // Ready Reckonor item gets null.
            tax_block = new Ribbon_Block(102, "", "", "Tax/AjaxRibbon.aspx");
            block_items = new List<Ribbon_Block_Item>();


            block_item = new Ribbon_Block_Item(10201, 1, "Invst", "Investment.", null, forms, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10202, 1, "Chln", "Challan", null, rcpt, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10203, 1, "Forms", "Forms", null, acc, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10204, 1, "DLet", "Dept. Letters", null, dlet, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10205, 1, "WTax", "Wealth Tax", null, impAccTal, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10206, 1, "Setup", "Setup", null, impExpen, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10207, 1, "Reports", "Gen. Reports", null, online, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10208, 1, "Rdy. Reck.", "Ready Reckonor", null, null, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10209, 1, "Ofs", "Office Assistance", null, bill, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(10210, 1, "26AS", "26AS", null, CFileTal, null, null, null);
            block_items.Add(block_item);

            tax_block.BlockItems = block_items;
            tax.blocks.Add(tax_block);

            // The same UspBillCompany "Grid" query as in BAL, so session "UserId" must parse as an
            // integer here too.
            Database db = Common.GetDatabaseConnection();
            System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("UspBillCompany");
            db.AddInParameter(dbCommand, "@QryType", DbType.String, "Grid");
            db.AddInParameter(dbCommand, "@UserId", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString()));
            DataTable dt = PrideDorDb.ExecuteDataSet(db, dbCommand).Tables[0];
            string detlock = null;
            if (dt.Rows.Count == 0)
            {
                detlock = "1";
            }
            // Reuses block id 205 and item ids 20501 to 20504 from TDS. The sixth argument is "1"
            // when the user has no companies, and the bill items are gated by invbull, Rcptbull
            // and Accbull.
            tax_block = new Ribbon_Block(205, "", "", "Tax/AjaxRibbon.aspx", null, detlock, null);
            block_items = new List<Ribbon_Block_Item>();

            block_item = new Ribbon_Block_Item(20501, 1, "Bill", "Bill", null, invbull, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20502, 1, "Receipt", "Receipt", null, Rcptbull, null, null, null);
            block_items.Add(block_item);

            block_item = new Ribbon_Block_Item(20503, 1, "Account", "Account", null, Accbull, null, null, null);
            block_items.Add(block_item);

            // A four-argument type 2 item whose ComboItems is assigned after the loop below.
            block_item = new Ribbon_Block_Item(20504, 2, "Comp", "Company");

            combos = new List<ComboItem>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                citem = new ComboItem(dt.Rows[i]["company_id"].ToString(), dt.Rows[i]["Name"].ToString());
                combos.Add(citem);
            }

            block_item.ComboItems = combos;
            block_items.Add(block_item);

            tax_block.BlockItems = block_items;
            tax.blocks.Add(tax_block);

            return tax;
        }
        #endregion

        #region "Serv"
        /// <summary>
        /// Builds tab 5 from fixed lists, except the Bill Entry block, whose company list and sixth
        /// constructor argument come from UspBillCompany. Blocks are added one at a time, with indx
        /// tracking the last one added.
        /// </summary>
        private static Ribbon_Tab Serv()
        {
            string rclickJSfile = "CompuServe/RibbonDefault.aspx";
            Ribbon_Tab serv = new Ribbon_Tab();
            serv.Id = 5;
            serv.Caption = "Serve";
            serv.Action_Page = rclickJSfile;
            var indx = 0;
            serv.blocks.Add(new Ribbon_Block(501, null, null, null, null, null, new List<Ribbon_Block_Item>()));
            // There are 11 financial-year entries, oldest first; each value is the start year.
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50101, 2, "F.Y.", "Financial Year", null, null, "1", null, new List<ComboItem>()));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2007", "2007-2008"));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2008", "2008-2009"));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2009", "2009-2010"));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2010", "2010-2011"));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2011", "2011-2012"));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2012", "2012-2013"));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2013", "2013-2014"));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2014", "2014-2015"));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2015", "2015-2016"));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2016", "2016-2017"));
            serv.blocks[indx].BlockItems[0].ComboItems.Add(new ComboItem("2017", "2017-2018"));

            // The period list has two half-year entries valued "1" and "2", and, like the year
            // item, carries "1" in its seventh argument.
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50102, 2, "Period", "Period", null, null, "1", null, new List<ComboItem>()));
            serv.blocks[indx].BlockItems[1].ComboItems.Add(new ComboItem("1", "Apr-Sep"));
            serv.blocks[indx].BlockItems[1].ComboItems.Add(new ComboItem("2", "Oct-Mar"));

            indx += 1;
            serv.blocks.Add(new Ribbon_Block(502, "Pinfo", "Pinfo", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50202, 1, "Mst", "Client Master", rclickJSfile, null, null, null, null));

            indx += 1;
            serv.blocks.Add(new Ribbon_Block(503, "Main Page", "Main Page", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50301, 1, "E-Ret", "e-Return Main Screen", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50302, 1, "ChEn", "Challan Entry", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50303, 1, "FLN", "Return Filing Entry", rclickJSfile, null, null, null, null));

            indx += 1;
            serv.blocks.Add(new Ribbon_Block(504, "", "", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50401, 1, "Form", "Other Forms", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50402, 1, "DLet", "Departmental Letter", rclickJSfile, null, null, null, null));

            indx += 1;
            serv.blocks.Add(new Ribbon_Block(505, "Utility", "Utility", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50501, 1, "Imp", "Import From Export File", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50502, 1, "Exp", "Export Data", rclickJSfile, null, null, null, null));

            indx += 1;
            serv.blocks.Add(new Ribbon_Block(506, "ST Home", "ST Home", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50601, 1, "Stup", "Setup", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50602, 1, "GRep", "General Report", rclickJSfile, null, null, null, null));

            indx += 1;
            serv.blocks.Add(new Ribbon_Block(507, "Rdy Rek", "Ready Reckonor", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50701, 1, "Serv", "Services", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50702, 1, "SplR", "Special Service Tax Rates", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50703, 1, "Noti", "Notifications", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50704, 1, "Cirl", "Circular", rclickJSfile, null, null, null, null));

            indx += 1;
            serv.blocks.Add(new Ribbon_Block(508, "Chprt", "Challan Printing", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50801, 1, "Dipch", "Entry of Challan Dispatch to bank", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50802, 1, "Clrng", "Clearing date of challan", rclickJSfile, null, null, null, null));

            indx += 1;
            serv.blocks.Add(new Ribbon_Block(509, "Ofc Assist", "Office Assistance", rclickJSfile, null, null, new List<Ribbon_Block_Item>()));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50901, 1, "Ap74", "Application u/s 74", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(50902, 1, "ApPn", "Appeal Pending", rclickJSfile, null, null, null, null));

            // Session "UserId" must parse as an integer; a failure here loses the whole tab to the
            // caller's catch.
            Database db = Common.GetDatabaseConnection();
            System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("UspBillCompany");
            db.AddInParameter(dbCommand, "@QryType", DbType.String, "Grid");
            db.AddInParameter(dbCommand, "@UserId", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString()));
            DataTable dt = PrideDorDb.ExecuteDataSet(db, dbCommand).Tables[0];
            string detlock = null;
            if (dt.Rows.Count == 0)
            {
                detlock = "1";
            }

            indx += 1;
            serv.blocks.Add(new Ribbon_Block(510, "Bill Entry", "Bill Entry", rclickJSfile, null, detlock, new List<Ribbon_Block_Item>()));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(51001, 1, "Acct", "Account", rclickJSfile, null, null, null, null));
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(51002, 1, "Recpt", "Receipt", rclickJSfile, null, null, null, null));
            // This item sits at index 2 in its block, which the loop below relies on.
            serv.blocks[indx].BlockItems.Add(new Ribbon_Block_Item(51003, 2, "Comp", "Company", null, null, null, null, new List<ComboItem>()));
            foreach (DataRow dr in dt.Rows)
            {
                serv.blocks[indx].BlockItems[2].ComboItems.Add(new ComboItem(dr["company_id"].ToString(), dr["Name"].ToString()));
            }

            return serv;
        }
        #endregion
    }
}

/*
 * Serves a report page. Page_Load sets the report colours and reads the UtilInstal and action
 * query values, and when action is PRINTUDIN it hands off to Print_UDIN. getdata fetches UDIN
 * register rows from the usp_Mst_UDIN_Register stored procedure through dataConnSQL. getTypeofcert
 * turns a numeric certificate-type code into its display text. The colour fields, UtilInstal and
 * action are page-instance state filled by Page_Load, so anything that reads them depends on
 * Page_Load having run earlier in the same request.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using System.Drawing;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;
using CalriMex.CommFunctions;

public partial class Master_UDIN_Ajax_report : System.Web.UI.Page
{
  /// <summary>
  /// Writable copy of the request's query string, made in Page_Load; HttpRequest.QueryString itself
  /// is read-only.
  /// </summary>
  private NameValueCollection q;

  /// <summary>
  /// Heading and grid colours for report output; only ColHeadingGridinner and ColGridTotal get
  /// values when the page object is built, the rest are set in Page_Load and hold Color.Empty until
  /// then.
  /// </summary>
  private Color ColHeadingBack;
  private Color ColHeading;
  private Color ColHeading3;
  private Color ColHeadingGrid;
  private Color ColHeadingGridinner = Color.LightYellow;
  private Color ColGrossNet;
  private Color ColGridTotal = Color.LightGray;

  /// <summary>
  /// Report command from the action query value; empty means Page_Load dispatches nothing.
  /// </summary>
  private string action = "";
  /// <summary>
  /// Taken from the UtilInstal query value when present, otherwise kept at "1"; a present but empty
  /// value (?UtilInstal=) replaces it with an empty string.
  /// </summary>
  private string UtilInstal = "1";

  protected void Page_Load(object sender, EventArgs e)
  {
      // Fixed RGB colours, for example (41, 117, 181) for ColHeading, set again on every request
      // because page fields do not survive between requests.
      ColHeading = Color.FromArgb(41, 117, 181);
      ColHeadingGrid = Color.FromArgb(181, 199, 231);
      ColGrossNet = Color.FromArgb(255, 217, 102);
      ColHeadingBack = Color.White;
      ColHeading3 = Color.FromArgb(212, 208, 200);

      q = new NameValueCollection(Request.QueryString);
      // The null check keeps the "1" default when the key is missing; indexing a missing key
      // returns null rather than throwing.
      if (q["UtilInstal"] != null)
      {
          UtilInstal = q["UtilInstal"].ToString();
      }


      // Reset so that a missing or empty action leaves nothing to dispatch; the Count test is only
      // a shortcut, since q["action"] is null for an empty query string anyway.
      action = "";
      if (Request.QueryString.Count > 0 && q["action"] != null)
      {
          action = q["action"];
      }

      // Exact, case-sensitive match: action=printudin, or PRINTUDIN with trailing spaces, does not
      // call Print_UDIN.
      if (action == "PRINTUDIN")
      {
          Print_UDIN();
      }
  }

  #region print UDIN



  /// <summary>
  /// Runs usp_Mst_UDIN_Register and returns its DataSet; the parameter names go in as one
  /// tilde-separated string, listed in the same order as the values 1, 0 and AIDsTR passed after
  /// it.
  /// </summary>
  public DataSet getdata(string AIDsTR)
  {
      // A new dataConnSQL is made on each call, so nothing is kept between calls.
      dataConnSQL objDbConn = new dataConnSQL();
      DataSet ds;
      ds = objDbConn.FillDataset("usp_Mst_UDIN_Register", "@QType~@DocStatus~@AIDsTR", 1, 0, AIDsTR);

      return ds;
  }

  /// <summary>
  /// Maps a certificate-type code, given as a decimal string, to its description; a code with no
  /// matching branch, including null or a padded form such as "05", is returned unchanged, so "92"
  /// comes back as "92".
  /// </summary>
  private string getTypeofcert(string typeofrec)
  {
      // Starting from the input makes pass-through the default for unknown codes.
      string typeofcert = typeofrec;

      // Each test is a separate if rather than else-if, so every comparison runs, but the literals
      // are distinct, so at most one assignment happens; "7" matches only its own branch and
      // yields the RBI Act text.
      if (typeofrec == "1")
      {
          typeofcert = "Additional Certification by Concurrent Auditors not forming part of concurrent audit assignment";
      }
      if (typeofrec == "2")
      {
          typeofcert = "Capital Contribution Certificate/net worth certificate";
      }
      if (typeofrec == "3")
      {
          typeofcert = "Certificate issued by Statutory Auditors of Banks";
      }
      if (typeofrec == "4")
      {
          typeofcert = "Certificate issued by Statutory Auditors of Insurance Companies";
      }
      if (typeofrec == "5")
      {
          typeofcert = "Certificate issued for KYC purpose to banks confirming sole proprietorship";
      }
      if (typeofrec == "6")
      {
          typeofcert = "Certificate issued under RERA";
      }
      if (typeofrec == "7")
      {
          typeofcert = "Certificate of Liquid Asset U/S 45-IB of RBI Act, 1945";
      }
      if (typeofrec == "8")
      {
          typeofcert = "Certificate of physical verification of securities issued by Concurrent Auditors of Treasury Department of Banks";
      }
      if (typeofrec == "9")
      {
          typeofcert = "Certificate of Short Sale of securities issued by Concurrent Auditors of Treasury Department of Banks";
      }
      if (typeofrec == "10")
      {
          typeofcert = "Certificate Regarding Sources of Income";
      }
      if (typeofrec == "11")
      {
          typeofcert = "Certificates for Claiming Deductions and Exemptions under various Rules and Regulations";
      }
      if (typeofrec == "12")
      {
          typeofcert = "Certificates for Funds/ Grants utilisation Charitable Trust/Institution";
      }
      if (typeofrec == "13")
      {
          typeofcert = "Certificates for Funds/ Grants utilisation for NGO’s";
      }
      if (typeofrec == "14")
      {
          typeofcert = "Certificates for Funds/ Grants utilisation for Statutory Authority";
      }
      if (typeofrec == "15")
      {
          typeofcert = "Certificates for Funds/ Grants utilisation under FERA/FEMA/Other Laws";
      }
     
      if (typeofrec == "16")
      {
          typeofcert = "Certificates in form 15CB.";
      }
      if (typeofrec == "17")
      {
          typeofcert = "Certificates in relation to initial Public Issue/compliances under ICDR and LODR.";
      }
      if (typeofrec == "18")
      {
          // The text holds the HTML entity &amp;, so it shows as an ampersand only where the
          // string is written into HTML without further encoding; encoded again, the entity itself
          // would show.
          typeofcert = "Certificates issued on basis of Statutory Records under Companies Act, 2013 &amp; applicable provisions";
      }
      if (typeofrec == "19")
      {
          typeofcert = "Certificates issued under LLP Act";
      }
      if (typeofrec == "20")
      {
          typeofcert = "Certification for claim of refund other Indirect Taxes.";
      }
      if (typeofrec == "21")
      {
          typeofcert = "Certification for claim of refund under GST";
      }
      if (typeofrec == "22")
      {
          typeofcert = "Certification of arms length price u/s 92 of the Income Tax Act,1961.";
      }
      if (typeofrec == "23")
      {
          typeofcert = "Certification of Fair Values of Shares of Company for Buy Back";
      }
      if (typeofrec == "24")
      {
          typeofcert = "Certification of Fair Values of Shares of Company for the scope of merger / de-merger";
      }
      if (typeofrec == "25")
      {
          typeofcert = "Certification of Fair Values of Shares of Company for transfer of shares from resident to non-resident.";
      }
      if (typeofrec == "26")
      {
          typeofcert = "Certification of Fair Values of Shares of Company for Allotment of further shares";
      }
      if (typeofrec == "27")
      {
          typeofcert = "Certification under Exchange Control legislation";
      }
      if (typeofrec == "28")
      {
          typeofcert = "Certification under the Income-Tax Laws for various Deductions etc.";
      }
      if (typeofrec == "29")
      {
          typeofcert = "Net worth Certificates for Bank finances";
      }
      if (typeofrec == "30")
      {
          typeofcert = "Net worth Certificates for Bank Guarantee";
      }
      if (typeofrec == "31")
      {
          typeofcert = "Net worth Certificates for Student Study Loan";
      }
      if (typeofrec == "32")
      {
          typeofcert = "Net worth Certificates for Visa by Foreign Embassy";
      }
      if (typeofrec == "33")
      {
          typeofcert = "RBI Statutory Auditor Certificate for NBFCs";
      }
      if (typeofrec == "34")
      {
          typeofcert = "Turnover Certificate";
      }
      if (typeofrec == "35")
      {
          typeofcert = "Working Capital Certificate/Net Working Capital Certificate";
      }
      if (typeofrec == "36")
      {
          typeofcert = "Others";
      }
      // After 36 (Others), codes 37 to 66 name sections of the IT Act, 1961, with 66 as that Act's
      // catch-all.
      if (typeofrec == "37")
      {
          typeofcert = "Section 9A of IT Act, 1961";
      }
      if (typeofrec == "38")
      {
          typeofcert = "Tenth proviso to section 10(23C)(iv)/ (v) / (vi)/ (via) of IT Act, 1961";
      }
      if (typeofrec == "39")
      {
          typeofcert = "Section 10A(5) of IT Act, 1961";

      }
      if (typeofrec == "40")
      {
          typeofcert = "Section 12A(1)(b) of IT Act, 1961";
      }
      if (typeofrec == "41")
      {
          typeofcert = "Section 13B of IT Act, 1961";
      }
      if (typeofrec == "42")
      {
          typeofcert = "Section 33AB(2) of IT Act, 1961";
      }
      if (typeofrec == "43")
      {
          typeofcert = "Section 33ABA(2) of IT Act, 1961";
      }
      if (typeofrec == "44")
      {
          typeofcert = "Section 35(2AB) of IT Act, 1961";
      }
      if (typeofrec == "45")
      {
          typeofcert = "Section 35D(4)  of IT Act, 1961";
      }
      if (typeofrec == "46")
      {
          typeofcert = "Section 35E (6) of IT Act, 1961";
      }
      if (typeofrec == "47")
      {
          typeofcert = "Section 44AB(a) of IT Act, 1961";
      }
      if (typeofrec == "48")
      {
          typeofcert = "Section 44AB(b) of IT Act, 1961";
      }
      if (typeofrec == "49")
      {
          typeofcert = "Section 44AB(c) of IT Act, 1961";
      }
      if (typeofrec == "50")
      {
          typeofcert = "Section 44AB(d) of IT Act, 1961";
      }
      if (typeofrec == "51")
      {
          typeofcert = "Section 44AB(e) of IT Act, 1961";
      }
      if (typeofrec == "52")
      {
          typeofcert = "Section 44DA(2) of IT Act, 1961";
      }
      if (typeofrec == "53")
      {
          typeofcert = "Section 50B(3) of IT Act, 1961";
      }
      if (typeofrec == "54")
      {
          typeofcert = "Section 80-IA (7) of IT Act, 1961";
      }
      if (typeofrec == "55")
      {
          typeofcert = "Section 80-IB of IT Act, 1961";
      }
      if (typeofrec == "56")
      {
          typeofcert = "Section 80-IB(11C)of IT Act, 1961";
      }
      if (typeofrec == "57")
      {
          typeofcert = "Section 80-IC of IT Act, 1961";
      }
      if (typeofrec == "58")
      {
          typeofcert = "Section 80-IE of IT Act, 1961";
      }
      if (typeofrec == "59")
      {
          typeofcert = "Section 80JJAA(2)(c) of IT Act, 1961";
      }
      if (typeofrec == "60")
      {
          typeofcert = "Section 80LA(3)(i) of IT Act, 1961";
      }
      if (typeofrec == "61")
      {
          typeofcert = "Section 92E of IT Act, 1961";
      }
      if (typeofrec == "62")
      {
          typeofcert = "Section 115JB(4) of IT Act, 1961";
      }
      if (typeofrec == "63")
      {
          typeofcert = "Section 115JC(3) of IT Act, 1961";
      }
      if (typeofrec == "64")
      {
          typeofcert = "Section 115VW(ii) of IT Act, 1961";
      }
      if (typeofrec == "65")
      {
          typeofcert = "Section 142(2A) of IT Act, 1961";
      }
      if (typeofrec == "66")
      {
          typeofcert = "Other Report under IT Act, 1961";
      }
      // Codes 67 to 69 are CGST reports, 69 being the catch-all for that Act.
      if (typeofrec == "67")
      {
          typeofcert = "Section 35(5) of CGST, 2017 - Form GST 9C";
      }
      if (typeofrec == "68")
      {
          typeofcert = "Section 66(1) of CGST, 2017 - Form ADT-04";
      }
      if (typeofrec == "69")
      {
          typeofcert = "Other Report under CGST, Act 2017";
      }
      
      // Numbering jumps from 69 to 86: codes 70 to 85 have no branch and fall through unchanged.
      if (typeofrec == "86")
      {
          typeofcert = "Statutory Audit - Corporate";
      }
      if (typeofrec == "87")
      {
          typeofcert = "Statutory Audit - Non Corporate";
      }
      if (typeofrec == "88")
      {
          typeofcert = "Statutory Audit - Branch";
      }
     
      if (typeofrec == "89")
      {
          typeofcert = "Independent Financial Audit";
      }
      if (typeofrec == "90")
      {
          typeofcert = "Forensic Audit";
      }
      if (typeofrec == "91")
      {
          typeofcert = "Concurrent Audit";
      }
      // 92 and 93 are skipped, so they return as "92" and "93".
      if (typeofrec == "94")
      {
          typeofcert = "Internal Audit";
      }
      if (typeofrec == "95")
      {
          typeofcert = "Energy Audit";
      }
      if (typeofrec == "96")
      {
          typeofcert = "Income / Receipt and Payment / Expenditure Audit";
      }
      if (typeofrec == "97")
      {
          typeofcert = "Propriety Audit";
      }
      if (typeofrec == "98")
      {
          typeofcert = "Environment Audit";
      }
      if (typeofrec == "99")
      {
          typeofcert = "Information System Audit";
      }
      // From here the codes have three digits; comparisons are on whole strings, so only the exact
      // text "100" matches and "1000" falls through.
      if (typeofrec == "100")
      {
          typeofcert = "Stock Audit";
      }
      if (typeofrec == "101")
      {
          typeofcert = "Compliance Audit";
      }
      if (typeofrec == "102")
      {
          typeofcert = "Audit of Capital Market Intermediaries";
      }
      if (typeofrec == "103")
      {
          typeofcert = "Audit of Financial Intermediaries";
      }
      if (typeofrec == "104")
      {
          typeofcert = "Valuation Reports";
      }
      if (typeofrec == "105")
      {
          typeofcert = "Insolvency Services";
      }
      if (typeofrec == "106")
      {
          typeofcert = "Audit of various Government Schemes";
      }
      if (typeofrec == "107")
      {
          typeofcert = "Quaterly Review Reports";
      }
      if (typeofrec == "108")
      {
          typeofcert = "Limited Review Reports";
      }
      if (typeofrec == "109")
      {
          typeofcert = "Any Other Audit not covered above";
      }
      if (typeofrec == "110")
      {
          typeofcert = "VAT Audit";
      }
     
      // Codes 111 to 117 pair a form with the section it falls under.
      if (typeofrec == "111")
      {
          typeofcert = "Form 49 C - Section 285";
      }
      if (typeofrec == "112")
      {
          typeofcert = "Form 10 CCBBA - Section 80-ID(3)(iv)";
      }
      if (typeofrec == "113")
      {
          typeofcert = "Form 10 CCBC - Section 80-IB(11B)";
      }
      if (typeofrec == "114")
      {
          typeofcert = "Form 10 CCBD - Section 80-IB(11C)";
      }
      if (typeofrec == "115")
      {
          typeofcert = "Form 10 CCC - Section 80-IA(6)";
      }
      if (typeofrec == "116")
      {
          typeofcert = "Form 15 CB - Section 195(6)";
      }
      if (typeofrec == "117")
      {
          typeofcert = "Form 10 CCB - Section 80-I (7)";
      }
     
      // Codes 118 to 127 have no branch and fall through unchanged.
      if (typeofrec == "128")
      {
          typeofcert = "Form 62 - Section 72A(2)(b)(iii)";
      }
      if (typeofrec == "129")
      {
          typeofcert = "Form 63A - Section 115R(3A)";
      }
      if (typeofrec == "130")
      {
          typeofcert = "Form 63 - Section 115R(3A)";
      }
      if (typeofrec == "131")
      {
          typeofcert = "Form 64E - Section 12CC(2)(i)";
      }
      if (typeofrec == "132")
      {
          typeofcert = "Form 64D - Section 12CA(2)(i)";
      }
      if (typeofrec == "133")
      {
          typeofcert = "Form 26 ANX - First proviso to section 201(1)";
      }
      if (typeofrec == "134")
      {
          typeofcert = "Form 27 BA ANX - First proviso to section 206C(6A)";
      }
      // 135 and 136 have no branch; 137 resumes the form-and-section texts up to 139, the highest
      // mapped code.
      if (typeofrec == "137")
      {
          typeofcert = "Form 3CA - 3rd proviso to Section 44AB";
      }

      if (typeofrec == "138")
      {
          typeofcert = "Form 64 - Section 12C (2)";
      }
      if (typeofrec == "139")
      {
          typeofcert = "Form 64A - Section 115UA (4)";
      }
      // Returns the description, or the input unchanged when no branch matched; callers can tell
      // the two apart only by comparing the result with the input.
      return typeofcert;
  }

  #endregion

  #region MemberData
  #endregion
}

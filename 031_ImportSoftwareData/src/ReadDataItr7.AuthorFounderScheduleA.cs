/*
 * Loads several schedules of a parsed return JSON into DataTables kept on this partial class: a
 * list of holders under PartA_GEN2, the fixed ScheduleA grid with an annex of other-income lines,
 * and four ScheduleIE tables. Each method first builds its tables from scratch and then fills them
 * through the class's path helpers using "$.." paths, which search the JSON at any depth rather
 * than only at the root. ClientId must already hold its value before SetAuthorFounderDtls5percent
 * or GetScheduleA runs, because it is copied into column defaults when the tables are built. The
 * methods do not depend on each other, and each one replaces the tables it owns.
 */
using System.Web;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;

namespace ImportSoftwareData
{
  public partial class ReadDataItr7: ReadDataItr
  {
    /// <summary>
    /// Builds the AuthorFounderDtls5percent table with one row per element of the PartA_GEN2
    /// AuthorFounderDtls5percent array. The field gets a new table on every call, so calling the
    /// method twice replaces the earlier rows instead of appending to them.
    /// </summary>
    void SetAuthorFounderDtls5percent(JObject jITR)
    {
      // ShareHoldingPercentage is typed decimal and ResidentOfIndia is typed bool, so those two
      // values are converted below before they are assigned; the other columns take plain text.
      AuthorFounderDtls5percent = ClsCommon.GetTableStructure("ScheduleKL"
                                  , new DataColumn("ClientId", typeof(string))
                                  , new DataColumn("HeadType", typeof(string))
                                  , new DataColumn("Name", typeof(string))
                                  , new DataColumn("Relation", typeof(string))
                                  , new DataColumn("ShareHoldingPercentage", typeof(decimal))
                                  , new DataColumn("ResidentOfIndia", typeof(bool))
                                  , new DataColumn("UniqueIdentNumber", typeof(string))
                                  , new DataColumn("IDCode", typeof(string))
                                  , new DataColumn("Address", typeof(string))
                                  , new DataColumn("MobileNo", typeof(string))
                                  , new DataColumn("EmailAddress", typeof(string))
                                  );

      // NewRow applies these defaults to each row, so every imported holder carries the current
      // ClientId and the fixed head type "SchKL" without per-row code.
      AuthorFounderDtls5percent.Columns["ClientId"].DefaultValue = ClientId;
      AuthorFounderDtls5percent.Columns["HeadType"].DefaultValue = "SchKL";
      // The table has no rows yet, so this leaves nothing pending; rows added by the loop below
      // stay in the Added state.
      AuthorFounderDtls5percent.AcceptChanges();

      // The recursive "$.." path finds the array wherever PartA_GEN2 sits in the document.
      JToken jtkn = get_jtoken("$..PartA_GEN2.AuthorFounderDtls5percent");

      // If the array is absent, the table keeps its columns with no rows, so callers get an empty
      // table rather than null.
      if (jtkn == null) return;

      // The token must convert to an array, and each element must be a JSON object, or the foreach
      // cast throws.
      foreach (JObject jElemnt in jtkn.ToObject<JArray>())
      {
        // NewRow fills only ClientId and HeadType; every other column starts as DBNull and stays
        // that way when its property is missing. For example, an element with only Name gives a
        // row whose Relation, percentage and resident flag are null.
        DataRow dRow = AuthorFounderDtls5percent.NewRow();

        if (jElemnt.Property("Name") != null)
          dRow["Name"] = jElemnt.Property("Name").Value.ToString();
        if (jElemnt.Property("Relation") != null)
          dRow["Relation"] = jElemnt.Property("Relation").Value.ToString();
        if (jElemnt.Property("ShareHoldingPercentage") != null)
          dRow["ShareHoldingPercentage"] = jElemnt.Property("ShareHoldingPercentage").Value.ToObject<decimal>();
        if (jElemnt.Property("ResidentOfIndia") != null)
        dRow["ResidentOfIndia"] = jElemnt.Property("ResidentOfIndia").Value.ToString() == "Y";
        if (jElemnt.Property("UniqueIdentNumber") != null)
          dRow["UniqueIdentNumber"] = jElemnt.Property("UniqueIdentNumber").Value.ToString();
        if (jElemnt.Property("IDCode") != null)
          dRow["IDCode"] = jElemnt.Property("IDCode").Value.ToString();
        if (jElemnt.Property("Address") != null)
          dRow["Address"] = jElemnt.Property("Address").Value.ToString();
        if (jElemnt.Property("MobileNo") != null)
          dRow["MobileNo"] = jElemnt.Property("MobileNo").Value.ToString();
        if (jElemnt.Property("EmailAddress") != null)
          dRow["EmailAddress"] = jElemnt.Property("EmailAddress").Value.ToString();
        
        AuthorFounderDtls5percent.Rows.Add(dRow);
      }

    }

    /// <summary>
    /// Builds ScheduleA as a fixed grid of 33 lines, each holding revenue, capital and total
    /// amounts. Also builds ScheduleA_C7_annex, which holds the itemised entries behind the
    /// other-income line.
    /// </summary>
    void GetScheduleA(JObject jITR)
    {
      // On every line, col1, col2 and col3 take that line's Revenue, Capital and Total figures, in
      // that order.
      ScheduleA = ClsCommon.GetTableStructure("ScheduleA"
                                          , new DataColumn("CodeNo", typeof(string))
                                          , new DataColumn("RowId", typeof(int))
                                          , new DataColumn("col1", typeof(decimal))
                                          , new DataColumn("col2", typeof(decimal))
                                          , new DataColumn("col3", typeof(decimal))
                                          );
      // In this table the client key goes into CodeNo, and it reaches each row only through this
      // default.
      ScheduleA.Columns["CodeNo"].DefaultValue = ClientId;
      ScheduleA.AcceptChanges();

      ScheduleA_C7_annex = ClsCommon.GetTableStructure("ScheduleA_C7_annex"
                                          , new DataColumn("codeno", typeof(string))
                                          , new DataColumn("Particular", typeof(string))
                                          , new DataColumn("HeadId", typeof(string))
                                          , new DataColumn("Caption", typeof(string))
                                          , new DataColumn("Amount", typeof(decimal))
                                          , new DataColumn("Amount1", typeof(decimal))
                                          );
      // Each annex row gets the client key, a fixed head id and a fixed caption from these
      // defaults, so only Particular and the two amounts change from row to row.
      ScheduleA_C7_annex.Columns["codeno"].DefaultValue = ClientId;
      ScheduleA_C7_annex.Columns["HeadId"].DefaultValue = "scha12rc";
      ScheduleA_C7_annex.Columns["Caption"].DefaultValue = "Any Other (Please Specify)";

      ScheduleA_C7_annex.AcceptChanges();

      // Both tables already exist at this point, so a return with no ScheduleA section leaves them
      // empty but not null.
      JToken jtkn = get_jtoken("$..ScheduleA");
      if (jtkn == null) return;

      JObject Row00 = jtkn.ToObject<JObject>();

      // RowId is assigned by hand and identifies the line. Rows 1 to 11 are the categories under
      // AppTowExpTrstInst, 12 is their total, 13 to 21 come from ExpNotAllowedApplication, 22 to
      // 29 from SrcRevCapApplctn, and 30 to 33 from figures directly under ScheduleA.
      DataRow dRow = ScheduleA.NewRow();
      dRow["RowId"] = 1;
      // Each line reads three sibling paths that differ only in their last segment. A new line
      // needs all three reads plus a RowId that no other line uses.
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.OtherThanCorpus.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.OtherThanCorpus.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.OtherThanCorpus.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 2;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.Religious.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.Religious.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.Religious.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 3;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.ReliefOfPoor.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.ReliefOfPoor.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.ReliefOfPoor.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 4;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.Educational.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.Educational.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.Educational.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 5;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.Yoga.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.Yoga.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.Yoga.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 6;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.MedicalRelief.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.MedicalRelief.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.MedicalRelief.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 7;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.PreservationOfEnvrmnt.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.PreservationOfEnvrmnt.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.PreservationOfEnvrmnt.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 8;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.PreservationOfMonumentsEtc.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.PreservationOfMonumentsEtc.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.PreservationOfMonumentsEtc.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 9;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.GeneralPublicUtility.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.GeneralPublicUtility.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.GeneralPublicUtility.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 10;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.AppCantBeSpecIdentAbov.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.AppCantBeSpecIdentAbov.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.AppCantBeSpecIdentAbov.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 11;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.CostNewAssetUs11_1A.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.CostNewAssetUs11_1A.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.CostNewAssetUs11_1A.Total");
      ScheduleA.Rows.Add(dRow);

      // This total is copied from the JSON as given and is not summed here, so row 12 matches the
      // sum of rows 1 to 11 only if the source data does.
      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 12;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.TotalA1toA11.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.TotalA1toA11.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AppTowExpTrstInst.TotalA1toA11.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 13;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonFormingPartCorpusFund.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonFormingPartCorpusFund.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonFormingPartCorpusFund.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 14;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonationTowardsOtherThanCorpus.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonationTowardsOtherThanCorpus.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonationTowardsOtherThanCorpus.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 15;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonationNotSameObject.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonationNotSameObject.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonationNotSameObject.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 16;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonationOtherThanTrust.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonationOtherThanTrust.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.DonationOtherThanTrust.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 17;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.ApplctnOutIndiaApprvlObtnd.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.ApplctnOutIndiaApprvlObtnd.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.ApplctnOutIndiaApprvlObtnd.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 18;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.ApplctnOutIndiaApprvlNotObtnd.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.ApplctnOutIndiaApprvlNotObtnd.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.ApplctnOutIndiaApprvlNotObtnd.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 19;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.AppliedBeyondObject.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.AppliedBeyondObject.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.AppliedBeyondObject.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 20;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.AnyOthrDisallowableExpenditure.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.AnyOthrDisallowableExpenditure.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.AnyOthrDisallowableExpenditure.Total");
      ScheduleA.Rows.Add(dRow);

      // Row 21 is likewise a supplied total, not one computed from rows 13 to 20.
      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 21;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.TotExpNotAllowedApplication.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.TotExpNotAllowedApplication.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.ExpNotAllowedApplication.TotExpNotAllowedApplication.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 22;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.IncDerFrmPrprty.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.IncDerFrmPrprty.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.IncDerFrmPrprty.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 23;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.IncAccumulatedEarlierYr.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.IncAccumulatedEarlierYr.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.IncAccumulatedEarlierYr.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 24;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.IncDeemdPrcdngYr.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.IncDeemdPrcdngYr.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.IncDeemdPrcdngYr.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 25;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.EarlierYrIncUpto15Per.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.EarlierYrIncUpto15Per.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.EarlierYrIncUpto15Per.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 26;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.Corpus.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.Corpus.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.Corpus.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 27;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.BorrowedFund.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.BorrowedFund.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.BorrowedFund.Total");
      ScheduleA.Rows.Add(dRow);

      // Row 28 holds only the total of other incomes; the individual entries go to
      // ScheduleA_C7_annex in the loop below.
      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 28;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.OthersInc.TotOthersInc.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.OthersInc.TotOthersInc.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.OthersInc.TotOthersInc.Total");
      ScheduleA.Rows.Add(dRow);

      // jArray can be null when the details array is absent, and the loop condition handles that
      // case.
      JArray jArray = get_jtoken_value<JArray>("$..ScheduleA.SrcRevCapApplctn.OthersInc.OthersIncDtls");

      // The null check sits in the loop condition, so a missing array gives zero iterations
      // without a separate if, and Count is read only after that check.
      for (int i = 0; jArray != null && i < jArray.Count; i++)
      {
        // Each element must be a JSON object for this conversion to succeed.
        JObject jElemnt = jArray[i].ToObject<JObject>();

        dRow = ScheduleA_C7_annex.NewRow();
        // The revenue part goes to Amount and the capital part to Amount1. For example, an entry
        // with OthRevAmount 500 and OthCapAmount 200 gives Amount 500 and Amount1 200; no total
        // column is stored for an annex line.
        dRow["Particular"] = get_jprop_value<string>(jElemnt, "OthNatOfInc");
        dRow["Amount"] = get_jprop_value<decimal>(jElemnt, "OthRevAmount");
        dRow["Amount1"] = get_jprop_value<decimal>(jElemnt, "OthCapAmount");
        ScheduleA_C7_annex.Rows.Add(dRow);
      }

      // Annex rows go into a separate table, so adding them before this row has no effect on
      // ScheduleA's row order or RowIds.
      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 29;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.TotSrcRevCapApplctn.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.TotSrcRevCapApplctn.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.SrcRevCapApplctn.TotSrcRevCapApplctn.Total");
      ScheduleA.Rows.Add(dRow);

      // Rows 30 to 33 read paths directly under ScheduleA rather than under one of the groups
      // above.
      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 30;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.TotAmtAppDrngPrevYr.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.TotAmtAppDrngPrevYr.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.TotAmtAppDrngPrevYr.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 31;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AmountNotPaidPY.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AmountNotPaidPY.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AmountNotPaidPY.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 32;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.AmountPaidPY.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.AmountPaidPY.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.AmountPaidPY.Total");
      ScheduleA.Rows.Add(dRow);

      dRow = ScheduleA.NewRow();
      dRow["RowId"] = 33;
      dRow["col1"] = get_jtoken_value<decimal>("$..ScheduleA.TotAmountAllowedApplication.Revenue");
      dRow["col2"] = get_jtoken_value<decimal>("$..ScheduleA.TotAmountAllowedApplication.Capital");
      dRow["col3"] = get_jtoken_value<decimal>("$..ScheduleA.TotAmountAllowedApplication.Total");
      ScheduleA.Rows.Add(dRow);

    }


    /// <summary>
    /// Builds ScheduleIE1 to ScheduleIE4 from the four ScheduleIE sections. Unlike the methods
    /// above, a missing section does not end the method: each table is created and then filled or
    /// left empty on its own.
    /// </summary>
    void GetScheduleIE(JObject jITR)
    {
      // colset is shared across the class and reassigned before each GetTableStructure call, so
      // each table gets its own column list. Every value below is read as a string, whatever its
      // JSON type.
      colset = new[] { "TotRcptVoluntaryContr", "AppIncTwrdsObjInstn", "AccmltnOfInc" };
      ScheduleIE1 = ClsCommon.GetTableStructure("ScheduleIE1", colset);

      DataRow dRow = null;
      // ScheduleIE_I is read as a single object, so ScheduleIE1 gets at most one row.
      JToken jtkn = get_jtoken("$..ScheduleIE_I");

      if (jtkn != null)
      {
        JObject jItem = jtkn.ToObject<JObject>();
        dRow = ScheduleIE1.NewRow();
        // The JSON property names match the column names one for one, which keeps a renamed column
        // from silently picking up a different property.
        dRow["TotRcptVoluntaryContr"] = get_jprop_value<string>(jItem, "TotRcptVoluntaryContr");
        dRow["AppIncTwrdsObjInstn"] = get_jprop_value<string>(jItem, "AppIncTwrdsObjInstn");
        dRow["AccmltnOfInc"] = get_jprop_value<string>(jItem, "AccmltnOfInc");
        ScheduleIE1.Rows.Add(dRow);
      }

      colset = new[] { "TotRcptVoluntaryContr", "AppIncTwrdsObjInstn", "AccmltnOfInc", "AnyIncomeTaxable"
                      , "IncomeFromHP" , "IncomeFromBP", "IncomeFromCG", "IncomeFromOS"};
      ScheduleIE2 = ClsCommon.GetTableStructure("ScheduleIE2", colset);

      // ScheduleIE_II is also a single object; its row repeats the three ScheduleIE1 figures and
      // adds the taxable amount and the four income heads.
      jtkn = get_jtoken("$..ScheduleIE_II");

      if (jtkn != null)
      {
        JObject jItem = jtkn.ToObject<JObject>();
        dRow = ScheduleIE2.NewRow();
        dRow["TotRcptVoluntaryContr"] = get_jprop_value<string>(jItem, "TotRcptVoluntaryContr");
        dRow["AppIncTwrdsObjInstn"] = get_jprop_value<string>(jItem, "AppIncTwrdsObjInstn");
        dRow["AccmltnOfInc"] = get_jprop_value<string>(jItem, "AccmltnOfInc");
        dRow["AnyIncomeTaxable"] = get_jprop_value<string>(jItem, "AnyIncomeTaxable");
        dRow["IncomeFromHP"] = get_jprop_value<string>(jItem, "IncomeFromHP");
        dRow["IncomeFromBP"] = get_jprop_value<string>(jItem, "IncomeFromBP");
        dRow["IncomeFromCG"] = get_jprop_value<string>(jItem, "IncomeFromCG");
        dRow["IncomeFromOS"] = get_jprop_value<string>(jItem, "IncomeFromOS");
        ScheduleIE2.Rows.Add(dRow);
      }

      colset = new[] { "ObjectiveOfInstitution", "FlatDoorBlockNumber", "PremisesBuildingName"
                      , "RoadStreetPostOffice" , "AreaLocality", "TownCityDistrict", "StateCode", "PinCode"
                      , "TotRcptVoluntaryContr", "GovtGrants", "AmountAppliedObj", "BalanceAccumulated" };

      ScheduleIE3 = ClsCommon.GetTableStructure("ScheduleIE3", colset);

      jtkn = get_jtoken("$..ScheduleIE_III");

      // jtkn2 holds the details array only when the section is present; otherwise it stays null
      // and the loop is skipped.
      JToken jtkn2 = null;

      // The JObject indexer returns null for a missing ScheduleIEIIIDtls property, so a section
      // without details also leaves ScheduleIE3 empty.
      if (jtkn != null) jtkn2 = jtkn.ToObject<JObject>()["ScheduleIEIIIDtls"];

      if (jtkn2 != null)
      {
        foreach (JObject jItem in jtkn2.ToObject<JArray>())
        {
          dRow = ScheduleIE3.NewRow();
          string soi = get_jprop_value<string>(jItem, "ObjectiveOfInstitution");
          // "EDU" becomes "Educational"; any other code, including a missing or empty one, is
          // stored as "Medical".
          if (soi == "EDU") soi = "Educational";
          else soi = "Medical";

          dRow["ObjectiveOfInstitution"] = soi;
          dRow["FlatDoorBlockNumber"] = get_jprop_value<string>(jItem, "FlatDoorBlockNumber");
          dRow["PremisesBuildingName"] = get_jprop_value<string>(jItem, "PremisesBuildingName");
          dRow["RoadStreetPostOffice"] = get_jprop_value<string>(jItem, "RoadStreetPostOffice");
          dRow["AreaLocality"] = get_jprop_value<string>(jItem, "AreaLocality");
          dRow["TownCityDistrict"] = get_jprop_value<string>(jItem, "TownCityDistrict");
          dRow["StateCode"] = get_jprop_value<string>(jItem, "StateCode");
          dRow["PinCode"] = get_jprop_value<string>(jItem, "PinCode");
          dRow["TotRcptVoluntaryContr"] = get_jprop_value<string>(jItem, "TotRcptVoluntaryContr");
          dRow["GovtGrants"] = get_jprop_value<string>(jItem, "GovtGrants");
          dRow["AmountAppliedObj"] = get_jprop_value<string>(jItem, "AmountAppliedObj");
          dRow["BalanceAccumulated"] = get_jprop_value<string>(jItem, "BalanceAccumulated");
          ScheduleIE3.Rows.Add(dRow);
        }
      }

      // ScheduleIE4 has the same address columns as ScheduleIE3, but GrossAnnualReceipts replaces
      // TotRcptVoluntaryContr and GovtGrants.
      colset = new[] { "ObjectiveOfInstitution", "FlatDoorBlockNumber", "PremisesBuildingName"
                      , "RoadStreetPostOffice" , "AreaLocality", "TownCityDistrict", "StateCode", "PinCode"
                      , "GrossAnnualReceipts", "AmountAppliedObj", "BalanceAccumulated" };

      ScheduleIE4 = ClsCommon.GetTableStructure("ScheduleIE4", colset);

      jtkn = get_jtoken("$..ScheduleIE_IV");

      // This reset is required. Without it, a return with no ScheduleIE_IV section would load the
      // ScheduleIE3 details still held in jtkn2 into ScheduleIE4.
      jtkn2 = null;

      if (jtkn != null) jtkn2 = jtkn.ToObject<JObject>()["ScheduleIEIVDtls"];

      if (jtkn2 != null)
      {
        foreach (JObject jItem in jtkn2.ToObject<JArray>())
        {
          dRow = ScheduleIE4.NewRow();
          string soi = get_jprop_value<string>(jItem, "ObjectiveOfInstitution");
          // Same mapping as ScheduleIE3: only "EDU" gives "Educational", and every other value
          // gives "Medical".
          if (soi == "EDU") soi = "Educational";
          else soi = "Medical";

          dRow["ObjectiveOfInstitution"] = soi;
          dRow["FlatDoorBlockNumber"] = get_jprop_value<string>(jItem, "FlatDoorBlockNumber");
          dRow["PremisesBuildingName"] = get_jprop_value<string>(jItem, "PremisesBuildingName");
          dRow["RoadStreetPostOffice"] = get_jprop_value<string>(jItem, "RoadStreetPostOffice");
          dRow["AreaLocality"] = get_jprop_value<string>(jItem, "AreaLocality");
          dRow["TownCityDistrict"] = get_jprop_value<string>(jItem, "TownCityDistrict");
          dRow["StateCode"] = get_jprop_value<string>(jItem, "StateCode");
          dRow["PinCode"] = get_jprop_value<string>(jItem, "PinCode");
          dRow["GrossAnnualReceipts"] = get_jprop_value<string>(jItem, "GrossAnnualReceipts");
          dRow["AmountAppliedObj"] = get_jprop_value<string>(jItem, "AmountAppliedObj");
          dRow["BalanceAccumulated"] = get_jprop_value<string>(jItem, "BalanceAccumulated");
          ScheduleIE4.Rows.Add(dRow);
        }
      }


    }
  }

}

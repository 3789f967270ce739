/*
 * Picks a controller from the CURSERVICE request value and runs its Load, then provides static
 * helpers that share state through static fields. One helper rebuilds a period drop-down from
 * _period and _assyear, and another sets dmsdocpath, dmsrtfpath and dmspdfpath from a table name.
 * These fields are static, so every instance and request in the process sees the same values.
 * _period and the other fields must therefore be set before either helper runs; GST.Load sets
 * _period.
 */
using System;
using System.IO;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using DMSControls.Controller;
using Handler;

namespace DMSControls.Controller
{
  public partial class CtrlComman : ICTRLHandler
  {
    public CtrlComman()
    {
    }

    public void Load()
    {
      // The service key is lower-cased, so matching ignores case. A value that matches no case
      // loads no controller, and the status is still set to success afterwards.
      switch (HandlerCommon.nvc["CURSERVICE"].ToString().ToLower())
      {

        case "data13":
          ICTRLHandler sft = new DataTax();
          sft.Load();
          break;
        case "data7":
          ICTRLHandler gst = new GST();
          gst.Load();
          break;
        case "gsttax":
          ICTRLHandler comman = new DMSControls.Controller.CtrlComman();
          comman.Load();
          break;
      }
      HandlerCommon.Resp.status = Handler.enstatus.sucess;
    }



    /// <summary>
    /// Values -1 and anything above 4 select the All layout in LoadDropDownCommon, while 1 to 4
    /// select a quarter label.
    /// </summary>
    public static int _period = -1;
    internal static void LoadDropDownCommon(DropDownList drp,
   string[] cols, string[] values, string selectedCol, int i)
    {
      // Removes the four items after index 0 and keeps index 0, so the list needs at least five
      // items on entry.
      for (int q = 0; q < 4; q++)
      {

        drp.Items.RemoveAt(1);
      }
      // For a period out of range, writes All/ALL into cols[0] and values[0] and adds that item
      // plus three blank ALL placeholders, which keeps the list at its earlier length. It then
      // selects the first item.
      if (_period < 0 || _period > 4)
      {
        cols[0] = "All"; values[0] = "ALL";
        drp.Items.Add(new ListItem(cols[0], values[0]));
        for (int q = 1; q < 4; q++)
        {
          drp.Items.Add(new ListItem("", "ALL"));
        }
        drp.SelectedIndex = 0;
        return;
      }


      // For 2016 the label comes from i, not _period: i of 1 gives 10 Oct - 31 Dec, any other i
      // gives 1 Jan - 31 Mar, and the label is stored in cols[i]. From 2017 on, _period 1 to 4
      // maps to quarters starting in April. With _period 0 no label is chosen, so cols[0] and
      // selectedCol keep what the caller passed.
      if (_assyear == 2016)
      {
        if (i == 1) cols[i] = selectedCol = "10 Oct - 31 Dec";
        else cols[i] = selectedCol = "1 Jan - 31 Mar";
      }
      else
        if (_assyear == 2017)
        {
          if (_period == 1) cols[_period] = selectedCol = "1 April - 30 Jun";
          else if (_period == 2) cols[_period] = selectedCol = "1 Jul - 30 Sep";
          else if (_period == 3) cols[_period] = selectedCol = "1 Oct - 31 Dec";
          else if (_period == 4) cols[_period] = selectedCol = "1 Jan - 31 Mar";
        }
        else if (_assyear >= 2018)
        {
          if (_period == 1) cols[_period] = selectedCol = "1 April - 30 Jun";
          else if (_period == 2) cols[_period] = selectedCol = "1 Jul - 30 Sep";
          else if (_period == 3) cols[_period] = selectedCol = "1 Oct - 31 Dec";
          else if (_period == 4) cols[_period] = selectedCol = "1 Jan - 31 Mar";

        }
      // Adds the chosen item, then three blank items with the same value so the item count matches
      // what was removed. cols and values must have an element at index _period.
      drp.Items.Add(new ListItem(cols[_period], values[_period]));
      for (int q = 0; q < 3; q++)
      {
        drp.Items.Add(new ListItem("", values[_period]));
      }
      drp.Text = selectedCol;
    }

    /// <summary>
    /// Sets the three shared output paths from the table name, codeno, _assyear and _period. A name
    /// that matches no branch leaves the paths as they were.
    /// </summary>
    public static void dmstable(string tablename, string folderpath)
    {
      string _ben = "BENE_";

      if (tablename.ToLower() == "doc_currentyear")
      {
        // Only this branch uses Path.Combine; the other branches concatenate, so folderpath must
        // end with a separator for them. For example, codeno ABC, _assyear 2018 and _period 2 give
        // BENE_ABC20182.doc.
        dmsdocpath = System.IO.Path.Combine(folderpath, _ben + codeno + _assyear + _period.ToString() + ".doc");
        dmsrtfpath = System.IO.Path.Combine(folderpath, _ben + codeno + _assyear + _period.ToString() + ".rtf");
        dmspdfpath = System.IO.Path.Combine(folderpath, _ben + codeno + _assyear + _period.ToString() + ".pdf");
      }
      else if (tablename.ToLower() == "doc_orgassgiftee")
      {
        // Year and period are joined with no separator between them, so year 2018 with period 2
        // gives genemoa_ABC_20182.doc.
        dmsdocpath = folderpath + "genemoa_" + codeno + "_" + _assyear + _period.ToString() + ".doc";
        dmsrtfpath = folderpath + "genemoa_" + codeno + "_" + _assyear + _period.ToString() + ".rtf";
        dmspdfpath = folderpath + "genemoa_" + codeno + "_" + _assyear + _period.ToString() + ".pdf";
      }
      else if (tablename.ToLower() == "doc_trustvarydpt")
      {
        dmsdocpath = folderpath + "trustvarydpt_" + codeno + "_" + _assyear + _period.ToString() + ".doc";
        dmsrtfpath = folderpath + "trustvarydpt_" + codeno + "_" + _assyear + _period.ToString() + ".rtf";
        dmspdfpath = folderpath + "trustvarydpt_" + codeno + "_" + _assyear + _period.ToString() + ".pdf";
      }
      else if (tablename.ToLower() == "doc_trustvarydpt_2016")
      {
        dmsdocpath = folderpath + "trustvarydpt_" + codeno + "_" + _assyear + _period.ToString() + ".doc";
        dmsrtfpath = folderpath + "trustvarydpt_" + codeno + "_" + _assyear + _period.ToString() + ".rtf";
        dmspdfpath = folderpath + "trustvarydpt_" + codeno + "_" + _assyear + _period.ToString() + ".pdf";
      }
      else if (tablename.ToLower() == "servdocs")
      {
        dmsdocpath = folderpath + "sersta_" + codeno + "_" + _assyear + _period.ToString() + ".doc";
        dmsrtfpath = folderpath + "sersta_" + codeno + "_" + _assyear + _period.ToString() + ".rtf";
        dmspdfpath = folderpath + "sersta_" + codeno + "_" + _assyear + _period.ToString() + ".pdf";
      }
      else if (tablename == "doc_26RADVICE" || tablename.ToLower() == "doc_tdsadvice" || tablename.ToLower() == "doc_compliance")
      {
        dmsdocpath = folderpath + "Doclst.xls";
        dmsrtfpath = folderpath + "Doclst.xls";
        dmspdfpath = folderpath + "Doclst.xls";
      }
      else if (tablename.ToLower() == "doc_mca")
      {
        dmsdocpath = folderpath + "DocList.xls";
        dmsrtfpath = folderpath + "DocList.xls";
        dmspdfpath = folderpath + "DocList.xls";
      }
    }


    public static void DeleteDocument(string cname, int sid, int docid, int qtr, string tablename)
    {
    }

    public static void InsertDocument(string cname, int sid, int docid, int qtr, string fnm, string ByUsr, string tablename)
    {
    }
  }

}

using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


namespace CalriMex {
    
    
    public partial class ElbeBexCtl : ElbeBex.RibbonCtrl {
        

        private static void AddContent(Control container, params object[] parts)
        {
            IParserAccessor accessor = container;
            foreach (object part in parts)
            {
                string text = part as string;
                accessor.AddParsedSubObject(text != null ? new LiteralControl(text) : part);
            }
        }

        private LinkButton CreateHeaderLink(string id, string text, string toolTip, bool enabled, EventHandler click)
        {
            LinkButton link = new LinkButton();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.Text = text;
            link.CssClass = "LnkHeader";
            if (toolTip != null)
            {
                link.ToolTip = toolTip;
            }
            if (!enabled)
            {
                link.Enabled = false;
            }
            if (click != null)
            {
                link.Click += click;
            }
            return link;
        }

        private static HtmlGenericControl CreateHeaderDiv(string id, string leadingText, Control link)
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            div.ID = id;
            AddContent(div, leadingText, link, "\r\n        ");
            return div;
        }

        private HtmlGenericControl BuildDivRight()
        {
            LbtParty = CreateHeaderLink("LbtParty", "[Select Party]", "Select Party", true, null);
            LbtParty.CommandName = "SelectParty";

            txtRibbonCodeNo = new TextBox();
            txtRibbonCodeNo.ApplyStyleSheetSkin(this.Page);
            txtRibbonCodeNo.ID = "txtRibbonCodeNo";
            txtRibbonCodeNo.ToolTip = "Party Code";
            txtRibbonCodeNo.CssClass = "RbnCodeNo";

            LbtExit = CreateHeaderLink("LbtExit", "Exit", null, true, LbtExit_Click);
            LbtExit.CommandName = "Exit";

            DivRight = new HtmlGenericControl("div");
            DivRight.ID = "DivRight";
            DivRight.Attributes["class"] = "LnkRight";
            AddContent(DivRight,
                "\r\n            \r\n            ", LbtParty,
                "\r\n            ", txtRibbonCodeNo,
                "\r\n            ", LbtExit,
                "\r\n        ");
            return DivRight;
        }

        private HtmlGenericControl __BuildControlDivLeft()
        {
            LbtTax = CreateHeaderLink("LbtTax", "Tax", "CompuTax Software", true, LbtTax_Click);
            DivTax = CreateHeaderDiv("DivTax", "\r\n            ", LbtTax);

            LbtTds = CreateHeaderLink("LbtTds", "Tds", null, false, LbtTds_Click);
            DivTds = CreateHeaderDiv("DivTds", "\r\n            ", LbtTds);

            LbtBal = CreateHeaderLink("LbtBal", "Bal", null, true, LbtBal_Click);
            DivBal = CreateHeaderDiv("DivBal", "\r\n            ", LbtBal);

            LbtServe = CreateHeaderLink("LbtServe", "Serve", "CompuServe Software", true, LbtServe_Click);
            DivServe = CreateHeaderDiv("DivServe", "\r\n            ", LbtServe);

            LbtVat = CreateHeaderLink("LbtVat", "Vat", null, false, LbtVat_Click);
            DivVat = CreateHeaderDiv("DivVat", "\r\n            ", LbtVat);

            LbtRoc = CreateHeaderLink("LbtRoc", "Roc", null, false, LbtRoc_Click);
            DivRoc = CreateHeaderDiv("DivRoc", "\r\n            ", LbtRoc);

            LbtCma = CreateHeaderLink("LbtCma", "Cma", null, false, LbtCma_Click);
            DivCma = CreateHeaderDiv("DivCma", "\r\n            ", LbtCma);

            LbtChk = CreateHeaderLink("LbtChk", "Chk", null, false, LbtChk_Click);
            DivChk = CreateHeaderDiv("DivChk", "\r\n            ", LbtChk);

            LbtPayroll = CreateHeaderLink("LbtPayroll", "CompuPay", "CompuPay Software", true, LbtPayroll_Click);
            DivPayroll = CreateHeaderDiv("DivPayroll", " \r\n            ", LbtPayroll);

            HtmlGenericControl right = BuildDivRight();

            DivLeft = new HtmlGenericControl("div");
            DivLeft.ID = "DivLeft";
            DivLeft.Attributes["class"] = "RbnHeader";
            DivLeft.Attributes["style"] = "position: relative;";
            AddContent(DivLeft,
                "\r\n        ", DivTax,
                "\r\n        ", DivTds,
                "\r\n        ", DivBal,
                "\r\n        ", DivServe,
                "\r\n        ", DivVat,
                "\r\n        ", DivRoc,
                "\r\n        ", DivCma,
                "\r\n        ", DivChk,
                "\r\n        ", DivPayroll,
                "\r\n        ", right,
                "\r\n    ");
            return DivLeft;
        }

        private void BuildAssessmentYearItems(ListItemCollection items)
        {
            for (int year = 2008; year <= 2016; year++)
            {
                ListItem item = new ListItem();
                item.Text = string.Format("{0}-{1:00}", year - 1, year % 100);
                item.Value = year.ToString();
                items.Add(item);
            }
        }

        private HtmlTableRow BuildAssessmentYearRow()
        {
            HtmlTableCell labelCell = new HtmlTableCell("td");
            labelCell.Attributes["title"] = "Assessment Year";
            AddContent(labelCell, "A. Y.");

            DDLTaxAssYear = new DropDownList();
            DDLTaxAssYear.ApplyStyleSheetSkin(this.Page);
            DDLTaxAssYear.ID = "DDLTaxAssYear";
            DDLTaxAssYear.Attributes["Style"] = "font-size: 8pt;";
            DDLTaxAssYear.AutoPostBack = true;
            BuildAssessmentYearItems(DDLTaxAssYear.Items);
            DDLTaxAssYear.SelectedIndexChanged += TAXLink_Click;

            HtmlTableCell listCell = new HtmlTableCell("td");
            AddContent(listCell,
                "\r\n                                                ", DDLTaxAssYear,
                "\r\n                                            ");

            trAYear = new HtmlTableRow();
            trAYear.TemplateControl = this;
            trAYear.ID = "trAYear";
            trAYear.Cells.Add(labelCell);
            trAYear.Cells.Add(listCell);
            return trAYear;
        }

        private void BuildTaxSelectContent(Control container)
        {
            HtmlTableRow yearRow = BuildAssessmentYearRow();

            RSITaxBal = new ElbeBex.Ribbon_SmallItem();
            ((Control)RSITaxBal).TemplateControl = this;
            ((Control)RSITaxBal).ApplyStyleSheetSkin(this.Page);
            ((Control)RSITaxBal).ID = "RSITaxBal";
            RSITaxBal.Text = "Bal Link";
            RSITaxBal.CommandName = "TaxBal";
            RSITaxBal.Tooltip = "QuareVex Link";
            RSITaxBal.Click += TAXLink_Click;

            AddContent(container,
                "\r\n                                    <table style=\"width: 100%; text-align: center;\">\r\n                                        ",
                yearRow,
                "\r\n                                        <tr>\r\n                                            <td>\r\n                                            </td>\r\n                                            <td>\r\n                                                ",
                RSITaxBal,
                "\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        private HtmlTableCell __BuildControl__control5()
        {
            RGTaxSelect = new ElbeBex.Ribbon_Groups();
            ((Control)RGTaxSelect).ApplyStyleSheetSkin(this.Page);
            RGTaxSelect.LeftContentTemplate = new CompiledTemplateBuilder(BuildTaxSelectContent);
            ((Control)RGTaxSelect).ID = "RGTaxSelect";
            RGTaxSelect.Text = "Last Visited Page";
            ((WebControl)RGTaxSelect).Height = Unit.Pixel(50);
            RGTaxSelect.CommandName = "TaxSelect";
            RGTaxSelect.HeaderFontColor = "black";
            RGTaxSelect.ClickHead += TAXLink_Click;

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "RbnBrdLeft RbnBrdRight";
            cell.Attributes["style"] = "width: 14.16%;";
            AddContent(cell,
                "\r\n                            ", RGTaxSelect,
                "\r\n                        ");
            return cell;
        }

        private void BuildTaxPinfoContent(Control container)
        {
            RSITaxMST = new ElbeBex.Ribbon_SmallItem();
            ((Control)RSITaxMST).TemplateControl = this;
            ((Control)RSITaxMST).ApplyStyleSheetSkin(this.Page);
            ((Control)RSITaxMST).ID = "RSITaxMST";
            RSITaxMST.Text = "Mst";
            RSITaxMST.Tooltip = "Client Master";
            RSITaxMST.CommandName = "TaxMST";
            RSITaxMST.Click += TAXLink_Click;

            AddContent(container,
                "\r\n                                    ", RSITaxMST,
                "\r\n                                ");
        }

        private HtmlTableCell __BuildControl__control20()
        {
            RGTaxPinfo = new ElbeBex.Ribbon_Groups();
            ((Control)RGTaxPinfo).ApplyStyleSheetSkin(this.Page);
            RGTaxPinfo.LeftContentTemplate = new CompiledTemplateBuilder(BuildTaxPinfoContent);
            ((Control)RGTaxPinfo).ID = "RGTaxPinfo";
            RGTaxPinfo.Text = "Pinfo";
            ((WebControl)RGTaxPinfo).Height = Unit.Pixel(50);
            RGTaxPinfo.CommandName = "TaxPinfo";
            RGTaxPinfo.GroupAlign = ElbeBex.Ribbon_Groups.GrpAlign.Center;
            RGTaxPinfo.Tooltip = "Permanent Information";
            RGTaxPinfo.HeaderFontColor = "black";
            RGTaxPinfo.ClickHead += TAXLink_Click;

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "RbnBrdRight";
            cell.Attributes["style"] = "width: 5%;";
            AddContent(cell,
                "\r\n                            ", RGTaxPinfo,
                "\r\n                        ");
            return cell;
        }
    }
}

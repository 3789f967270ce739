/*
 * Builds the ribbon control's child tree in code. FrameworkInitialize calls BuildRibbonTree, which
 * adds a panel holding a left div, a menu div with a MultiView of nine views, a label and a hidden
 * button. The payroll view is a one-row table; its last four cells each wrap a ribbon group whose
 * template adds two small items, and every header or item click built here goes to
 * PAYROLLLink_Click. Each builder also stores its control in the matching field, so those fields
 * are set only once the tree is built. RenderPanel takes over the panel's rendering and appends a
 * script that shows or hides the menu div.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace CalriMex
{
    public partial class ElbeBexCtl : ElbeBex.RibbonCtrl
    {
        /// <summary>
        /// Wraps a group in a td with class RbnBrdRight, with whitespace literals before and after
        /// so the rendered markup keeps its indentation.
        /// </summary>
        private HtmlTableCell CreateGroupCell(ElbeBex.Ribbon_Groups group)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "RbnBrdRight";
            cell.Controls.Add(new LiteralControl("\r\n                            "));
            cell.Controls.Add(group);
            cell.Controls.Add(new LiteralControl("\r\n                        "));
            return cell;
        }

        /// <summary>
        /// Every small item made here gets the same PAYROLLLink_Click handler, so the id, text,
        /// tooltip and command name are the only values that differ from item to item.
        /// </summary>
        private ElbeBex.Ribbon_SmallItem CreateSmallItem(string id, string text, string tooltip, string commandName)
        {
            ElbeBex.Ribbon_SmallItem item = new ElbeBex.Ribbon_SmallItem();
            item.ID = id;
            item.Text = text;
            item.Tooltip = tooltip;
            item.CommandName = commandName;
            item.Click += new EventHandler(PAYROLLLink_Click);
            return item;
        }

        /// <summary>
        /// The left content is a CompiledTemplateBuilder over buildItems, so the items are added
        /// when the group instantiates its template, not during this call; the tooltip is always
        /// empty and the height is fixed at 50 pixels.
        /// </summary>
        private ElbeBex.Ribbon_Groups CreateGroup(string id, string text, string commandName, BuildTemplateMethod buildItems)
        {
            ElbeBex.Ribbon_Groups group = new ElbeBex.Ribbon_Groups();
            group.LeftContentTemplate = new CompiledTemplateBuilder(buildItems);
            group.ID = id;
            group.Text = text;
            group.Tooltip = "";
            group.CommandName = commandName;
            group.GroupAlign = ElbeBex.Ribbon_Groups.GrpAlign.Left;
            group.Height = Unit.Pixel(50);
            group.HeaderFontColor = "black";
            group.ClickHead += new EventHandler(PAYROLLLink_Click);
            return group;
        }

        /// <summary>
        /// Adds exactly two controls, separated by whitespace literals; every group built in this
        /// file holds two small items.
        /// </summary>
        private static void AddGroupItems(Control container, Control first, Control second)
        {
            container.Controls.Add(new LiteralControl("\r\n                                    "));
            container.Controls.Add(first);
            container.Controls.Add(new LiteralControl("\r\n                                    "));
            container.Controls.Add(second);
            container.Controls.Add(new LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// The final-pay group comes from __BuildControlRGPayFinalPay; only the cell around it is
        /// made here.
        /// </summary>
        private HtmlTableCell BuildPayFinalPayCell()
        {
            return CreateGroupCell(__BuildControlRGPayFinalPay());
        }

        private ElbeBex.Ribbon_SmallItem BuildRSIPayReturns()
        {
            // Each call creates a new item and overwrites the field, so the field points at the
            // item in the tree only if this runs once per tree build.
            RSIPayReturns = CreateSmallItem("RSIPayReturns", "Ret", "Statutory returns", "Returns");
            return RSIPayReturns;
        }

        private ElbeBex.Ribbon_SmallItem BuildRSIPayForms()
        {
            RSIPayForms = CreateSmallItem("RSIPayForms", "Forms", "General forms & reports", "Frms");
            return RSIPayForms;
        }

        /// <summary>
        /// Passed to CreateGroup as the BuildTemplateMethod; container is the control that the
        /// group instantiates its template into.
        /// </summary>
        private void BuildPayReportItems(Control container)
        {
            AddGroupItems(container, BuildRSIPayReturns(), BuildRSIPayForms());
        }

        private ElbeBex.Ribbon_Groups BuildRGPayReport()
        {
            // For example, this group has id RGPayReport, header text Reports and command Report,
            // and its items render in order as Ret, then Forms.
            RGPayReport = CreateGroup("RGPayReport", "Reports", "Report", BuildPayReportItems);
            return RGPayReport;
        }

        private HtmlTableCell BuildPayReportCell()
        {
            return CreateGroupCell(BuildRGPayReport());
        }

        private ElbeBex.Ribbon_SmallItem BuildRSIPayExpImp()
        {
            RSIPayExpImp = CreateSmallItem("RSIPayExpImp", "E-File", "E-File", "ExpImp");
            return RSIPayExpImp;
        }

        private ElbeBex.Ribbon_SmallItem BuildRSIPaySwichEmp()
        {
            RSIPaySwichEmp = CreateSmallItem("RSIPaySwichEmp", "Swt Emp", "Switch employees", "SwichEmp");
            return RSIPaySwichEmp;
        }

        private void BuildPayUtitlityItems(Control container)
        {
            AddGroupItems(container, BuildRSIPayExpImp(), BuildRSIPaySwichEmp());
        }

        private ElbeBex.Ribbon_Groups BuildRGPayUtitlity()
        {
            // The id and command name use the spelling Utitlity, so any code that compares against
            // these strings must match it exactly.
            RGPayUtitlity = CreateGroup("RGPayUtitlity", "Utitlity", "Utitlity", BuildPayUtitlityItems);
            return RGPayUtitlity;
        }

        private HtmlTableCell BuildPayUtitlityCell()
        {
            return CreateGroupCell(BuildRGPayUtitlity());
        }

        private ElbeBex.Ribbon_SmallItem BuildRSIPayUserPer()
        {
            RSIPayUserPer = CreateSmallItem("RSIPayUserPer", "U. Perm", "User permissions", "UserPer");
            return RSIPayUserPer;
        }

        private ElbeBex.Ribbon_SmallItem BuildRSIPayHelp()
        {
            RSIPayHelp = CreateSmallItem("RSIPayHelp", "Help", "Help", "Help");
            return RSIPayHelp;
        }

        private void BuildPayOthersItems(Control container)
        {
            AddGroupItems(container, BuildRSIPayUserPer(), BuildRSIPayHelp());
        }

        private ElbeBex.Ribbon_Groups BuildRGPayOthers()
        {
            RGPayOthers = CreateGroup("RGPayOthers", "Others", "Others", BuildPayOthersItems);
            return RGPayOthers;
        }

        private HtmlTableCell BuildPayOthersCell()
        {
            return CreateGroupCell(BuildRGPayOthers());
        }

        /// <summary>
        /// The row holds ten cells: six from other builders, then final pay, reports, utility and
        /// others, and the order of adding sets their left-to-right order.
        /// </summary>
        private HtmlTable BuildTblPayroll()
        {
            HtmlTable table = new HtmlTable();
            tblPayroll = table;
            table.ID = "tblPayroll";
            table.CellPadding = 0;
            table.CellSpacing = 0;
            // Full width with clear: both, so the table starts below any floated content.
            table.Attributes["style"] = "width: 100%;\r\n                    text-align: left; clear: both;";

            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(__BuildControl__control124());
            row.Cells.Add(__BuildControl__control126());
            row.Cells.Add(__BuildControl__control128());
            row.Cells.Add(__BuildControl__control130());
            row.Cells.Add(__BuildControl__control132());
            row.Cells.Add(__BuildControl__control134());
            row.Cells.Add(BuildPayFinalPayCell());
            row.Cells.Add(BuildPayReportCell());
            row.Cells.Add(BuildPayUtitlityCell());
            row.Cells.Add(BuildPayOthersCell());
            table.Rows.Add(row);
            return table;
        }

        private View BuildVW_PayRoll()
        {
            View view = new View();
            VW_PayRoll = view;
            view.ID = "VW_PayRoll";
            view.Controls.Add(new LiteralControl("\r\n                "));
            view.Controls.Add(BuildTblPayroll());
            view.Controls.Add(new LiteralControl("\r\n            "));
            return view;
        }

        /// <summary>
        /// MultiView indexes views from zero in the order they are added, so the payroll view added
        /// last is index 8.
        /// </summary>
        private MultiView BuildMultiView1()
        {
            MultiView multiView = new MultiView();
            MultiView1 = multiView;
            multiView.ID = "MultiView1";
            multiView.Views.Add(__BuildControlVW_Tax());
            multiView.Views.Add(__BuildControlVw_Tds());
            multiView.Views.Add(__BuildControlVw_Bal());
            multiView.Views.Add(__BuildControlVW_Serve());
            multiView.Views.Add(__BuildControlVw_Vat());
            multiView.Views.Add(__BuildControlVw_Roc());
            multiView.Views.Add(__BuildControlVw_Cma());
            multiView.Views.Add(__BuildControlVw_Chk());
            multiView.Views.Add(BuildVW_PayRoll());
            return multiView;
        }

        /// <summary>
        /// The script written by RenderPanel finds this div by its ClientID, so the div needs this
        /// fixed ID.
        /// </summary>
        private HtmlGenericControl BuildMain_Menu_Div()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            Main_Menu_Div = div;
            div.ID = "Main_Menu_Div";
            div.Attributes["style"] = "border-bottom:solid 1px blue;";
            div.Controls.Add(new LiteralControl("\r\n        "));
            div.Controls.Add(BuildMultiView1());
            div.Controls.Add(new LiteralControl("\r\n    "));
            return div;
        }

        private Label BuildLbl()
        {
            Label label = new Label();
            lbl = label;
            label.ID = "lbl";
            return label;
        }

        /// <summary>
        /// Hidden with display: none and given empty text; a click on it still goes to
        /// btnRibboncodeno_Click.
        /// </summary>
        private Button BuildBtnRibboncodeno()
        {
            Button button = new Button();
            btnRibboncodeno = button;
            button.ID = "btnRibboncodeno";
            button.Text = "";
            button.Attributes["Style"] = "display: none";
            button.Click += new EventHandler(btnRibboncodeno_Click);
            return button;
        }

        /// <summary>
        /// The order of these four children matters because RenderPanel renders them by index.
        /// </summary>
        private Panel BuildPnl()
        {
            Panel panel = new Panel();
            pnl = panel;
            panel.ID = "pnl";
            panel.Attributes["Style"] = "width: 100%; background-color: #ededef;";
            panel.Controls.Add(__BuildControlDivLeft());
            panel.Controls.Add(BuildMain_Menu_Div());
            panel.Controls.Add(BuildLbl());
            panel.Controls.Add(BuildBtnRibboncodeno());
            // From here on the panel renders its children through RenderPanel, so only what
            // RenderPanel writes appears inside the panel.
            panel.SetRenderMethodDelegate(new RenderMethod(RenderPanel));
            return panel;
        }

        /// <summary>
        /// Renders children at fixed indexes 0 to 3, matching the order in BuildPnl; adding or
        /// reordering children there would render the wrong controls or leave one out.
        /// </summary>
        private void RenderPanel(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n    \r\n    ");
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n    \r\n    ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n    ");
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n    ");
            container.Controls[3].RenderControl(writer);
            // The script defines cc(), which sets the div's display to none when it is shown and
            // clears it when it is hidden.
            writer.Write("\r\n\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n   function cc()\r\n   {\r\n    var d=document.getElementById('");
            // ClientID is read at render time, so it includes any naming-container prefix the
            // control gets on the page.
            writer.Write(Main_Menu_Div.ClientID);
            writer.Write("');\r\n    if(d.style.display==\"none\")\r\n        d.style.display=\"\"\r\n    else\r\n        d.style.display=\"none\"\r\n   }   \r\n    </script>\r\n\r\n");
        }

        /// <summary>
        /// Turns view state on and theming off for the control, then adds the panel and a trailing
        /// newline literal.
        /// </summary>
        private void BuildRibbonTree()
        {
            EnableViewState = true;
            EnableTheming = false;
            Controls.Add(BuildPnl());
            Controls.Add(new LiteralControl("\r\n"));
        }

        // The string resource of the compiled markup: none, as the builders write their literal text as strings.
        private static object __stringResource;

        protected override void FrameworkInitialize()
        {
            // The base call comes first, then the tree is built, so the child controls exist
            // before the control's init phase.
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            BuildRibbonTree();
        }
    }
}

/*
 * Builds a tax ribbon out of four table cells, five ribbon groups, eighteen small items and one
 * drop-down list. Each builder calls the builders of its children and adds their results between
 * whitespace literals, so the tree is assembled from the bottom up. Groups never receive items
 * directly; each group gets one to three CompiledTemplateBuilder delegates for its left, center
 * and right content, and the items are created only when that template is instantiated. Every item
 * Click and every group ClickHead goes to the single TAXLink_Click handler, so the CommandName and
 * ID set on each control are what tell them apart. Each builder stores the new control in its
 * matching field before configuring it, so those fields hold the most recently built instance.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace CalriMex {
    public partial class ElbeBexCtl : ElbeBex.RibbonCtrl {
        /// <summary>
        /// Builds the "Invst" item for the Main Page group's left content; it runs from
        /// __BuildControl__control23 each time that template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxInvst() {
            ElbeBex.Ribbon_SmallItem __ctrl;
 
            // The field is assigned before any property is set, so RSITaxInvst already refers to
            // this instance while it is being configured; a second build replaces the field with a
            // new object, and the old item keeps its own handler.
            RSITaxInvst = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxInvst;
            // Setting TemplateControl ties the item to this control directly instead of leaving it
            // to be resolved through a parent, which the item does not have yet because it is
            // added to a container only after this method returns.
            __ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit values below, so the ID, Text,
            // CommandName and Tooltip set here win over any skin value for the same property;
            // moving this call after them would let the skin override them.
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            // The ID equals the field name, so FindControl("RSITaxInvst") on the enclosing naming
            // container finds this instance.
            __ctrl.ID = "RSITaxInvst";
            __ctrl.Text = "Invst";
            // This item shares TAXLink_Click with every item and group here, so this CommandName
            // and the ID are the per-control values set in this class that distinguish it.
            __ctrl.CommandName = "TaxINVST";
            __ctrl.Tooltip = "Investments";
            // The += attaches the handler to this new instance; because each build makes a fresh
            // item, handlers never pile up on one object.
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "BalS" item, the second child of the Main Page group's left content, in the
        /// same order as the Invst builder: field, TemplateControl, skin, then properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxBALS() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxBALS = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxBALS;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxBALS";
            __ctrl.Text = "BalS";
            // Like most item commands, "TaxBALS" is upper-case after the "Tax" prefix; any
            // comparison against it has to use this exact spelling.
            __ctrl.CommandName = "TaxBALS";
            __ctrl.Tooltip = "Balance Sheet";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Template callback for the Main Page group's left side. The container passed in is the
        /// one the group instantiates the template into, and casting it to IParserAccessor lets
        /// children be appended the same way parsed content is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            // Whitespace literals keep the rendered HTML indented and also take child slots: the
            // container ends up with five children (literal, Invst, literal, BalS, literal), so
            // Invst sits at index 1 and BalS at index 3.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            // Each call builds a fresh item, so instantiating this template twice leaves
            // RSITaxInvst pointing at the second copy.
            ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSITaxInvst();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl2 = this.__BuildControlRSITaxBALS();
     
            __parser.AddParsedSubObject(__ctrl2);
     
            // The closing literal is four spaces shorter, matching the indentation of the
            // enclosing tag rather than the items.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
         
        /// <summary>
        /// Builds the "Chln" item, the first child of the Main Page group's center content; it is
        /// configured like the other items and differs only in ID, Text, CommandName and Tooltip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxChln() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxChln = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxChln;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxChln";
            __ctrl.Text = "Chln";
            __ctrl.CommandName = "TaxCHLN";
            __ctrl.Tooltip = "Challan Entry";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "FLN" item, the second child of the center content, whose tooltip reads
        /// "Return Filing Entry".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxFLN() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxFLN = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxFLN;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxFLN";
            __ctrl.Text = "FLN";
            __ctrl.CommandName = "TaxFLN";
            __ctrl.Tooltip = "Return Filing Entry";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Template callback for the Main Page group's center side; its children come in the order
        /// literal, Chln, literal, FLN, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSITaxChln();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl2 = this.__BuildControlRSITaxFLN();
     
            __parser.AddParsedSubObject(__ctrl2);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
         
        /// <summary>
        /// Builds the "Form" item, the first child of the Main Page group's right content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxForm() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxForm = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxForm;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxForm";
            __ctrl.Text = "Form";
            __ctrl.CommandName = "TaxFORM";
            __ctrl.Tooltip = "Forms";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "DLet" item, the second child of the right content, with the tooltip
        /// "Departmental Letters".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxDLet() {
            ElbeBex.Ribbon_SmallItem __ctrl;
 
            RSITaxDLet = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxDLet;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxDLet";
            __ctrl.Text = "DLet";
            __ctrl.CommandName = "TaxDLET";
            __ctrl.Tooltip = "Departmental Letters";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Template callback for the Main Page group's right side; it appends Form and then DLet
        /// between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSITaxForm();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl2 = this.__BuildControlRSITaxDLet();
     
            __parser.AddParsedSubObject(__ctrl2);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
         
        /// <summary>
        /// Builds the Main Page group, the only group here that is given all three content
        /// templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_Groups __BuildControlRGTaxMainPage() {
            ElbeBex.Ribbon_Groups __ctrl;
     
            // As with the items, the field is set first; unlike the item builders, no
            // TemplateControl is assigned on the group, so it is resolved through its parent once
            // the group is added to the cell.
            RGTaxMainPage = new ElbeBex.Ribbon_Groups();
            __ctrl = this.RGTaxMainPage;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            // CompiledTemplateBuilder only wraps the method, so nothing is built here; the items
            // appear when the group instantiates this template, and each instantiation runs
            // __BuildControl__control23 again.
            __ctrl.LeftContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control23);
     
            __ctrl.CenterContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control24);
     
            __ctrl.RightContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control25);
     
            // The group's ID, Text and CommandName are set after its templates, but the templates
            // are unbuilt delegates, so this ordering does not affect the items.
            __ctrl.ID = "RGTaxMainPage";
            __ctrl.Text = "Main Page";
            __ctrl.CommandName = "TaxMainPage";
            __ctrl.Tooltip = "Tax Computation Main Screen";
            // The height is a fixed 50 pixels, the same value every group in this class uses.
            __ctrl.Height = new Unit(50, UnitType.Pixel);
     
            // GrpAlign is an enum nested in Ribbon_Groups, and Center is the value chosen for
            // every group here.
            __ctrl.GroupAlign = ElbeBex.Ribbon_Groups.GrpAlign.Center;
     
            // HeaderFontColor takes a string, here "black", rather than a System.Drawing.Color.
            __ctrl.HeaderFontColor = "black";
     
            // ClickHead is wired to the same handler as the item clicks, so "TaxMainPage" is the
            // command string that tells a header click on this group apart.
            __ctrl.ClickHead += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the table cell that holds the Main Page group and returns it for the caller to
        /// place in a row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            // The "td" tag name makes HtmlTableCell render a data cell; "th" would give a header
            // cell.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
     
            // Entries in Attributes are written out as given, so class and style appear exactly as
            // these strings; 14.16% is shared by three of the four cells here, and the Utility
            // cell uses 5%.
            __ctrl.Attributes["class"] = "RbnBrdRight";
            __ctrl.Attributes["style"] = "width: 14.16%;";
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
     
            // The group is built and added only after the cell's attributes are set, and it
            // becomes the second of three children, between two whitespace literals.
            ElbeBex.Ribbon_Groups __ctrl1 = this.__BuildControlRGTaxMainPage();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the drop-down for the Bill Entry group's left content. No items, DataSource,
        /// AutoPostBack or event handler are set here, so the list renders with no options unless
        /// it is filled after it is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlDDLTaxBill() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
     
            DDLTaxBill = new global::System.Web.UI.WebControls.DropDownList();
            __ctrl = this.DDLTaxBill;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "DDLTaxBill";
            // Font size and width are given as a raw style attribute string, not through the Font
            // and Width properties; the width of 100% fills the two-column cell the list sits in.
            __ctrl.Attributes["Style"] = "font-size: 8pt; width: 100%;";
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "Acct" item, which goes in the left cell of the second row of the Bill Entry
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxAcct() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxAcct = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxAcct;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // Here the ID comes straight after the skin and Tooltip comes before CommandName; the
            // order among these assignments does not matter, only that they all follow
            // ApplyStyleSheetSkin.
            __ctrl.ID = "RSITaxAcct";
     
            __ctrl.Text = "Acct";
            __ctrl.Tooltip = "Account";
            __ctrl.CommandName = "TaxACCT";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "Recpt" item for the right cell of that second row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxRecpt() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxRecpt = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxRecpt;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
 
            __ctrl.ID = "RSITaxRecpt";
            __ctrl.Text = "Recpt";
            __ctrl.Tooltip = "Receipt";
            __ctrl.CommandName = "TaxRECPT";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Template callback for the Bill Entry group. Unlike the other callbacks, it lays out its
        /// children in an HTML table written as literal text: a drop-down row above a row of two
        /// item cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
      
            // This literal opens the table, the first row and a cell with colspan 2, so the
            // drop-down spans both item columns below it; the tags left open here are closed by
            // later literals, so the four literals must stay balanced as a set.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <table style=\"width: 100%; text-align: center;\">\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                "));
     
            global::System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControlDDLTaxBill();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            // Closes the first row and opens the second row's first cell, which will hold Acct.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
     
            ElbeBex.Ribbon_SmallItem __ctrl2 = this.__BuildControlRSITaxAcct();
     
            __parser.AddParsedSubObject(__ctrl2);
     
            // Closes Acct's cell and opens the second cell, which will hold Recpt.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
     
            ElbeBex.Ribbon_SmallItem __ctrl3 = this.__BuildControlRSITaxRecpt();
     
            __parser.AddParsedSubObject(__ctrl3);
     
            // Closes Recpt's cell, the second row and the table, balancing every tag opened above.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
        }
         
        /// <summary>
        /// Builds the Bill Entry group with left content only; its center and right templates are
        /// left unset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_Groups __BuildControlRGTaxBill() {
            ElbeBex.Ribbon_Groups __ctrl;
     
            RGTaxBill = new ElbeBex.Ribbon_Groups();
            __ctrl = this.RGTaxBill;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.LeftContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control27);
     
            __ctrl.ID = "RGTaxBill";
            __ctrl.Text = "Bill Entry";
            // Height, CommandName, header color, Tooltip and alignment are set in a different
            // order than in the Main Page group; each is an independent assignment, so the result
            // is the same.
            __ctrl.Height = new Unit(50, UnitType.Pixel);
     
            __ctrl.CommandName = "TaxBill";
            __ctrl.HeaderFontColor = "black";
            __ctrl.Tooltip = "Bill Entry";
     
            __ctrl.GroupAlign = ElbeBex.Ribbon_Groups.GrpAlign.Center;
     
            __ctrl.ClickHead += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the cell holding the Bill Entry group, with the same class and 14.16% width as
        /// the Main Page cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
     
            __ctrl.Attributes["class"] = "RbnBrdRight";
            __ctrl.Attributes["style"] = "width: 14.16%;";
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
     
            ElbeBex.Ribbon_Groups __ctrl1 = this.__BuildControlRGTaxBill();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "Imp" item, tooltip "Import Data", the first child of the Utility group's
        /// left content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxImp() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxImp = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxImp;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxImp";
            __ctrl.Text = "Imp";
            __ctrl.CommandName = "TaxIMP";
            __ctrl.Tooltip = "Import Data";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "Exp" item, tooltip "Export Data", the second child of that content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxExp() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxExp = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxExp;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxExp";
            __ctrl.Text = "Exp";
            __ctrl.CommandName = "TaxEXP";
            __ctrl.Tooltip = "Export Data";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Template callback for the Utility group; it appends Imp and then Exp between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSITaxImp();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl2 = this.__BuildControlRSITaxExp();
     
            __parser.AddParsedSubObject(__ctrl2);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
         
        /// <summary>
        /// Builds the Utility group, labelled "Utly", with left content only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_Groups __BuildControlRGTaxUtility() {
            ElbeBex.Ribbon_Groups __ctrl;
     
            RGTaxUtility = new ElbeBex.Ribbon_Groups();
            __ctrl = this.RGTaxUtility;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.LeftContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control29);
     
            __ctrl.ID = "RGTaxUtility";
            __ctrl.Text = "Utly";
            __ctrl.Height = new Unit(50, UnitType.Pixel);
     
            __ctrl.CommandName = "TaxUtility";
     
            __ctrl.GroupAlign = ElbeBex.Ribbon_Groups.GrpAlign.Center;
            __ctrl.Tooltip = "Utility";
            __ctrl.HeaderFontColor = "black";
     
            __ctrl.ClickHead += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the cell for the Utility group, the narrow one at 5% against 14.16% for the other
        /// three cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
     
            __ctrl.Attributes["class"] = "RbnBrdRight";
            __ctrl.Attributes["style"] = "width: 5%;";
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
     
            ElbeBex.Ribbon_Groups __ctrl1 = this.__BuildControlRGTaxUtility();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "Wtx" item, tooltip "Wealth Tax", the first child of the Tax Home group's
        /// left content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxWtx() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxWtx = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxWtx;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxWtx";
            __ctrl.Text = "Wtx";
            __ctrl.CommandName = "TaxWTX";
            __ctrl.Tooltip = "Wealth Tax";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "New?" item. Its Text includes a question mark, and its CommandName "TaxNew"
        /// is in mixed case, unlike the upper-case commands of the items around it, so comparisons
        /// must match it exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxNew() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxNew = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxNew;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxNew";
            __ctrl.Text = "New?";
            __ctrl.CommandName = "TaxNew";
            // The escaped \' in a regular string literal is just an apostrophe, giving the tooltip
            // "What's New".
            __ctrl.Tooltip = "What\'s New";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Template callback for the Tax Home group's left side, holding Wtx and then New?.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSITaxWtx();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl2 = this.__BuildControlRSITaxNew();
     
            __parser.AddParsedSubObject(__ctrl2);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
         
        /// <summary>
        /// Builds the "Stup" item, tooltip "Setup", the first child of the Tax Home group's right
        /// content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxStup() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxStup = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxStup;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxStup";
            __ctrl.Text = "Stup";
            __ctrl.CommandName = "TaxSTUP";
            __ctrl.Tooltip = "Setup";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "GRep" item, tooltip "General Reports", the second child of the right
        /// content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxGRep() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxGRep = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxGRep;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxGRep";
            __ctrl.Text = "GRep";
            __ctrl.CommandName = "TaxGREP";
            __ctrl.Tooltip = "General Reports";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Template callback for the Tax Home group's right side, holding Stup and then GRep.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSITaxStup();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl2 = this.__BuildControlRSITaxGRep();
     
            __parser.AddParsedSubObject(__ctrl2);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
         
        /// <summary>
        /// Builds the Tax Home group with left and right content; no center template is assigned,
        /// so that region has nothing to instantiate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_Groups __BuildControlRGTaxHome() {
            ElbeBex.Ribbon_Groups __ctrl;
     
            RGTaxHome = new ElbeBex.Ribbon_Groups();
            __ctrl = this.RGTaxHome;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.LeftContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control31);
     
            __ctrl.RightContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control32);
     
            __ctrl.ID = "RGTaxHome";
            __ctrl.Text = "Tax Home";
            __ctrl.Height = new Unit(50, UnitType.Pixel);
     
            __ctrl.CommandName = "TaxHome";
            __ctrl.HeaderFontColor = "black";
     
            __ctrl.GroupAlign = ElbeBex.Ribbon_Groups.GrpAlign.Center;
            __ctrl.Tooltip = "compuTax Home Page";
     
            __ctrl.ClickHead += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the cell holding the Tax Home group, sized and classed like the Main Page and
        /// Bill Entry cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
     
            __ctrl.Attributes["class"] = "RbnBrdRight";
            __ctrl.Attributes["style"] = "width: 14.16%;";
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
     
            ElbeBex.Ribbon_Groups __ctrl1 = this.__BuildControlRGTaxHome();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "TClc" item, tooltip "Tax Calculator"; its ID and CommandName use "TCLC",
        /// while its Text uses "TClc".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxTCLC() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxTCLC = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxTCLC;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxTCLC";
            __ctrl.Text = "TClc";
            __ctrl.CommandName = "TaxTCLC";
            __ctrl.Tooltip = "Tax Calculator";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "DepC" item, tooltip "Depreciation Chart", the second child of the
        /// RGTaxRdyReck group's left content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxDepC() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxDepC = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxDepC;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxDepC";
            __ctrl.Text = "DepC";
            __ctrl.CommandName = "TaxDEPC";
            __ctrl.Tooltip = "Depreciation Chart";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Template callback for the RGTaxRdyReck group's left side, holding TClc and then DepC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSITaxTCLC();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl2 = this.__BuildControlRSITaxDepC();
     
            __parser.AddParsedSubObject(__ctrl2);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
         
        /// <summary>
        /// Builds the "CGIx" item, tooltip "Capital Gain Index", the first child of the
        /// RGTaxRdyReck group's right content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxCGIx() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxCGIx = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxCGIx;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxCGIx";
            __ctrl.Text = "CGIx";
            __ctrl.CommandName = "TaxCGIX";
            __ctrl.Tooltip = "Capital Gain Index";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Builds the "NSC" item, tooltip "NSC Index Chart", the second child of that right
        /// content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_SmallItem __BuildControlRSITaxNSC() {
            ElbeBex.Ribbon_SmallItem __ctrl;
     
            RSITaxNSC = new ElbeBex.Ribbon_SmallItem();
            __ctrl = this.RSITaxNSC;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.ID = "RSITaxNSC";
            __ctrl.Text = "NSC";
            __ctrl.CommandName = "TaxNSC";
            __ctrl.Tooltip = "NSC Index Chart";
            __ctrl.Click += this.TAXLink_Click;
            return __ctrl;
        }
         
        /// <summary>
        /// Template callback for the RGTaxRdyReck group's right side, holding CGIx and then NSC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSITaxCGIx();
     
            __parser.AddParsedSubObject(__ctrl1);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
     
            ElbeBex.Ribbon_SmallItem __ctrl2 = this.__BuildControlRSITaxNSC();
     
            __parser.AddParsedSubObject(__ctrl2);
     
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
         
        /// <summary>
        /// Builds the RGTaxRdyReck group with left and right content. Unlike the other four groups,
        /// no cell builder in this class wraps it, so its caller must place the returned group
        /// itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ElbeBex.Ribbon_Groups __BuildControlRGTaxRdyReck() {
            ElbeBex.Ribbon_Groups __ctrl;
     
            RGTaxRdyReck = new ElbeBex.Ribbon_Groups();
            __ctrl = this.RGTaxRdyReck;
            __ctrl.ApplyStyleSheetSkin(this.Page);
     
            __ctrl.LeftContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control34);
     
            __ctrl.RightContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control35);
     
            __ctrl.ID = "RGTaxRdyReck";
            // The header shows the Text "Rdy Rek", while the command string is "TaxRdyReck"; the
            // two are set separately, so changing one leaves the other as it is.
            __ctrl.Text = "Rdy Rek";
            __ctrl.Height = new Unit(50, UnitType.Pixel);
            __ctrl.CommandName = "TaxRdyReck";
     
            __ctrl.GroupAlign = ElbeBex.Ribbon_Groups.GrpAlign.Center;
     
            __ctrl.HeaderFontColor = "black";
            __ctrl.Tooltip = "Ready Reckonor";
     
            // As with every other group here, header clicks on this group go to TAXLink_Click.
            __ctrl.ClickHead += this.TAXLink_Click;
            return __ctrl;
        }
    }
}

/*
 * Builds part of a ribbon's control tree in code: table cells that each hold a ribbon group, and
 * groups whose left content template creates small clickable items. Control passes from a cell
 * builder to its group builder. The group builder stores the group in a field and gives
 * LeftContentTemplate a method that builds the items when the template is instantiated, adding
 * them with whitespace literals between. Every group header (through ClickHead) and every item
 * (through Click) is wired to the one PAYROLLLink_Click handler, and the CommandName set on each
 * control is distinct within this file. Each group and item builder assigns its field first,
 * applies the page skin next, and sets explicit properties last.
 */
using ElbeBex;
using System;
using System.Web;
using System.Web.DynamicData;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace CalriMex
{
    public partial class ElbeBexCtl : RibbonCtrl
    {
        /// <summary>
        /// Builds the group whose header reads "Home Page" and stores it in RGPaySelect, so the
        /// field refers to the live control once this returns. DebuggerNonUserCode makes the
        /// debugger step over this method, so breakpoints for clicks belong in PAYROLLLink_Click
        /// rather than here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGPaySelect() {
            global::ElbeBex.Ribbon_Groups __ctrl;
            // The chained assignment makes the field and the local the same instance, so every
            // property set below can also be seen through this.RGPaySelect, and other code can
            // reach the group without FindControl.
            this.RGPaySelect = __ctrl = new global::ElbeBex.Ribbon_Groups();
            // The page's stylesheet theme is applied before the explicit properties below, so the
            // values set in this method override skin values for the same properties. Moving this
            // call to after them would let the skin win instead.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // When the group instantiates this template into a container, CompiledTemplateBuilder
            // calls __BuildControl__control125 with that container, so the left content is created
            // at that point and not while this builder runs.
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control125));
            __ctrl.ID = "RGPaySelect";
            __ctrl.Text = "Home Page";
            __ctrl.Tooltip = "";
            // "Select" is the CommandName that sets this header apart from the other groups and
            // items that share PAYROLLLink_Click, because the handler is a plain EventHandler
            // whose only other input is the sender.
            __ctrl.CommandName = "Select";
            __ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Left;
            // A Unit of 50 with UnitType.Pixel renders as 50px. Every group built here uses the
            // same height, so they line up in height.
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderFontColor = "black";
            // Groups raise ClickHead when their header is clicked, while items raise Click. Both
            // go to the same handler, so renaming PAYROLLLink_Click means updating every builder
            // in this file.
            __ctrl.ClickHead += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a table cell and places the RGPaySelect group inside it, between two whitespace
        /// literals that keep the rendered markup indented. This cell carries both the RbnBrdLeft
        /// and RbnBrdRight classes and a fixed 15% width, while the other cell builders here set
        /// only RbnBrdRight and no width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control124() {
            // The "td" tag makes this render as a plain data cell. The attributes are written
            // through IAttributeAccessor, so they are emitted as given rather than going through
            // typed properties.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdLeft RbnBrdRight");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 15%;");
            // AddParsedSubObject appends to the cell's child controls, so the order of the calls
            // below is the order in which the children render.
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            // Calling the group builder here is what creates RGPaySelect and assigns the field.
            // The local of the same name only holds the returned reference for the next line.
            global::ElbeBex.Ribbon_Groups RGPaySelect = this.__BuildControlRGPaySelect();
            __parser.AddParsedSubObject(RGPaySelect);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        /// <summary>
        /// Builds the "Pinfo" item for the Employer group, stores it in RSIPayPInfo, and wires its
        /// Click to PAYROLLLink_Click with CommandName "PInfo".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayPInfo() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayPInfo = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            // TemplateControl is set to this control so the item resolves its Click handler and
            // any relative paths against ElbeBexCtl. The group builders never set it, only the
            // small items do.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayPInfo";
            __ctrl.Text = "Pinfo";
            // Every item builder in this file sets a non-empty tooltip. Several group headers, by
            // contrast, set Tooltip to an empty string.
            __ctrl.Tooltip = "Employer Permanent information";
            __ctrl.CommandName = "PInfo";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Setup" item for the Employer group. Its CommandName is "Setups", which
        /// differs from its Text, so any code matching on CommandName for this item must use
        /// "Setups".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPaySetup() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPaySetup = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPaySetup";
            __ctrl.Text = "Setup";
            // The escaped apostrophe appears in the rendered tooltip as a plain single quote.
            __ctrl.Tooltip = "Employer\'s Setup";
            __ctrl.CommandName = "Setups";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the Employer group. It receives the container the group instantiates
        /// its left content into and adds the PInfo item and then the Setup item, with whitespace
        /// literals between them. Each call creates new item instances and reassigns RSIPayPInfo
        /// and RSIPaySetup, so if the template is instantiated more than once, the fields point to
        /// the last copies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control127(System.Web.UI.Control __ctrl) {
            // The cast is valid because Control implements IParserAccessor. Adding children
            // through it follows the same path the page parser uses for child content.
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem RSIPayPInfo = this.__BuildControlRSIPayPInfo();
            __parser.AddParsedSubObject(RSIPayPInfo);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            // Setup is added after PInfo, so it renders second. Swapping these two groups of lines
            // swaps the items on screen.
            global::ElbeBex.Ribbon_SmallItem RSIPaySetup = this.__BuildControlRSIPaySetup();
            __parser.AddParsedSubObject(RSIPaySetup);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Builds the "Employer" group and stores it in RGPayEmployer. Its left content template is
        /// __BuildControl__control127, which creates the PInfo and Setup items, and its header
        /// click goes to the shared handler with CommandName "Employer".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGPayEmployer() {
            global::ElbeBex.Ribbon_Groups __ctrl;
            this.RGPayEmployer = __ctrl = new global::ElbeBex.Ribbon_Groups();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // This builder does not create the PInfo and Setup items. RSIPayPInfo and RSIPaySetup
            // are assigned when the group instantiates this template and
            // __BuildControl__control127 runs, so code reading those fields must come after that.
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control127));
            __ctrl.ID = "RGPayEmployer";
            __ctrl.Text = "Employer";
            __ctrl.Tooltip = "Employer Detail";
            __ctrl.CommandName = "Employer";
            __ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Left;
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderFontColor = "black";
            __ctrl.ClickHead += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps RGPayEmployer in a td that has the RbnBrdRight class and no width, so its width
        /// comes from the table layout and its content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control126() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdRight");
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            // The group, its template and its items are all created by this call chain, so this
            // cell builder must run before the Employer items exist.
            global::ElbeBex.Ribbon_Groups RGPayEmployer = this.__BuildControlRGPayEmployer();
            __parser.AddParsedSubObject(RGPayEmployer);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }


        /// <summary>
        /// Builds the "Add" item for the Employee group and stores it in RSIPayAddNew. Its
        /// CommandName is "AddNew", not its visible Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayAddNew() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayAddNew = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayAddNew";
            __ctrl.Text = "Add";
            __ctrl.Tooltip = "Add new employee";
            __ctrl.CommandName = "AddNew";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Modify" item for the Employee group, stored in RSIPayModify. Here the
        /// CommandName and the Text are the same word.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayModify() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayModify = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayModify";
            __ctrl.Text = "Modify";
            __ctrl.Tooltip = "Employee modification";
            __ctrl.CommandName = "Modify";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the Employee group. It adds Add and then Modify to the container,
        /// following the same two-item pattern and the same field reassignment on each call as the
        /// Employer template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control129(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem RSIPayAddNew = this.__BuildControlRSIPayAddNew();
            __parser.AddParsedSubObject(RSIPayAddNew);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem RSIPayModify = this.__BuildControlRSIPayModify();
            __parser.AddParsedSubObject(RSIPayModify);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Builds the "Employee" group, stored in RGPayEmployee. Its header CommandName is
        /// "Employee", and its left content is filled by __BuildControl__control129.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGPayEmployee() {
            global::ElbeBex.Ribbon_Groups __ctrl;
            this.RGPayEmployee = __ctrl = new global::ElbeBex.Ribbon_Groups();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control129));
            __ctrl.ID = "RGPayEmployee";
            __ctrl.Text = "Employee";
            __ctrl.Tooltip = "Employee Detail";
            __ctrl.CommandName = "Employee";
            __ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Left;
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderFontColor = "black";
            __ctrl.ClickHead += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Places RGPayEmployee in its own td with the RbnBrdRight class, set up the same way as
        /// the Employer cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control128() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdRight");
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::ElbeBex.Ribbon_Groups RGPayEmployee = this.__BuildControlRGPayEmployee();
            __parser.AddParsedSubObject(RGPayEmployee);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        /// <summary>
        /// Builds the "Attend" item with CommandName "Attn". It is the first of the eight items
        /// that __BuildControl__control131 lays out in the computation group's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayAttn() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayAttn = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayAttn";
            __ctrl.Text = "Attend";
            __ctrl.Tooltip = "Employees Attendence";
            __ctrl.CommandName = "Attn";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Leave" item with CommandName "Leave". It shares the first table cell with
        /// Attend.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayLeave() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayLeave = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayLeave";
            __ctrl.Text = "Leave";
            __ctrl.Tooltip = "Employees leave records";
            __ctrl.CommandName = "Leave";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Incen" item with CommandName "Incen". It opens the second table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayIncen() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayIncen = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayIncen";
            __ctrl.Text = "Incen";
            __ctrl.Tooltip = "Employees incentives";
            __ctrl.CommandName = "Incen";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Bonus" item with CommandName "Bonus". It sits in the second table cell,
        /// after Incen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayBonus() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayBonus = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayBonus";
            __ctrl.Text = "Bonus";
            __ctrl.Tooltip = "Employees bonus";
            __ctrl.CommandName = "Bonus";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Incre" item. Its CommandName is "Incr", which is shorter than its Text, so
        /// code matching on CommandName must use "Incr".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayIncr() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayIncr = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayIncr";
            __ctrl.Text = "Incre";
            __ctrl.Tooltip = "Employees increment";
            __ctrl.CommandName = "Incr";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// The field is named RSIPayLoan, but this item's Text and CommandName are both "Arrear".
        /// Code that reacts to this item must match "Arrear", and the loan item is RSIPayLoanInst
        /// with CommandName "LoanInst".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayLoan() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayLoan = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayLoan";
            __ctrl.Text = "Arrear";
            __ctrl.Tooltip = "Employees arrear";
            __ctrl.CommandName = "Arrear";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "OT" item with CommandName "OT". It opens the fourth and last table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayOT() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayOT = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayOT";
            __ctrl.Text = "OT";
            __ctrl.Tooltip = "Overtime details";
            __ctrl.CommandName = "OT";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Leave En" item. Its CommandName is "LeaveEn", without the space that appears
        /// in its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayLeaveEn() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayLeaveEn = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayLeaveEn";
            __ctrl.Text = "Leave En";
            __ctrl.Tooltip = "Leave encashment";
            __ctrl.CommandName = "LeaveEn";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the computation group, the only template here that lays its items out
        /// with raw HTML. Literals open a one-row table, and the eight items are inserted two per
        /// td across four cells: Attend and Leave, Incen and Bonus, Incre and Arrear, then OT and
        /// Leave En. The table markup is split across separate LiteralControls, so it is well
        /// formed only when all of them render in this order. Moving an item or dropping a literal
        /// leaves a td or the table unclosed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            // This literal holds the table start tag (full width, top alignment, centered text),
            // then the tr and the first td. The concatenated string pieces are constants, so they
            // are joined at compile time into one literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <table style=\"width: 100%; vertical-align: top" +
                        "; text-align:center;\">\r\n                                        <tr>\r\n                            " +
                        "                <td>\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem RSIPayAttn = this.__BuildControlRSIPayAttn();
            __parser.AddParsedSubObject(RSIPayAttn);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem RSIPayLeave = this.__BuildControlRSIPayLeave();
            __parser.AddParsedSubObject(RSIPayLeave);
            // A single literal closes the first cell and opens the second, so each cell boundary
            // is one control placed between item pairs.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                            " +
                        "                <td>\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem RSIPayIncen = this.__BuildControlRSIPayIncen();
            __parser.AddParsedSubObject(RSIPayIncen);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem RSIPayBonus = this.__BuildControlRSIPayBonus();
            __parser.AddParsedSubObject(RSIPayBonus);
            // Closes the second cell and opens the third, which holds Incre and Arrear.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                            " +
                        "                <td>\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem RSIPayIncr = this.__BuildControlRSIPayIncr();
            __parser.AddParsedSubObject(RSIPayIncr);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem RSIPayLoan = this.__BuildControlRSIPayLoan();
            __parser.AddParsedSubObject(RSIPayLoan);
            // Closes the third cell and opens the fourth, which holds OT and Leave En.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                            " +
                        "                <td>\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem RSIPayOT = this.__BuildControlRSIPayOT();
            __parser.AddParsedSubObject(RSIPayOT);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem RSIPayLeaveEn = this.__BuildControlRSIPayLeaveEn();
            __parser.AddParsedSubObject(RSIPayLeaveEn);
            // The last literal closes the fourth td, the tr and the table, balancing the tags
            // opened by the first literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                            " +
                        "                \r\n                                        </tr>\r\n                    " +
                        "                </table>\r\n                                "));
        }
        
        /// <summary>
        /// Builds the group whose header reads "Computation of monthly salary", stored in
        /// RGPayComput with CommandName "Comput". Its template is the eight-item table from
        /// __BuildControl__control131.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGPayComput() {
            global::ElbeBex.Ribbon_Groups __ctrl;
            this.RGPayComput = __ctrl = new global::ElbeBex.Ribbon_Groups();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The eight items of the table are created only when this template is instantiated,
            // not when this builder runs.
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control131));
            __ctrl.ID = "RGPayComput";
            __ctrl.Text = "Computation of monthly salary";
            // The header tooltip is empty here, as it also is for the Home Page, Deduction and
            // Final Pay groups.
            __ctrl.Tooltip = "";
            __ctrl.CommandName = "Comput";
            __ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Left;
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderFontColor = "black";
            __ctrl.ClickHead += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Places RGPayComput in a td with the RbnBrdRight class and no width, like the other cells
        /// except the RGPaySelect one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control130() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdRight");
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::ElbeBex.Ribbon_Groups RGPayComput = this.__BuildControlRGPayComput();
            __parser.AddParsedSubObject(RGPayComput);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Challan" item with CommandName "Chal". Its group header shows the same text
        /// but uses CommandName "Challan", so the handler receives different commands for the item
        /// and the header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayChal() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayChal = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayChal";
            __ctrl.Text = "Challan";
            __ctrl.Tooltip = "Challan";
            __ctrl.CommandName = "Chal";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the Challan group, which adds a single item, RSIPayChal, between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control133(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem RSIPayChal = this.__BuildControlRSIPayChal();
            __parser.AddParsedSubObject(RSIPayChal);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Builds the "Challan" group, stored in RGPayChal, with header CommandName "Challan". Its
        /// content comes from __BuildControl__control133.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGPayChal() {
            global::ElbeBex.Ribbon_Groups __ctrl;
            this.RGPayChal = __ctrl = new global::ElbeBex.Ribbon_Groups();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control133));
            __ctrl.ID = "RGPayChal";
            __ctrl.Text = "Challan";
            __ctrl.Tooltip = "Challan";
            __ctrl.CommandName = "Challan";
            __ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Left;
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderFontColor = "black";
            __ctrl.ClickHead += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Places RGPayChal in a td with the RbnBrdRight class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control132() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdRight");
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::ElbeBex.Ribbon_Groups RGPayChal = this.__BuildControlRGPayChal();
            __parser.AddParsedSubObject(RGPayChal);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        /// <summary>
        /// Builds the "Loan inst" item with CommandName "LoanInst" for the Deduction group. It is
        /// stored in RSIPayLoanInst, not in RSIPayLoan, which holds the Arrear item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayLoanInst() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayLoanInst = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayLoanInst";
            __ctrl.Text = "Loan inst";
            __ctrl.Tooltip = "Employees loan details";
            __ctrl.CommandName = "LoanInst";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "TDS" item with CommandName "TDS", the second item in the Deduction group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayTDS() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayTDS = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayTDS";
            __ctrl.Text = "TDS";
            __ctrl.Tooltip = "TDS on salary";
            __ctrl.CommandName = "TDS";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the Deduction group. It adds Loan inst and then TDS, and reassigns
        /// both fields on each call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control135(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem RSIPayLoanInst = this.__BuildControlRSIPayLoanInst();
            __parser.AddParsedSubObject(RSIPayLoanInst);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem RSIPayTDS = this.__BuildControlRSIPayTDS();
            __parser.AddParsedSubObject(RSIPayTDS);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Builds the "Deduction" group, stored in RGPayDeduct, with header CommandName "Deduct"
        /// and content from __BuildControl__control135.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGPayDeduct() {
            global::ElbeBex.Ribbon_Groups __ctrl;
            this.RGPayDeduct = __ctrl = new global::ElbeBex.Ribbon_Groups();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control135));
            __ctrl.ID = "RGPayDeduct";
            __ctrl.Text = "Deduction";
            __ctrl.Tooltip = "";
            __ctrl.CommandName = "Deduct";
            __ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Left;
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderFontColor = "black";
            __ctrl.ClickHead += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Places RGPayDeduct in a td with the RbnBrdRight class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control134() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdRight");
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::ElbeBex.Ribbon_Groups RGPayDeduct = this.__BuildControlRGPayDeduct();
            __parser.AddParsedSubObject(RGPayDeduct);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "Net Pay" item with CommandName "NetPay", the first item in the Final Pay
        /// group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayNetPay() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayNetPay = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayNetPay";
            __ctrl.Text = "Net Pay";
            __ctrl.Tooltip = "Employees final salary";
            __ctrl.CommandName = "NetPay";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }

        /// <summary>
        /// Builds the "Payment" item with CommandName "Payment", which renders after Net Pay in the
        /// Final Pay group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayPayment() {
            global::ElbeBex.Ribbon_SmallItem __ctrl;
            this.RSIPayPayment = __ctrl = new global::ElbeBex.Ribbon_SmallItem();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RSIPayPayment";
            __ctrl.Text = "Payment";
            __ctrl.Tooltip = "Salary payment details";
            __ctrl.CommandName = "Payment";
            __ctrl.Click += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the Final Pay group. It adds Net Pay and then Payment to the
        /// container, in that render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem RSIPayNetPay = this.__BuildControlRSIPayNetPay();
            __parser.AddParsedSubObject(RSIPayNetPay);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem RSIPayPayment = this.__BuildControlRSIPayPayment();
            __parser.AddParsedSubObject(RSIPayPayment);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Builds the "Final Pay" group, stored in RGPayFinalPay, with header CommandName
        /// "FinalPay" and content from __BuildControl__control137. Like every group here, it is
        /// left-aligned, 50px high, has a black header font, and sends its header clicks to
        /// PAYROLLLink_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGPayFinalPay() {
            global::ElbeBex.Ribbon_Groups __ctrl;
            this.RGPayFinalPay = __ctrl = new global::ElbeBex.Ribbon_Groups();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control137));
            __ctrl.ID = "RGPayFinalPay";
            __ctrl.Text = "Final Pay";
            __ctrl.Tooltip = "";
            __ctrl.CommandName = "FinalPay";
            __ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Left;
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderFontColor = "black";
            __ctrl.ClickHead += new global::System.EventHandler(this.PAYROLLLink_Click);
            return __ctrl;
        }

    }
}

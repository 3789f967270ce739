/*
 * Builds the Serve section of a ribbon as a tree of ASP.NET controls. Each table-cell method
 * creates a td with class RbnBrdRight and adds one Ribbon_Groups header, built by its group
 * method. Each group points its LeftContentTemplate (and for RGServeRdyReck also its
 * RightContentTemplate) at a method that fills the template container with Ribbon_SmallItem
 * buttons, a billing DropDownList and literal markup. Every builder stores its new control in a
 * same-named field of ElbeBexCtl, but through CompiledTemplateBuilder the item fields stay null
 * until the owning group instantiates its template. All item clicks and group-header clicks go to
 * the single SERVELink_Click handler, where the senders differ only by their distinct CommandName
 * values.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using ElbeBex;

namespace CalriMex
{
    public partial class ElbeBexCtl : RibbonCtrl
    {
        /// <summary>
        /// Creates the Form item. It and the DLet item are built only from inside
        /// __BuildControl__control87, so RSIServeForm stays null until RGServeBlank1 instantiates
        /// its left template.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeForm()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            // The field is assigned before any property is set, so it refers to the same instance
            // that is added to the tree and later raises Click. If the template is instantiated
            // more than once, the field is overwritten with the newest item.
            RSIServeForm = @__ctrl;

            // Marks this ElbeBexCtl as the item's owning template control, because the item is
            // created inside a group's template container rather than directly under this control.
            @__ctrl.TemplateControl = this;

            // The page's stylesheet skin is applied first, so the ID, text, tooltip and other
            // values assigned below override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeForm";
            // CommandName is what tells the many senders of SERVELink_Click apart. For example, a
            // click here reaches the handler with sender RSIServeForm, whose CommandName is
            // "ServeForm".
            @__ctrl.CommandName = "ServeForm";
            @__ctrl.Text = "Form";
            @__ctrl.Tooltip = "Forms";
            // Subscribed once per instance. Adding this line a second time would run the handler
            // twice per click.
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the DLet item in the same steps and order as the Form item; it is placed second
        /// in the same template.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeDLet()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeDLet = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeDLet";
            @__ctrl.CommandName = "ServeDLet";
            @__ctrl.Text = "DLet";
            @__ctrl.Tooltip = "Departmental Letters";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for RGServeBlank1, run with the container the group supplies when it
        /// instantiates LeftContentTemplate. Children are appended through IParserAccessor in
        /// render order: whitespace, Form item, whitespace, DLet item, whitespace.
        /// </summary>
        private void __BuildControl__control87(Control @__ctrl)
        {
            IParserAccessor @__parser = @__ctrl;

            // Whitespace literals only reproduce indentation in the emitted HTML. Dropping them
            // changes output only where the items render as inline elements and a space would
            // separate them.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl1;
            // The item builder sets RSIServeForm as a side effect, so the field becomes usable
            // from this point of template instantiation onward.
            @__ctrl1 = __BuildControlRSIServeForm();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl2;
            @__ctrl2 = __BuildControlRSIServeDLet();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// Group whose header text is a non-breaking space, so it has header content but no visible
        /// label. It still raises ClickHead, with CommandName "ServeBlank1".
        /// </summary>
        private Ribbon_Groups __BuildControlRGServeBlank1()
        {
            Ribbon_Groups @__ctrl;
            @__ctrl = new Ribbon_Groups();


            RGServeBlank1 = @__ctrl;


            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Deferred: __BuildControl__control87 does not run here but later, when the group
            // calls the template for its left content area.
            @__ctrl.LeftContentTemplate = new CompiledTemplateBuilder(__BuildControl__control87);
            @__ctrl.ID = "RGServeBlank1";
            @__ctrl.GroupAlign = Ribbon_Groups.GrpAlign.Center;
            @__ctrl.Text = "\u00A0";
            @__ctrl.CommandName = "ServeBlank1";
            // Every group in this file uses this same 50-pixel height, keeping the ribbon cells
            // level; changing one group alone makes the row uneven.
            @__ctrl.Height = new Unit(50.0, UnitType.Pixel);
            @__ctrl.HeaderFontColor = "black";
            // ClickHead fires for the group header, separate from the items' Click events, yet
            // goes to the same handler.
            @__ctrl.ClickHead += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Wraps RGServeBlank1 in a td carrying the RbnBrdRight class and returns the cell for the
        /// caller to place; the cell's only child control is the group, surrounded by whitespace
        /// literals.
        /// </summary>
        private HtmlTableCell __BuildControl__control86()
        {
            HtmlTableCell @__ctrl = new HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "RbnBrdRight");

            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

            Ribbon_Groups @__ctrl1;
            // Building the group here sets RGServeBlank1, while its items still wait for template
            // instantiation.
            @__ctrl1 = __BuildControlRGServeBlank1();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Billing selector shown at the top of the Bill Entry group. No items, selection handler
        /// or AutoPostBack are set here, so the list renders with no options unless items are added
        /// before render, and changing its selection alone causes no postback.
        /// </summary>
        private DropDownList __BuildControlDDLServeBilling()
        {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();


            DDLServeBilling = @__ctrl;

            // Unlike the Ribbon_Groups builders in this file, the standard WebControl builders and
            // items set TemplateControl, since they are created within a template container.
            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DDLServeBilling";
            // Styling is written as a raw attribute: 8pt text and 100% width. The list therefore
            // stretches across the colspan=2 cell above both item columns.
            @__ctrl.Attributes.Add("Style", "font-size: 8pt; width: 100%;");

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Acct item for the left cell of the Bill Entry table's second row.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeAcct()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeAcct = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeAcct";
            @__ctrl.CommandName = "ServeAcct";
            @__ctrl.Text = "Acct";
            @__ctrl.Tooltip = "Account";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Recpt item for the right cell. Its CommandName is set after Text and Tooltip,
        /// which makes no difference because all values are set before the item is returned.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeRecpt()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeRecpt = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeRecpt";
            @__ctrl.Text = "Recpt";
            @__ctrl.Tooltip = "Receipt";
            @__ctrl.CommandName = "ServeRecpt";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }



        /// <summary>
        /// Template body for Bill Entry. Literal HTML opens a centred, full-width table whose first
        /// row is a single colspan=2 cell holding DDLServeBilling, and whose second row holds Acct
        /// and Recpt in one cell each.
        /// </summary>
        private void __BuildControl__control89(Control @__ctrl)
        {
            IParserAccessor @__parser = @__ctrl;

            // The table markup is split across several literals around the controls. Opening tags
            // here and closing tags in later literals must stay paired, or the rendered table HTML
            // becomes malformed.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    <table style=\"width: 100%; " +
                        "text-align: center;\">\r\n                                        <tr>\r\n                            " +
                        "                <td colspan=\"2\">\r\n                                                "));

            DropDownList @__ctrl1;
            // Creating the list here also assigns DDLServeBilling, so code that fills its items
            // must run after this template has been instantiated.
            @__ctrl1 = __BuildControlDDLServeBilling();
            @__parser.AddParsedSubObject(@__ctrl1);

            // Closes the dropdown cell and row, then opens the second row and its left cell for
            // Acct.
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n                                        </tr>\r\n                          " +
                        "              <tr>\r\n                                            <td>\r\n                         " +
                        "                       "));

            Ribbon_SmallItem @__ctrl2;
            @__ctrl2 = __BuildControlRSIServeAcct();
            @__parser.AddParsedSubObject(@__ctrl2);

            // Closes Acct's cell and opens the right cell for Recpt.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                            </td>\r\n                " +
                        "                            <td>\r\n                                                " +
                        "    "));

            Ribbon_SmallItem @__ctrl3;
            @__ctrl3 = __BuildControlRSIServeRecpt();
            @__parser.AddParsedSubObject(@__ctrl3);

            // Closes Recpt's cell, the second row and the table; nothing follows in this template.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                            </td>\r\n                    " +
                        "                    </tr>\r\n                                    </table>\r\n                 " +
                        "               "));
        }

        /// <summary>
        /// Bill Entry group. A header click reaches SERVELink_Click with CommandName "ServeBill",
        /// and its two items send "ServeAcct" and "ServeRecpt".
        /// </summary>
        private Ribbon_Groups __BuildControlRGServeBill()
        {
            Ribbon_Groups @__ctrl;
            @__ctrl = new Ribbon_Groups();


            RGServeBill = @__ctrl;



            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Only the left template is set, so all content of this group, including the dropdown,
            // comes from __BuildControl__control89.
            @__ctrl.LeftContentTemplate = new CompiledTemplateBuilder(__BuildControl__control89);
            @__ctrl.ID = "RGServeBill";
            @__ctrl.Text = "Bill Entry";
            @__ctrl.Height = new Unit(50.0, UnitType.Pixel);
            @__ctrl.CommandName = "ServeBill";
            @__ctrl.HeaderFontColor = "black";
            @__ctrl.Tooltip = "Bill Entry";
            @__ctrl.GroupAlign = Ribbon_Groups.GrpAlign.Center;
            @__ctrl.ClickHead += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Wraps RGServeBill in its RbnBrdRight td, following the same pattern as the other cell
        /// builders.
        /// </summary>
        private HtmlTableCell __BuildControl__control88()
        {
            HtmlTableCell @__ctrl = new HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "RbnBrdRight");

            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

            Ribbon_Groups @__ctrl1;
            @__ctrl1 = __BuildControlRGServeBill();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Imp item, listed first in the Utility group.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeImp()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeImp = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeImp";
            @__ctrl.CommandName = "ServeImp";
            @__ctrl.Text = "Imp";
            @__ctrl.Tooltip = "Import Data";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Exp item, listed second in the Utility group.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeExp()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeExp = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeExp";
            @__ctrl.CommandName = "ServeExp";
            @__ctrl.Text = "Exp";
            @__ctrl.Tooltip = "Export Data";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for RGServeUtility: Imp, then Exp, each preceded by an indentation
        /// literal.
        /// </summary>
        private void __BuildControl__control91(Control @__ctrl)
        {
            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl1;
            @__ctrl1 = __BuildControlRSIServeImp();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl2;
            @__ctrl2 = __BuildControlRSIServeExp();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// Utility group. Its header sends "ServeUtility", and its two items send "ServeImp" and
        /// "ServeExp".
        /// </summary>
        private Ribbon_Groups __BuildControlRGServeUtility()
        {
            Ribbon_Groups @__ctrl;
            @__ctrl = new Ribbon_Groups();


            RGServeUtility = @__ctrl;


            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.LeftContentTemplate = new CompiledTemplateBuilder(__BuildControl__control91);
            @__ctrl.ID = "RGServeUtility";
            @__ctrl.GroupAlign = Ribbon_Groups.GrpAlign.Center;
            @__ctrl.HeaderFontColor = "black";
            @__ctrl.CommandName = "ServeUtility";
            @__ctrl.Height = new Unit(50.0, UnitType.Pixel);
            @__ctrl.Text = "Utility";
            @__ctrl.Tooltip = "Service Utility";
            @__ctrl.ClickHead += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Wraps RGServeUtility in its RbnBrdRight td.
        /// </summary>
        private HtmlTableCell __BuildControl__control90()
        {
            HtmlTableCell @__ctrl = new HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "RbnBrdRight");

            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

            Ribbon_Groups @__ctrl1;
            @__ctrl1 = __BuildControlRGServeUtility();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));

            return @__ctrl;
        }

        /// <summary>
        /// Builds the "New?" item, which is created, stored and subscribed like the others but
        /// starts hidden.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeNew()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeNew = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeNew";
            @__ctrl.CommandName = "ServeNew";
            @__ctrl.Text = "New?";
            @__ctrl.Tooltip = "What's New";
            // While Visible is false the item is not rendered, so it cannot be clicked. Showing it
            // means setting RSIServeNew.Visible to true after the Home template has been
            // instantiated, since before that the field is null.
            @__ctrl.Visible = false;
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Setup item, whose ID and CommandName use the shortened "Stup".
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeStup()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeStup = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeStup";
            @__ctrl.CommandName = "ServeStup";
            @__ctrl.Text = "Setup";
            @__ctrl.Tooltip = "Setup";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the GRep item, labelled "General Reports" in its tooltip.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeGRep()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeGRep = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeGRep";
            @__ctrl.CommandName = "ServeGRep";
            @__ctrl.Text = "GRep";
            @__ctrl.Tooltip = "General Reports";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for RGServeHome with three items in order New, Setup, GRep. Because the
        /// first item is hidden, only Setup and GRep show unless its visibility is changed.
        /// </summary>
        private void __BuildControl__control93(Control @__ctrl)
        {
            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl1;
            @__ctrl1 = __BuildControlRSIServeNew();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl2;
            @__ctrl2 = __BuildControlRSIServeStup();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl3;
            @__ctrl3 = __BuildControlRSIServeGRep();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// Home group labelled "ST Home". Its header sends "ServeHome" to the shared handler.
        /// </summary>
        private Ribbon_Groups __BuildControlRGServeHome()
        {
            Ribbon_Groups @__ctrl;
            @__ctrl = new Ribbon_Groups();


            RGServeHome = @__ctrl;


            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.LeftContentTemplate = new CompiledTemplateBuilder(__BuildControl__control93);
            @__ctrl.ID = "RGServeHome";
            // Center alignment, matching every other group here.
            @__ctrl.GroupAlign =Ribbon_Groups.GrpAlign.Center;
            @__ctrl.Text = "ST Home";
            @__ctrl.CommandName = "ServeHome";
            @__ctrl.Height = new Unit(50.0, UnitType.Pixel);
            @__ctrl.HeaderFontColor = "black";
            @__ctrl.Tooltip = "CompuServe Home Page";
            @__ctrl.ClickHead += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Wraps RGServeHome in its RbnBrdRight td.
        /// </summary>
        private HtmlTableCell __BuildControl__control92()
        {
            HtmlTableCell @__ctrl = new HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "RbnBrdRight");

            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

            Ribbon_Groups @__ctrl1;
            @__ctrl1 = __BuildControlRGServeHome();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Serv item. Its CommandName "ServeServices" does not follow the ID suffix
        /// "Serv", so code matching command names has to use the longer spelling.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeServ()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeServ = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeServ";
            @__ctrl.CommandName = "ServeServices";
            @__ctrl.Text = "Serv";
            @__ctrl.Tooltip = "Services";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the SplR item. The ID ends in "_RDY" but the CommandName ends in "_Rdy", so a
        /// case-sensitive comparison must use the CommandName exactly as written here.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeSplR_RDY()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeSplR_RDY = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeSplR_RDY";
            @__ctrl.CommandName = "ServeSplR_Rdy";
            @__ctrl.Text = "SplR";
            @__ctrl.Tooltip = "Special Service Tax Rates";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Left half of RGServeRdyReck: Serv, then SplR.
        /// </summary>
        private void __BuildControl__control95(Control @__ctrl)
        {
            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl1;
            @__ctrl1 = __BuildControlRSIServeServ();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl2;
            @__ctrl2 = __BuildControlRSIServeSplR_RDY();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }

        private Ribbon_SmallItem __BuildControlRSIServeNoti()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeNoti = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeNoti";
            @__ctrl.CommandName = "ServeNoti";
            @__ctrl.Text = "Noti";
            @__ctrl.Tooltip = "Notification";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        private Ribbon_SmallItem __BuildControlRSIServeCirl()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeCirl = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeCirl";
            @__ctrl.CommandName = "ServeCirl";
            @__ctrl.Text = "Cirl";
            @__ctrl.Tooltip = "Circulars";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Right half of RGServeRdyReck: Noti, then Cirl.
        /// </summary>
        private void __BuildControl__control96(Control @__ctrl)
        {
            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl1;
            @__ctrl1 = __BuildControlRSIServeNoti();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl2;
            @__ctrl2 = __BuildControlRSIServeCirl();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// The only group in this file with both a left and a right template. Each template runs
        /// separately when the group instantiates it, so RSIServeServ and RSIServeSplR_RDY are
        /// assigned independently of RSIServeNoti and RSIServeCirl.
        /// </summary>
        private Ribbon_Groups __BuildControlRGServeRdyReck()
        {
            Ribbon_Groups @__ctrl;
            @__ctrl = new Ribbon_Groups();


            RGServeRdyReck = @__ctrl;



            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.LeftContentTemplate = new CompiledTemplateBuilder(__BuildControl__control95);
            // Right content comes from a different builder than the left. Swapping the two lines
            // would swap which pair of items appears on which side.
            @__ctrl.RightContentTemplate = new CompiledTemplateBuilder(__BuildControl__control96);
            @__ctrl.ID = "RGServeRdyReck";
            @__ctrl.Text = "Rdy Rek";
            @__ctrl.Height = new Unit(50.0, UnitType.Pixel);
            @__ctrl.CommandName = "ServeRdyReck";
            @__ctrl.GroupAlign = Ribbon_Groups.GrpAlign.Center;
            @__ctrl.HeaderFontColor = "black";
            @__ctrl.Tooltip = "Ready Reckonor";
            @__ctrl.ClickHead += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Wraps RGServeRdyReck in its RbnBrdRight td.
        /// </summary>
        private HtmlTableCell __BuildControl__control94()
        {
            HtmlTableCell @__ctrl = new HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "RbnBrdRight");

            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

            Ribbon_Groups @__ctrl1;
            @__ctrl1 = __BuildControlRGServeRdyReck();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Dipch item; per its tooltip, it is for entering challan dispatch to a bank.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeDipch()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeDipch = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeDipch";
            @__ctrl.CommandName = "ServeDipch";
            @__ctrl.Text = "Dipch";
            @__ctrl.Tooltip = "Entry of Challan Dispatch to Bank";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Clrng item; per its tooltip, it is for the clearing date of a challan.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeClrng()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeClrng = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeClrng";
            @__ctrl.CommandName = "ServeClrng";
            @__ctrl.Text = "Clrng";
            @__ctrl.Tooltip = "Clearing Date of Challan";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for RGServeCHPRT: Dipch, then Clrng.
        /// </summary>
        private void __BuildControl__control98(Control @__ctrl)
        {
            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl1;
            @__ctrl1 = __BuildControlRSIServeDipch();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            Ribbon_SmallItem @__ctrl2;
            @__ctrl2 = __BuildControlRSIServeClrng();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// Challan printing group. Its CommandName "ServeChPrt" differs in case from the "CHPRT" in
        /// its ID and field name, so comparisons in the handler must use the CommandName spelling.
        /// </summary>
        private Ribbon_Groups __BuildControlRGServeCHPRT()
        {
            Ribbon_Groups @__ctrl;
            @__ctrl = new Ribbon_Groups();


            RGServeCHPRT = @__ctrl;


            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.LeftContentTemplate = new CompiledTemplateBuilder(__BuildControl__control98);
            @__ctrl.ID = "RGServeCHPRT";
            @__ctrl.Text = "Ch Prt";
            @__ctrl.Height = new Unit(50.0, UnitType.Pixel);
            @__ctrl.CommandName = "ServeChPrt";
            @__ctrl.GroupAlign = Ribbon_Groups.GrpAlign.Center;
            @__ctrl.HeaderFontColor = "black";
            @__ctrl.Tooltip = "Challan Printing";
            @__ctrl.ClickHead += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Wraps RGServeCHPRT in its RbnBrdRight td, which is the last cell builder in this file.
        /// </summary>
        private HtmlTableCell __BuildControl__control97()
        {
            HtmlTableCell @__ctrl = new HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "RbnBrdRight");

            IParserAccessor @__parser = @__ctrl;

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));

            Ribbon_Groups @__ctrl1;
            @__ctrl1 = __BuildControlRGServeCHPRT();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));

            return @__ctrl;
        }



        /// <summary>
        /// Builds the Ap74 item with the same steps as the other items. RSIServeAp74 is assigned
        /// only when this method is called.
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeAp74()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeAp74 = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeAp74";
            @__ctrl.CommandName = "ServeAp74";
            @__ctrl.Text = "Ap74";
            @__ctrl.Tooltip = "Application u/s 74";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the ApPn item, whose tooltip reads "Appeal Pending". As with the others,
        /// RSIServeApPn is assigned only when this method runs, and clicks go to SERVELink_Click
        /// with CommandName "ServeApPn".
        /// </summary>
        private Ribbon_SmallItem __BuildControlRSIServeApPn()
        {
            Ribbon_SmallItem @__ctrl;
            @__ctrl = new Ribbon_SmallItem();


            RSIServeApPn = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIServeApPn";
            @__ctrl.CommandName = "ServeApPn";
            @__ctrl.Text = "ApPn";
            @__ctrl.Tooltip = "Appeal Pending";
            @__ctrl.Click += new EventHandler(this.SERVELink_Click);
            return @__ctrl;
        }
    }
}

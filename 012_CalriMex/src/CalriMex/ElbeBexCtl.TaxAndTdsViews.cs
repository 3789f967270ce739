/*
 * Builds the server-control tree for two ribbon views. The Tax view (VW_Tax) holds a full-width
 * table whose single row gets nine cells, and the Tds view (Vw_Tds) holds a table with one cell
 * that contains one group. Builders of named controls store each new instance in the matching
 * ElbeBexCtl field, set its properties and return it. Parents add children through IParserAccessor
 * in the order they must render, with whitespace literals between them. Groups receive
 * CompiledTemplateBuilder objects wrapping template methods, and those methods create the small
 * items only when a group instantiates the template. Tax items and Tax group headers route clicks
 * to TAXLink_Click, Tds ones to TDSLink_Click and Balance ones to BALLink_Click.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ElbeBex;
using System.Diagnostics;
namespace CalriMex
{
    public partial class ElbeBexCtl : ElbeBex.RibbonCtrl
    {
        /// <summary>
        /// Builds the seventh cell of the Tax row, as ordered in __BuildControl__control4. It is a
        /// td with class RbnBrdRight taking 14.16% of the table width, and it wraps the group
        /// returned by __BuildControlRGTaxRdyReck between two whitespace literals.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlTableCell __BuildControl__control33()
        {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdRight");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 14.16%;");
            // AddParsedSubObject appends to the cell's Controls in call order, so the
            // literal-group-literal sequence is also the render order. The literals only reproduce
            // the markup's line breaks and indentation.
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            global::ElbeBex.Ribbon_Groups @__ctrl1 = this.__BuildControlRGTaxRdyReck();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Dipch small item and stores it in RSITaxDipch. Its Click is wired to
        /// TAXLink_Click, the same handler used by the other Tax items and group headers built
        /// here.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSITaxDipch()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSITaxDipch = @__ctrl;
            // TemplateControl ties the item to this ElbeBexCtl; the group builders in this file do
            // not set it on groups.
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit properties below, so the ID, Text,
            // CommandName and Tooltip set here take precedence over any value the page's style
            // sheet theme gives for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSITaxDipch";
            @__ctrl.Text = "Dipch";
            // The Click handler is shared, so values such as CommandName (TaxDipch here, TaxClrng
            // on the next item) are what differ between the buttons that raise it.
            @__ctrl.CommandName = "TaxDipch";
            @__ctrl.Tooltip = "Entry of Challan Dispatch to Bank";
            @__ctrl.Click += new System.EventHandler(this.TAXLink_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the Dipch item, for the Clrng item stored in RSITaxClrng; it is the
        /// second item in the Ch Prt group's left template.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSITaxClrng()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSITaxClrng = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSITaxClrng";
            @__ctrl.Text = "Clrng";
            @__ctrl.CommandName = "TaxClrng";
            @__ctrl.Tooltip = "Clearing Date of Challan";
            @__ctrl.Click += new System.EventHandler(this.TAXLink_Click);
            return @__ctrl;
        }
        
        //    Builds the control tree. 
        //    Build Template Content. 
        [DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.Control __ctrl)
        {
            // The container is whatever control Ribbon_Groups instantiates the Ch Prt left
            // template into. Each run creates fresh Dipch and Clrng items and overwrites
            // RSITaxDipch and RSITaxClrng, so those fields point at the most recently built pair.
            IParserAccessor @__parser = __ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl1 = this.__BuildControlRSITaxDipch();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl2 = this.__BuildControlRSITaxClrng();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Builds the Ch Prt group, whose body comes only from a left template holding Dipch then
        /// Clrng. Its header click raises ClickHead, which is wired to the same TAXLink_Click as
        /// its items.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGTaxCHPRT()
        {
            global::ElbeBex.Ribbon_Groups @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_Groups();
            this.RGTaxCHPRT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template is wrapped, not run. CompiledTemplateBuilder calls
            // __BuildControl__control37 only when the group instantiates the template into a
            // container, so RSITaxDipch and RSITaxClrng stay unset until then.
            @__ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control37));
            @__ctrl.ID = "RGTaxCHPRT";
            @__ctrl.Text = "Ch Prt";
            // Unit(50D, Pixel) fixes the group at 50px high, the same height given to each group
            // built in this file.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CommandName = "TaxChPrt";
            // GroupAlign Center is set on the two Tax groups here but left at its default on the
            // Tds and Balance groups.
            @__ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Center;
            @__ctrl.HeaderFontColor = "black";
            @__ctrl.Tooltip = "Challan Printing";
            @__ctrl.ClickHead += new System.EventHandler(this.TAXLink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Eighth Tax cell: a 5%-wide td with class RbnBrdRight holding the Ch Prt group. With the
        /// 14.16% cells on either side, these three cells claim 14.16 + 5 + 14.16 = 33.32% of the
        /// row, leaving 66.68% for the first six cells.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControl__control36()
        {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdRight");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 5%;");
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            global::ElbeBex.Ribbon_Groups @__ctrl1 = this.__BuildControlRGTaxCHPRT();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 26AS item, stored in RSITax26AS with CommandName Tax26AS. It is the first
        /// entry of the Ofc Asist group's left template.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSITax26AS()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSITax26AS = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSITax26AS";
            @__ctrl.Text = "26AS";
            @__ctrl.CommandName = "Tax26AS";
            @__ctrl.Tooltip = "Form 26AS";
            @__ctrl.Click += new System.EventHandler(this.TAXLink_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the AdEs item in RSITaxAdEs, added after 26AS in the same left template and
        /// routed to TAXLink_Click with CommandName TaxAdEs.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSITaxAdEs()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSITaxAdEs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSITaxAdEs";
            @__ctrl.Text = "AdEs";
            @__ctrl.CommandName = "TaxAdEs";
            @__ctrl.Tooltip = "Advance Tax Estimation (Individual)";
            @__ctrl.Click += new System.EventHandler(this.TAXLink_Click);
            return @__ctrl;
        }
        
        //    Builds the control tree. 
        //    Build Template Content. 
        [DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.Control __ctrl)
        {
            // Fills the Ofc Asist left area with the 26AS item and then the AdEs item. It rebuilds
            // both items and reassigns their fields each time the group instantiates this
            // template.
            IParserAccessor @__parser = __ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl1 = this.__BuildControlRSITax26AS();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl2 = this.__BuildControlRSITaxAdEs();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Builds the Intm item in RSITaxIntm, the only item placed in the Ofc Asist group's right
        /// template.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSITaxIntm()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSITaxIntm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSITaxIntm";
            @__ctrl.Text = "Intm";
            @__ctrl.CommandName = "TaxIntm";
            @__ctrl.Tooltip = "Intimation u/s 143(1)";
            @__ctrl.Click += new System.EventHandler(this.TAXLink_Click);
            return @__ctrl;
        }

        //    Builds the control tree. 
        //    Build Template Content. 
        [DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl)
        {
            // Right-template counterpart of __BuildControl__control39; it adds only the Intm item
            // between whitespace literals.
            IParserAccessor @__parser = __ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl1 = this.__BuildControlRSITaxIntm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Builds the Ofc Asist group, the only group here given both a left and a right template,
        /// so its three items are split across two content areas. Its header click goes to
        /// TAXLink_Click.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGTaxOfcAst()
        {
            global::ElbeBex.Ribbon_Groups @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_Groups();
            this.RGTaxOfcAst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39));
            // The left and right templates are independent builders. RSITax26AS, RSITaxAdEs and
            // RSITaxIntm get their values only when Ribbon_Groups instantiates the template that
            // creates each one.
            @__ctrl.RightContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40));
            @__ctrl.ID = "RGTaxOfcAst";
            @__ctrl.Text = "Ofc Asist";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CommandName = "TaxOfcAst";
            @__ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Center;
            @__ctrl.HeaderFontColor = "black";
            @__ctrl.Tooltip = "Office Assistance";
            @__ctrl.ClickHead += new System.EventHandler(this.TAXLink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Ninth and last Tax cell, 14.16% wide with class RbnBrdRight, holding the Ofc Asist
        /// group.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControl__control38()
        {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdRight");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 14.16%;");
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            global::ElbeBex.Ribbon_Groups @__ctrl1 = this.__BuildControlRGTaxOfcAst();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        /// <summary>
        /// Fills the single Tax row's cell collection. Add appends, so the call order below is the
        /// left-to-right column order in the rendered table, and moving a call moves its column.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control20();
            __ctrl.Add(@__ctrl2);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControl__control22();
            __ctrl.Add(@__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.__BuildControl__control26();
            __ctrl.Add(@__ctrl4);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.__BuildControl__control28();
            __ctrl.Add(@__ctrl5);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.__BuildControl__control30();
            __ctrl.Add(@__ctrl6);

            // Cells seven to nine come from __BuildControl__control33, __BuildControl__control36
            // and __BuildControl__control38, which are built earlier in this file.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.__BuildControl__control33();
            __ctrl.Add(@__ctrl7);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.__BuildControl__control36();
            __ctrl.Add(@__ctrl8);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.__BuildControl__control38();
            __ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Creates the one Tax row and lets __BuildControl__control4 fill its Cells collection in
        /// place before the row is returned.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();

            this.__BuildControl__control4(@__ctrl.Cells);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that single row to the table's Rows, so tblTax ends up with exactly one row.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
        }
        
//          Builds the control tree.  
//          Build Template Content.  
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblTax()
        {
            // Stores the table in tblTax before its rows are built and zeroes cell padding and
            // spacing so adjacent cells leave no gaps. CSS ignores the line break inside the style
            // value, so the table is 100% wide with clear: both.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblTax = @__ctrl;
            @__ctrl.ID = "tblTax";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%;\r\n                    clear: both;");
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
//        Builds the control tree.  
//        Build Template Content.  
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlVW_Tax()
        {
            // Builds the View stored in VW_Tax, whose only non-literal child is tblTax. A View
            // renders its children only while it is the active view of its MultiView.
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.VW_Tax = @__ctrl;
            @__ctrl.ID = "VW_Tax";
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.__BuildControltblTax();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single Tds item in RSITdsSW with text IxbeTro and CommandName TDSSW. Unlike
        /// the Tax items it sets no Tooltip, and its Click goes to TDSLink_Click.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSITdsSW()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSITdsSW = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSITdsSW";
            @__ctrl.Text = "IxbeTro";
            @__ctrl.CommandName = "TDSSW";
            @__ctrl.Click += new System.EventHandler(this.TDSLink_Click);
            return @__ctrl;
        }
        
        //    Builds the control tree. 
        //    Build Template Content. 
        [DebuggerNonUserCode()]
        private void __BuildControl__control45(System.Web.UI.Control __ctrl)
        {
            // Left template of the Tds group; it creates the RSITdsSW item anew each time the
            // group instantiates it.
            IParserAccessor @__parser = __ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl1 = this.__BuildControlRSITdsSW();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Builds the Tds group headed Last Visited Page and stores it in RGTdsSelect. It has only
        /// a left template and no Tooltip, and its header click is routed to TDSLink_Click.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGTdsSelect()
        {
            global::ElbeBex.Ribbon_Groups @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_Groups();
            this.RGTdsSelect = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45));
            @__ctrl.ID = "RGTdsSelect";
            @__ctrl.Text = "Last Visited Page";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CommandName = "TdsSelect";
            @__ctrl.HeaderFontColor = "black";
            @__ctrl.ClickHead += new System.EventHandler(this.TDSLink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Sole Tds cell, classed RbnBrdLeft and RbnBrdRight. It has no width style, so its width
        /// is left to the table layout.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControl__control44()
        {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdLeft RbnBrdRight");
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            global::ElbeBex.Ribbon_Groups @__ctrl1 = this.__BuildControlRGTdsSelect();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        /// <summary>
        /// Adds the one Tds cell, where __BuildControl__control4 adds nine cells to the Tax row.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control43(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control44();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the single Tds row and fills its cells in place through
        /// __BuildControl__control43.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control42()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();

            this.__BuildControl__control43(@__ctrl.Cells);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that row to tblTds, giving the table one row with one cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control41(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control42();
            __ctrl.Add(@__ctrl1);
        }
        
//          Builds the control tree.  
//          Build Template Content.  
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblTds()
        {
            // Same setup as tblTax, with text-align: left added to the style; the table is stored
            // in tblTds and filled through __BuildControl__control41.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblTds = @__ctrl;
            @__ctrl.ID = "tblTds";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%;\r\n                    text-align: left; clear: both;");
            this.__BuildControl__control41(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlVw_Tds()
        {
            // Builds the View stored in Vw_Tds around tblTds, mirroring VW_Tax but with the
            // mixed-case ID Vw_Tds.
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.Vw_Tds = @__ctrl;
            @__ctrl.ID = "Vw_Tds";
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.__BuildControltblTds();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
//    Builds the control tree. 
//    Build Template Content. 
        [DebuggerNonUserCode()]
        private void __BuildControl__control50(System.Web.UI.Control __ctrl)
        {
            // Left template for the Balance group; it holds only whitespace, so instantiating it
            // adds no items to the container.
            IParserAccessor @__parser = __ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    \r\n                                "));
        }

        /// <summary>
        /// Builds the Balance group in RGBalSelect, headed Last Visited Page like the Tds group.
        /// Its left template is the whitespace-only __BuildControl__control50, and ClickHead is
        /// wired to BALLink_Click.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_Groups __BuildControlRGBalSelect()
        {
            global::ElbeBex.Ribbon_Groups @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_Groups();
            this.RGBalSelect = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50));
            @__ctrl.ID = "RGBalSelect";
            @__ctrl.Text = "Last Visited Page";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CommandName = "BalSelect";
            @__ctrl.HeaderFontColor = "black";
            @__ctrl.ClickHead += new System.EventHandler(this.BALLink_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Wraps RGBalSelect in a td classed RbnBrdLeft and RbnBrdRight, the same layout as the Tds
        /// cell; the leading literal carries an extra blank line.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControl__control49()
        {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdLeft RbnBrdRight");
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            \r\n                            "));
            global::ElbeBex.Ribbon_Groups @__ctrl1 = this.__BuildControlRGBalSelect();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the nine Balance items. It follows the Tax item pattern but routes Click to
        /// BALLink_Click, and its CommandName PInfo matches its Text.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalPInfo()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSIBalPInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIBalPInfo";
            @__ctrl.Text = "PInfo";
            @__ctrl.CommandName = "PInfo";
            @__ctrl.Tooltip = "Permanent Information";
            @__ctrl.Click += new System.EventHandler(this.BALLink_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Preview item in RSIBalPrvw; its CommandName Preview equals its Text, while its ID uses
        /// the shorter Prvw.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalPrvw()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSIBalPrvw = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIBalPrvw";
            @__ctrl.Text = "Preview";
            @__ctrl.CommandName = "Preview";
            @__ctrl.Tooltip = "Preview/Print";
            @__ctrl.Click += new System.EventHandler(this.BALLink_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// BS item in RSIBalBS, with Text and CommandName both BS; it opens the second cell of the
        /// Balance item table.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalBS()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSIBalBS = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIBalBS";
            @__ctrl.Text = "BS";
            @__ctrl.CommandName = "BS";
            @__ctrl.Tooltip = "Balance Sheet";
            @__ctrl.Click += new System.EventHandler(this.BALLink_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item in RSIBalPL whose Text is P&amp;L but whose CommandName is PL, so code comparing
        /// CommandName must use PL, not the displayed text.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalPL()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSIBalPL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIBalPL";
            @__ctrl.Text = "P&L";
            @__ctrl.CommandName = "PL";
            @__ctrl.Tooltip = "Profit and loss statement";
            @__ctrl.Click += new System.EventHandler(this.BALLink_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// FA item in RSIBalFA, first in the third cell of the Balance item table.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalFA()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSIBalFA = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIBalFA";
            @__ctrl.Text = "FA";
            @__ctrl.CommandName = "FA";
            @__ctrl.Tooltip = "Fixed Assets Chart";
            @__ctrl.Click += new System.EventHandler(this.BALLink_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cap item in RSIBalCap, paired with FA in the third cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalCap()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSIBalCap = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIBalCap";
            @__ctrl.Text = "Cap";
            @__ctrl.CommandName = "Cap";
            @__ctrl.Tooltip = "Share Capital";
            @__ctrl.Click += new System.EventHandler(this.BALLink_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// AR item in RSIBalAR, first in the fourth cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalAR()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSIBalAR = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIBalAR";
            @__ctrl.Text = "AR";
            @__ctrl.CommandName = "AR";
            @__ctrl.Tooltip = "Audit Report";
            @__ctrl.Click += new System.EventHandler(this.BALLink_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// 3CD item in RSIBal3CD. Its CommandName is 3CD, which starts with a digit, while the ID
        /// keeps the RSIBal prefix so that the ID starts with a letter as control IDs require.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBal3CD()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSIBal3CD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIBal3CD";
            @__ctrl.Text = "3CD";
            @__ctrl.CommandName = "3CD";
            @__ctrl.Tooltip = "Form 3CD";
            @__ctrl.Click += new System.EventHandler(this.BALLink_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// CFS item in RSIBalCFS, alone in the fifth and last cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalCFS()
        {
            global::ElbeBex.Ribbon_SmallItem @__ctrl;
            @__ctrl = new global::ElbeBex.Ribbon_SmallItem();
            this.RSIBalCFS = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RSIBalCFS";
            @__ctrl.Text = "CFS";
            @__ctrl.CommandName = "CFS";
            @__ctrl.Tooltip = "Cash Flow Statement";
            @__ctrl.Click += new System.EventHandler(this.BALLink_Click);
            return @__ctrl;
        }
        
        //    Builds the control tree. 
        //    Build Template Content. 
        [DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.Control __ctrl)
        {
            // Lays the nine Balance items out inside a literal HTML table with one row and five
            // cells: PInfo and Preview, BS and P&L, FA and Cap, AR and 3CD, then CFS alone. The
            // table tags are plain literals, not server controls, so every item is a direct child
            // of the container and only the literal text decides which cell each item renders in.
            IParserAccessor @__parser = __ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    <table width=\"100%\" style=\"text-align: center;\">\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl1 = this.__BuildControlRSIBalPInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl2 = this.__BuildControlRSIBalPrvw();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Each literal of the form </td><td> moves the items that follow into the next cell,
            // so removing or reordering these literals regroups the items.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl3 = this.__BuildControlRSIBalBS();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl4 = this.__BuildControlRSIBalPL();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl5 = this.__BuildControlRSIBalFA();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl6 = this.__BuildControlRSIBalCap();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl7 = this.__BuildControlRSIBalAR();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl8 = this.__BuildControlRSIBal3CD();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::ElbeBex.Ribbon_SmallItem @__ctrl9 = this.__BuildControlRSIBalCFS();
            @__parser.AddParsedSubObject(@__ctrl9);
            // This literal closes the cell, row and table opened by the first literal; it must
            // stay last, or the markup around the container is left unbalanced.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
        }
    }
}

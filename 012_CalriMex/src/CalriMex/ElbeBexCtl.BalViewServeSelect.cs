/*
 * Builds the control tree for one part of this ribbon user control. There is a balance view
 * holding a one-row table of ribbon group cells, and there are further cells whose ribbon groups
 * carry service buttons and two drop-down lists for the financial year and the half-year period.
 * Each builder creates one control and stores it in its matching field where one exists. It then
 * applies the page skin and its own properties, wires its event, and returns the control to the
 * caller that adds it to a parent. Groups get their buttons through template builders that call
 * back into this class only when a group instantiates its template. Every group and item shown for
 * the balance groups reports to BALLink_Click, and every one shown for the service groups reports
 * to SERVELink_Click.
 */
namespace CalriMex
{
	public partial class ElbeBexCtl
		: global::ElbeBex.RibbonCtrl
	{
		/// <summary>
		/// Builds the td with class RbnBrdRight that holds the group returned by
		/// __BuildControlRGBalBill; the row builder adds it as the fifth cell. The
		/// newline-and-space literals on either side only reproduce indentation in the rendered
		/// HTML. DebuggerNonUserCode on this and every builder makes the debugger step over them by
		/// default.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control57()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			// The tag name td makes this a data cell; the class is set through IAttributeAccessor,
			// so it is written out as the attribute string given.
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdRight");
			// Children go in through IParserAccessor.AddParsedSubObject, the same entry point
			// parsed markup uses, so each parent decides how it accepts a child; for a table cell
			// they join its Controls in call order.
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
			global::ElbeBex.Ribbon_Groups @__ctrl1;
			@__ctrl1 = this.__BuildControlRGBalBill();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the import item and stores it in RSIBalImp before setting any property, so code
		/// reading the field sees the very instance placed in the tree. TemplateControl and the
		/// stylesheet skin are applied first. The ID, Text, CommandName and Tooltip set afterwards
		/// therefore override any skin values for the same properties.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalImp()
		{
			global::ElbeBex.Ribbon_SmallItem @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_SmallItem();
			this.RSIBalImp = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RSIBalImp";
			@__ctrl.Text = "Imp";
			@__ctrl.CommandName = "Imp";
			@__ctrl.Tooltip = "Import data";
			// BALLink_Click is shared by every balance item and group header built here; in this
			// code the items differ only by ID, Text, CommandName and Tooltip, so CommandName Imp
			// is what sets this one apart.
			@__ctrl.Click += new global::System.EventHandler(this.BALLink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Same construction as the import item, with export labels and CommandName Exp; assigning
		/// RSIBalExp here is what lets other members of the partial class reach this button.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalExp()
		{
			global::ElbeBex.Ribbon_SmallItem @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_SmallItem();
			this.RSIBalExp = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RSIBalExp";
			@__ctrl.Text = "Exp";
			@__ctrl.CommandName = "Exp";
			@__ctrl.Tooltip = "Export data";
			@__ctrl.Click += new global::System.EventHandler(this.BALLink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Fills the utility group's left template with Imp then Exp, separated by whitespace
		/// literals. It runs each time the template is instantiated into a container, and each run
		/// builds fresh items, so RSIBalImp and RSIBalExp point at the items from the latest run.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control60(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::ElbeBex.Ribbon_SmallItem @__ctrl1;
			@__ctrl1 = this.__BuildControlRSIBalImp();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::ElbeBex.Ribbon_SmallItem @__ctrl2;
			@__ctrl2 = this.__BuildControlRSIBalExp();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
		}
		
		/// <summary>
		/// Creates the utility group and stores it in RGBalUtl. Its buttons are not built by this
		/// method: LeftContentTemplate only wraps __BuildControl__control60, and the items come
		/// into being when the group instantiates that template.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_Groups __BuildControlRGBalUtl()
		{
			global::ElbeBex.Ribbon_Groups @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_Groups();
			this.RGBalUtl = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			// The CompiledTemplateBuilder holds only a delegate, so this assignment creates no
			// child controls.
			@__ctrl.LeftContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control60));
			@__ctrl.ID = "RGBalUtl";
			@__ctrl.Text = "Uitility";
			// Height is a fixed 50 pixels, as for every group in this code, which keeps the groups
			// shown here a uniform height.
			@__ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.CommandName = "UTL";
			@__ctrl.HeaderFontColor = "black";
			// ClickHead belongs to the group header rather than its buttons; it goes to the same
			// BALLink_Click with CommandName UTL.
			@__ctrl.ClickHead += new global::System.EventHandler(this.BALLink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Wraps the utility group in the sixth cell of the row, with the same RbnBrdRight class as
		/// the other balance cells built here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control59()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdRight");
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
			global::ElbeBex.Ribbon_Groups @__ctrl1;
			@__ctrl1 = this.__BuildControlRGBalUtl();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the setup item for the Bal Home group, stored in RSIBalStup, with CommandName
		/// Stup routed to BALLink_Click.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalStup()
		{
			global::ElbeBex.Ribbon_SmallItem @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_SmallItem();
			this.RSIBalStup = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RSIBalStup";
			@__ctrl.Text = "Stup";
			@__ctrl.CommandName = "Stup";
			@__ctrl.Tooltip = "Setup";
			@__ctrl.Click += new global::System.EventHandler(this.BALLink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// CommandName is Stdfmt, with a lowercase f unlike the ID, so any comparison against it
		/// has to use this exact spelling unless it ignores case.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIBalStdFmt()
		{
			global::ElbeBex.Ribbon_SmallItem @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_SmallItem();
			this.RSIBalStdFmt = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RSIBalStdFmt";
			@__ctrl.Text = "Std. Fmt";
			@__ctrl.CommandName = "Stdfmt";
			@__ctrl.Tooltip = "Standard format";
			@__ctrl.Click += new global::System.EventHandler(this.BALLink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Left template of the Bal Home group: Stup then Std. Fmt, rebuilt and reassigned to their
		/// fields on every instantiation, like the utility template.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control62(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::ElbeBex.Ribbon_SmallItem @__ctrl1;
			@__ctrl1 = this.__BuildControlRSIBalStup();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::ElbeBex.Ribbon_SmallItem @__ctrl2;
			@__ctrl2 = this.__BuildControlRSIBalStdFmt();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
		}
		
		/// <summary>
		/// Creates the Bal Home group in RGBalBH; its header click carries CommandName BHome into
		/// BALLink_Click, and its items exist only once __BuildControl__control62 runs through the
		/// template.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_Groups __BuildControlRGBalBH()
		{
			global::ElbeBex.Ribbon_Groups @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_Groups();
			this.RGBalBH = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.LeftContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control62));
			@__ctrl.ID = "RGBalBH";
			@__ctrl.Text = "Bal Home";
			@__ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.CommandName = "BHome";
			@__ctrl.HeaderFontColor = "black";
			@__ctrl.ClickHead += new global::System.EventHandler(this.BALLink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Wraps the Bal Home group in the seventh and last cell of the row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdRight");
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
			global::ElbeBex.Ribbon_Groups @__ctrl1;
			@__ctrl1 = this.__BuildControlRGBalBH();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Fills the row's cells. The order of the Add calls is the order in which the td elements
		/// render, from left to right. Seven cells are added, and the fifth, sixth and seventh hold
		/// the bill, utility and Bal Home groups. Moving a call moves its group on screen. Dropping
		/// one also leaves that group's field unassigned, because the group builders run only from
		/// these cells.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control48(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
			@__ctrl1 = this.__BuildControl__control49();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
			@__ctrl2 = this.__BuildControl__control51();
			@__ctrl.Add(@__ctrl2);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
			@__ctrl3 = this.__BuildControl__control53();
			@__ctrl.Add(@__ctrl3);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
			@__ctrl4 = this.__BuildControl__control55();
			@__ctrl.Add(@__ctrl4);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
			@__ctrl5 = this.__BuildControl__control57();
			@__ctrl.Add(@__ctrl5);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
			@__ctrl6 = this.__BuildControl__control59();
			@__ctrl.Add(@__ctrl6);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
			@__ctrl7 = this.__BuildControl__control61();
			@__ctrl.Add(@__ctrl7);
		}
		
		/// <summary>
		/// Creates the single row and hands its Cells collection to the cell builder, so the cells
		/// are added as table cells rather than as generic child controls.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control47()
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control48(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Adds exactly one row to the table, so the whole balance ribbon is a single horizontal
		/// strip of cells.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control46(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
			@__ctrl1 = this.__BuildControl__control47();
			@__ctrl.Add(@__ctrl1);
		}
		
		/// <summary>
		/// Creates the balance table in tblBal. CellPadding and CellSpacing of 0 leave no built-in
		/// gaps between cells. The style makes the table 100% wide, and clear: both places it below
		/// floated content. The newline inside the style string is ignored by CSS.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblBal()
		{
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
			this.tblBal = @__ctrl;
			@__ctrl.ID = "tblBal";
			@__ctrl.CellPadding = 0;
			@__ctrl.CellSpacing = 0;
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%;\r\n                    text-align: left; clear: both;");
			this.__BuildControl__control46(@__ctrl.Rows);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the View in Vw_Bal around the balance table; a View renders its children only
		/// while it is the active view of its MultiView, so the table shows only while Vw_Bal is
		/// selected.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.View __BuildControlVw_Bal()
		{
			global::System.Web.UI.WebControls.View @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.View();
			this.Vw_Bal = @__ctrl;
			@__ctrl.ID = "Vw_Bal";
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
			@__ctrl1 = this.__BuildControltblBal();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}
		
		/// <summary>
		/// First financial-year item. The text spans two years while the value is only the starting
		/// year, so choosing 2007-08 posts back 2007.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control69()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "2007-08";
			@__ctrl.Value = "2007";
			return @__ctrl;
		}
		
		/// <summary>
		/// Each following item keeps the same pattern; here the text 2008-09 maps to the value
		/// 2008.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control70()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "2008-09";
			@__ctrl.Value = "2008";
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control71()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "2009-10";
			@__ctrl.Value = "2009";
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control72()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "2010-11";
			@__ctrl.Value = "2010";
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control73()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "2011-12";
			@__ctrl.Value = "2011";
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control74()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "2012-13";
			@__ctrl.Value = "2012";
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control75()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "2013-14";
			@__ctrl.Value = "2013";
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control76()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "2014-15";
			@__ctrl.Value = "2014";
			return @__ctrl;
		}
		
		/// <summary>
		/// Last financial-year item; the list ends at 2015-16 with the value 2015, so later years
		/// can only be offered if other code adds items.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control77()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "2015-16";
			@__ctrl.Value = "2015";
			return @__ctrl;
		}
		
		/// <summary>
		/// Adds the nine financial-year items in ascending order, from 2007-08 to 2015-16. With no
		/// selection set elsewhere, a DropDownList renders its first item as selected, so 2007-08
		/// is what shows on first load.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control68(global::System.Web.UI.WebControls.ListItemCollection @__ctrl)
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl1;
			@__ctrl1 = this.__BuildControl__control69();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.WebControls.ListItem @__ctrl2;
			@__ctrl2 = this.__BuildControl__control70();
			@__ctrl.Add(@__ctrl2);
			global::System.Web.UI.WebControls.ListItem @__ctrl3;
			@__ctrl3 = this.__BuildControl__control71();
			@__ctrl.Add(@__ctrl3);
			global::System.Web.UI.WebControls.ListItem @__ctrl4;
			@__ctrl4 = this.__BuildControl__control72();
			@__ctrl.Add(@__ctrl4);
			global::System.Web.UI.WebControls.ListItem @__ctrl5;
			@__ctrl5 = this.__BuildControl__control73();
			@__ctrl.Add(@__ctrl5);
			global::System.Web.UI.WebControls.ListItem @__ctrl6;
			@__ctrl6 = this.__BuildControl__control74();
			@__ctrl.Add(@__ctrl6);
			global::System.Web.UI.WebControls.ListItem @__ctrl7;
			@__ctrl7 = this.__BuildControl__control75();
			@__ctrl.Add(@__ctrl7);
			global::System.Web.UI.WebControls.ListItem @__ctrl8;
			@__ctrl8 = this.__BuildControl__control76();
			@__ctrl.Add(@__ctrl8);
			global::System.Web.UI.WebControls.ListItem @__ctrl9;
			@__ctrl9 = this.__BuildControl__control77();
			@__ctrl.Add(@__ctrl9);
		}
		
		/// <summary>
		/// Creates the financial-year list in DDLServeFYear. The skin is applied before the
		/// explicit font-size style and tooltip.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.DropDownList __BuildControlDDLServeFYear()
		{
			global::System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.DropDownList();
			this.DDLServeFYear = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "DDLServeFYear";
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: 8pt;");
			@__ctrl.ToolTip = "Financial Year";
			// AutoPostBack submits the form as soon as the selection changes; the change then
			// raises SelectedIndexChanged on the server.
			@__ctrl.AutoPostBack = true;
			// Items are filled while the list is built, before posted data is applied, so a posted
			// value such as 2012 can be matched to its item, here 2012-13.
			this.__BuildControl__control68(@__ctrl.Items);
			// SelectedIndexChanged goes to SERVELink_Click, the same handler as the service ribbon
			// items, so that handler can receive the list itself as sender instead of a ribbon
			// item.
			@__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// First half-year item: Apr-Sep carries the value 1.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control79()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "Apr-Sep";
			@__ctrl.Value = "1";
			return @__ctrl;
		}
		
		/// <summary>
		/// Second half-year item: Oct-Mar carries the value 2, so the posted value is the half's
		/// position in the list.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control80()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "Oct-Mar";
			@__ctrl.Value = "2";
			return @__ctrl;
		}
		
		/// <summary>
		/// Adds the two half-year items in order, so Apr-Sep is the default selection when nothing
		/// else sets one.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control78(global::System.Web.UI.WebControls.ListItemCollection @__ctrl)
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl1;
			@__ctrl1 = this.__BuildControl__control79();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.WebControls.ListItem @__ctrl2;
			@__ctrl2 = this.__BuildControl__control80();
			@__ctrl.Add(@__ctrl2);
		}
		
		/// <summary>
		/// Creates the period list in DDLServePeriod, built like the year list: same font-size
		/// style, AutoPostBack, and SelectedIndexChanged into SERVELink_Click.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.DropDownList __BuildControlDDLServePeriod()
		{
			global::System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.DropDownList();
			this.DDLServePeriod = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "DDLServePeriod";
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: 8pt;");
			@__ctrl.ToolTip = "Period";
			@__ctrl.AutoPostBack = true;
			this.__BuildControl__control78(@__ctrl.Items);
			@__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the select group's left template from resource-backed literal text and the two
		/// lists. CreateResourceBasedLiteralControl takes an offset and a length into the control's
		/// string resource, here 0 and 383, then 383 and 380. The second piece therefore starts
		/// exactly where the first ends, and the year list sits between them. The final literal
		/// closes a td, a tr and a table as raw text, so the matching opening tags must come from
		/// the preceding literal text for the HTML to balance.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control67(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 383, true));
			global::System.Web.UI.WebControls.DropDownList @__ctrl1;
			@__ctrl1 = this.__BuildControlDDLServeFYear();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(383, 380, true));
			global::System.Web.UI.WebControls.DropDownList @__ctrl2;
			@__ctrl2 = this.__BuildControlDDLServePeriod();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
		}
		
		/// <summary>
		/// Creates the select group in RGServeSelect. The header text is Last Visited Page while
		/// the body holds the year and period lists. Header clicks carry CommandName ServeSelect
		/// into SERVELink_Click, the same handler the lists use on change.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_Groups __BuildControlRGServeSelect()
		{
			global::ElbeBex.Ribbon_Groups @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_Groups();
			this.RGServeSelect = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.LeftContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control67));
			@__ctrl.ID = "RGServeSelect";
			@__ctrl.CommandName = "ServeSelect";
			@__ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Center;
			@__ctrl.HeaderFontColor = "black";
			@__ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.Text = "Last Visited Page";
			@__ctrl.ClickHead += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Unlike the other cells built here, this one carries both RbnBrdLeft and RbnBrdRight,
		/// giving the select group's cell classes for both sides.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control66()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdLeft RbnBrdRight");
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
			global::ElbeBex.Ribbon_Groups @__ctrl1;
			@__ctrl1 = this.__BuildControlRGServeSelect();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the ST-1 item in RSIServeST1 with CommandName ServeST1 routed to
		/// SERVELink_Click.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIServeST1()
		{
			global::ElbeBex.Ribbon_SmallItem @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_SmallItem();
			this.RSIServeST1 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RSIServeST1";
			@__ctrl.Text = "ST-1";
			@__ctrl.Tooltip = "ST-1 Form";
			@__ctrl.CommandName = "ServeST1";
			@__ctrl.Click += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// CommandName is ServeCM, which does not follow the MST in the ID, so code matching on the
		/// command has to use ServeCM.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIServeMST()
		{
			global::ElbeBex.Ribbon_SmallItem @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_SmallItem();
			this.RSIServeMST = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RSIServeMST";
			@__ctrl.Text = "Mst";
			@__ctrl.Tooltip = "Client Master";
			@__ctrl.CommandName = "ServeCM";
			@__ctrl.Click += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Left template of the PInfo group: ST-1 then Mst, rebuilt and reassigned to their fields
		/// on each instantiation.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control82(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::ElbeBex.Ribbon_SmallItem @__ctrl1;
			@__ctrl1 = this.__BuildControlRSIServeST1();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::ElbeBex.Ribbon_SmallItem @__ctrl2;
			@__ctrl2 = this.__BuildControlRSIServeMST();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
		}
		
		/// <summary>
		/// Creates the PInfo group in RGServePinfo; its header click carries CommandName ServePinfo
		/// into SERVELink_Click, and its items exist only after __BuildControl__control82 runs
		/// through the template.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_Groups __BuildControlRGServePinfo()
		{
			global::ElbeBex.Ribbon_Groups @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_Groups();
			this.RGServePinfo = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.LeftContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control82));
			@__ctrl.ID = "RGServePinfo";
			@__ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Center;
			@__ctrl.Text = "PInfo";
			@__ctrl.CommandName = "ServePinfo";
			@__ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.HeaderFontColor = "black";
			@__ctrl.Tooltip = "Permanent Information";
			@__ctrl.ClickHead += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Wraps the PInfo group in a td with class RbnBrdRight.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control81()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdRight");
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
			global::ElbeBex.Ribbon_Groups @__ctrl1;
			@__ctrl1 = this.__BuildControlRGServePinfo();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the ST-3 item in RSIServeST3 with CommandName ServeST3; Text and Tooltip are the
		/// same string.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIServeST3()
		{
			global::ElbeBex.Ribbon_SmallItem @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_SmallItem();
			this.RSIServeST3 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RSIServeST3";
			@__ctrl.CommandName = "ServeST3";
			@__ctrl.Text = "ST-3";
			@__ctrl.Tooltip = "ST-3";
			@__ctrl.Click += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the e-Return item in RSIServeERet with CommandName ServeERet routed to
		/// SERVELink_Click.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIServeERet()
		{
			global::ElbeBex.Ribbon_SmallItem @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_SmallItem();
			this.RSIServeERet = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RSIServeERet";
			@__ctrl.CommandName = "ServeERet";
			@__ctrl.Text = "E-Ret";
			@__ctrl.Tooltip = "e-Return Main Screen";
			@__ctrl.Click += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Left template of the main-page group: ST-3 then E-Ret.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control84(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::ElbeBex.Ribbon_SmallItem @__ctrl1;
			@__ctrl1 = this.__BuildControlRSIServeST3();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::ElbeBex.Ribbon_SmallItem @__ctrl2;
			@__ctrl2 = this.__BuildControlRSIServeERet();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
		}
		
		/// <summary>
		/// Creates the challan entry item in RSIServeChEn; its CommandName ServeCHEN is all
		/// capitals after Serve, unlike the ID.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIServeChEn()
		{
			global::ElbeBex.Ribbon_SmallItem @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_SmallItem();
			this.RSIServeChEn = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RSIServeChEn";
			@__ctrl.CommandName = "ServeCHEN";
			@__ctrl.Text = "ChEn";
			@__ctrl.Tooltip = "Challan Entry";
			@__ctrl.Click += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the return filing item in RSIServeFLN with CommandName ServeFLN.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIServeFLN()
		{
			global::ElbeBex.Ribbon_SmallItem @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_SmallItem();
			this.RSIServeFLN = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RSIServeFLN";
			@__ctrl.CommandName = "ServeFLN";
			@__ctrl.Text = "FLN";
			@__ctrl.Tooltip = "Return Filing Entry";
			@__ctrl.Click += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Right template of the main-page group: ChEn then FLN, built separately from the left
		/// template.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control85(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::ElbeBex.Ribbon_SmallItem @__ctrl1;
			@__ctrl1 = this.__BuildControlRSIServeChEn();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::ElbeBex.Ribbon_SmallItem @__ctrl2;
			@__ctrl2 = this.__BuildControlRSIServeFLN();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
		}
		
		/// <summary>
		/// Creates the main-page group in RGServeMainPage, the only group here with both a left and
		/// a right template. The two templates are instantiated independently, so the ST-3 and
		/// E-Ret fields and the ChEn and FLN fields are set in separate steps. Header clicks carry
		/// ServeMainPage into SERVELink_Click.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::ElbeBex.Ribbon_Groups __BuildControlRGServeMainPage()
		{
			global::ElbeBex.Ribbon_Groups @__ctrl;
			@__ctrl = new global::ElbeBex.Ribbon_Groups();
			this.RGServeMainPage = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.LeftContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control84));
			@__ctrl.RightContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control85));
			@__ctrl.ID = "RGServeMainPage";
			@__ctrl.CommandName = "ServeMainPage";
			@__ctrl.GroupAlign = global::ElbeBex.Ribbon_Groups.GrpAlign.Center;
			@__ctrl.HeaderFontColor = "black";
			@__ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.Text = "Main Page";
			@__ctrl.Tooltip = "Service Tax Computation Main Screen";
			@__ctrl.ClickHead += new global::System.EventHandler(this.SERVELink_Click);
			return @__ctrl;
		}
		
		/// <summary>
		/// Wraps the main-page group in a td with class RbnBrdRight, built the same way as the
		/// other single-group cells.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control83()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RbnBrdRight");
			global::System.Web.UI.IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
			global::ElbeBex.Ribbon_Groups @__ctrl1;
			@__ctrl1 = this.__BuildControlRGServeMainPage();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
			return @__ctrl;
		}
	}
}

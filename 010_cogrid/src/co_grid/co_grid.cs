/*
 * Builds an editable, spreadsheet-like HTML grid on the server from a DataTable. DataBind turns
 * the bound data into nested tables: a heading row, a body split into a frozen left block
 * (sTFreeze) and a scrolling right block (sT), and an optional total row, plus hidden list and
 * combo boxes that the client script places over cells. Most settings are tilde-separated lists of
 * 1-based column numbers. The setters split them, and setDataType, setDataTypeOfHidnField and
 * createMainTable later wrap them as "~n~" strings for Contains tests. Only after DataBind does
 * Render output the grid; the public set* methods then add attributes to cells that already exist.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace co_grid
{
    /// <summary>
    /// The control turns view state off in initControl, and renderControl is an ordinary field. A
    /// page must therefore set the properties and call DataBind on every request, or Render writes
    /// only the placeholder box.
    /// </summary>
    [ToolboxData("<{0}:co_grid runat=\"server\"> </{0}:co_grid>")]
    [AspNetHostingPermission(System.Security.Permissions.SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(System.Security.Permissions.SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    public class co_grid : System.Web.UI.WebControls.CompositeControl
    {
        /// <summary>
        /// Chooses the client-side check that the ValidationType overload of setCellsAttribute
        /// attaches to a block of cells. Only PAN, Name, Email, TAN, CIN and PIN have a case in
        /// that switch. Any other value leaves the event list empty, and the method returns without
        /// touching a cell.
        /// </summary>
        public enum ValidationType
        {
            PAN,
            Name,
            Email,
            TAN,
            CIN,
            PIN,
            // no check on the cells (035's bank page)
            NONE,
            // letters and spaces (035's contact grid): the grid has no script of its own for it, so no check is set
            Char_A_to_Z_Space
        }

        #region "Properties"

        /// <summary>
        /// The getter returns the private table built by setDataSource, not the object that was
        /// assigned. That table is padded with blank rows during DataBind, so after binding its row
        /// count includes the padding.
        /// </summary>
        [System.ComponentModel.Description("get or set DataTable as DataSource for the Control ")]
        public object DataSource
        {
            get { return _DataSource; }
            set { this.setDataSource(value); }
        }

        /// <summary>
        /// When true, createMainTable builds a separate row-number table (rHT) in a 40px leading
        /// cell. The heading and total rows each get a matching 40px cell ("S. No" and "Total") so
        /// that the columns below them stay aligned.
        /// </summary>
        [System.ComponentModel.Description("Show Row Number Heading")]
        public bool ShowRowNumberHeading
        {
            get { return _ShowRowNumberHeading; }
            set { _ShowRowNumberHeading = value; }
        }

        /// <summary>
        /// Adds one heading row at the bottom of the heading block (FixRows + 1). Its cells show
        /// the column number instead of heading text.
        /// </summary>
        [System.ComponentModel.Description("Show Columns Number Heading")]
        public bool ShowColumnNumberHeading
        {
            get { return _ShowColumnNumberHeading; }
            set { _ShowColumnNumberHeading = value; }
        }

        /// <summary>
        /// Count of empty DataRows added after the data, on top of any padding up to NoofRows. If
        /// this, NoofRows and the data's row count are all zero, createGridControlContent sets it
        /// to 1 so that an empty grid still has a row to type into.
        /// </summary>
        [System.ComponentModel.Description("Add blank Rows at the end of the Table")]
        public int AppendBlankRows
        {
            get { return _AppendBlankRows; }
            set { _AppendBlankRows = value; }
        }

        /// <summary>
        /// Pixel widths separated by "~", one per column, counted from the first DataTable column.
        /// An empty or missing entry means 100px in the body, heading and total code. The getter
        /// returns the raw text kept in ColWidth, and the split array feeds the layout. A null
        /// assignment is ignored and keeps the previous widths.
        /// </summary>
        [System.ComponentModel.Description("set Columns width")]
        public string ColumnWidth
        {
            get
            {
                return ColWidth;
            }
            set
            {
                if (value != null)
                {
                    this._ColumnWidth = value.ToString().Trim().Split('~');
                    this.ColWidth = value.ToString();
                }
            }
        }

        /// <summary>
        /// Write-only. A non-zero value here or in UnfreezeColumnWidth, or either percentage list,
        /// switches the whole grid from pixel widths to percentage widths. In that mode this value
        /// becomes the percentage width of the frozen heading and total cells.
        /// </summary>
        [System.ComponentModel.Description("set Freeze Column width")]
        public int FreezeColumnWidth
        {
            set
            {
                _FreezeColumnWidth = value;
            }
        }

        /// <summary>
        /// Percentage widths of the frozen columns, indexed from 0 at the first shown column. In
        /// percentage mode every entry the grid reaches is read with Int32.Parse, so each one must
        /// be a whole number.
        /// </summary>
        [System.ComponentModel.Description("set Freeze Columns width in Percentage and its total must be 100")]
        public string FreezeColumnPerCentwidth
        {
            set
            {
                this._FreezeColumnPerCentwidth = value.Split('~');
            }
        }

        /// <summary>
        /// Percentage width given to the scrolling table sT, its heading table and its total table
        /// when percentage mode is on. It is also passed to setGridVariables3.
        /// </summary>
        [System.ComponentModel.Description("set Unfreeze Column width")]
        public int UnfreezeColumnWidth
        {
            set
            {
                _UnfreezeColumnWidth = value;
            }
        }

        /// <summary>
        /// Percentage widths of the scrolling columns. Body cells index this array from 0 at the
        /// first scrolling column. The heading and total code index it by the column index minus
        /// FreezeColumn.
        /// </summary>
        [System.ComponentModel.Description("set Unfreeze Columns width in Percentage and its total must be 100")]
        public string UnfreezeColumnPerCentwidth
        {
            set
            {
                this._UnfreezeColumnPerCentwidth = value.Split('~');
            }
        }

        /// <summary>
        /// Number of leading shown columns placed in the frozen table sTFreeze; the rest go to sT,
        /// and zero means there is no frozen block. The value also decides whether each list or
        /// combo box gets the "Freeze" ID prefix and which panel holds it. For example, with
        /// FreezeColumn 2, list column 3 becomes lstBox3.
        /// </summary>
        [System.ComponentModel.Description("set Freeze no of columns")]
        public int FreezeColumn
        {
            get { return _FreezeColumn; }
            set { _FreezeColumn = value; }
        }

        /// <summary>
        /// Passed unchanged inside a single-quoted JavaScript literal to setGridVariables1. The
        /// server code does not use it for anything else.
        /// </summary>
        [System.ComponentModel.Description("set pagePath where Data will be save")]
        public string pagePath
        {
            get { return _pagePath; }
            set { _pagePath = value; }
        }

        /// <summary>
        /// Column numbers, separated by "~", that get a list box. The i-th entry pairs with the
        /// i-th table of ListDataSource and the i-th ListHeight entry. The getter rejoins the split
        /// array with "~", so it returns null when nothing was set.
        /// </summary>
        [System.ComponentModel.Description("set List box to the given Columns")]
        public string ListToColumns
        {
            get
            {
                string strListToColumns = null;
                for (int i = 0; _ListToColumns != null && i < _ListToColumns.Length; i++)
                {
                    strListToColumns += _ListToColumns[i];
                    if (i < (_ListToColumns.Length - 1))
                    {
                        strListToColumns += "~";
                    }
                }
                return strListToColumns;
            }
            set
            {
                if (value != null)
                {
                    _ListToColumns = value.Trim().Split('~');
                }
            }
        }

        /// <summary>
        /// Each table feeds one list box: column 0 is the value field and column 1 the text field.
        /// </summary>
        [System.ComponentModel.Description("set DataSet as Data Source for the list boxes")]
        public DataSet ListDataSource
        {
            get { return _ListDataSource; }
            set
            {
                DataSet myValue = value;
                if (myValue != null)
                {
                    foreach (DataTable dt in myValue.Tables)
                    {
                        // A table with a single column gets a copy column named "_" plus the
                        // original name, filled row by row, so value and text are the same. For
                        // example, column City gains _City with identical values. The tables are
                        // changed in place, so the caller's DataSet gains the column too, and
                        // AcceptChanges marks the copied values as unchanged.
                        if (dt.Columns.Count == 1)
                        {
                            dt.Columns.Add(new DataColumn("_" + dt.Columns[0].ColumnName, dt.Columns[0].DataType));
                            foreach (DataRow dr in dt.Rows)
                            {
                                dr[1] = dr[0];
                            }
                            dt.AcceptChanges();
                        }
                    }
                }
                _ListDataSource = myValue;
            }
        }

        /// <summary>
        /// Same format and pairing as ListToColumns, but for drop-down lists fed by
        /// ComboDataSource. Every entry is later read with Int32.Parse, so each must be a whole
        /// number.
        /// </summary>
        [System.ComponentModel.Description("set Combo box to the given Columns")]
        public string ComboToColumns
        {
            get
            {
                string strComboToColumns = null;
                for (int i = 0; _ComboToColumns != null && i < _ComboToColumns.Length; i++)
                {
                    strComboToColumns += _ComboToColumns[i];
                    if (i < (_ComboToColumns.Length - 1))
                    {
                        strComboToColumns += "~";
                    }
                }
                return strComboToColumns;
            }
            set
            {
                if (value != null)
                {
                    _ComboToColumns = value.Trim().Split('~');
                }
            }
        }

        /// <summary>
        /// Gives one-column tables the same value and text copy as ListDataSource, so DataTextField
        /// can always be column 1.
        /// </summary>
        [System.ComponentModel.Description("set DataSet as Data Source for the Combo boxes")]
        public DataSet ComboDataSource
        {
            get { return _ComboDataSource; }
            set
            {
                DataSet myValue = value;
                if (myValue != null)
                {
                    foreach (DataTable dt in myValue.Tables)
                    {
                        if (dt.Columns.Count == 1)
                        {
                            dt.Columns.Add(new DataColumn("_" + dt.Columns[0].ColumnName, dt.Columns[0].DataType));
                            foreach (DataRow dr in dt.Rows)
                            {
                                dr[1] = dr[0];
                            }
                            dt.AcceptChanges();
                        }
                    }
                }
                _ComboDataSource = myValue;
            }
        }

        /// <summary>
        /// Column numbers whose cells hold a button or link instead of text.
        /// CreateChk_Or_Btn_toCell tests the check-box list first, so a column listed both here and
        /// as a check-box column gets a check box.
        /// </summary>
        [System.ComponentModel.Description("set Buttons to the given Columns")]
        public string ButtonToColumns
        {
            get
            {
                string strButtonToColumns = null;
                for (int i = 0; _ButtonToColumns != null && i < _ButtonToColumns.Length; i++)
                {
                    strButtonToColumns += _ButtonToColumns[i];
                    if (i < (_ButtonToColumns.Length - 1))
                    {
                        strButtonToColumns += "~";
                    }
                }
                return strButtonToColumns;
            }
            set
            {
                _ButtonToColumns = value.Trim().Split('~');
            }
        }

        /// <summary>
        /// Caption shown on a button or link whose cell value is empty, which formatStr has turned
        /// into "&amp;nbsp;". It starts as "Button".
        /// </summary>
        [System.ComponentModel.Description("set Buttons default caption")]
        public string ButtonDefaultCaption
        {
            get
            {
                return _DefaultButtonCaption;
            }
            set
            {
                _DefaultButtonCaption = value;
            }
        }

        /// <summary>
        /// Pixel heights per list box, in ListToColumns order. An empty or "0" entry leaves the
        /// height unset. A missing entry, or no list at all, makes the lookup throw, and the empty
        /// catch leaves the default height.
        /// </summary>
        [System.ComponentModel.Description("set Height for the lists")]
        public string ListHeight
        {
            get
            {
                string strListHeight = "";
                for (int i = 0; _ListHeight != null && i < _ListHeight.Length; i++)
                {
                    strListHeight += (_ListHeight[i]);
                    if (i < (_ListHeight.Length - 1))
                    {
                        strListHeight += "~";
                    }
                }
                return strListHeight;
            }
            set
            {
                _ListHeight = value.Trim().Split('~');
            }
        }

        /// <summary>
        /// 1-based index of the first DataTable column shown. Column numbers in the type, total,
        /// list, hide and read-only settings count from this column. With StartFromColumn 3,
        /// setting column 1 means DataTable index 2.
        /// </summary>
        [System.ComponentModel.Description("set Starting column point of the table to show")]
        public int StartFromColumn
        {
            get { return _StartFromColumn; }
            set { _StartFromColumn = value; }
        }

        /// <summary>
        /// Number of columns shown, counted from StartFromColumn. Zero means all remaining columns,
        /// and createMainTable then writes that count back here. Without a DataSource,
        /// createBlankDB makes this many string columns.
        /// </summary>
        [System.ComponentModel.Description("set ending column point of the table to show")]
        public int NoofColumns
        {
            get { return _NoofColumns; }
            set { _NoofColumns = value; }
        }

        /// <summary>
        /// Minimum row count. createGridControlContent pads the data with empty rows up to this
        /// value and raises it to the data's row count when the data has more rows.
        /// </summary>
        [System.ComponentModel.Description("set minimum number of rows to display")]
        public int NoofRows
        {
            get { return _NoofRows; }
            set { _NoofRows = value; }
        }

        /// <summary>
        /// Heading texts for the first heading row, one per column, separated by "~". Equal
        /// neighbouring texts in a row merge into one cell with a column span, and equal texts in
        /// the same column of consecutive rows merge with a row span. Top2RowHead and Top3RowHead
        /// count only when this one is set.
        /// </summary>
        [System.ComponentModel.Description("set Column Heading in first Row")]
        public string Top1RowHead
        {
            get { return _Top1RowHead; }
            set { _Top1RowHead = value; }
        }

        [System.ComponentModel.Description("set Column Heading in second Row")]
        public string Top2RowHead
        {
            get { return _Top2RowHead; }
            set { _Top2RowHead = value; }
        }

        [System.ComponentModel.Description("set Column Heading in third Row")]
        public string Top3RowHead
        {
            get { return _Top3RowHead; }
            set { _Top3RowHead = value; }
        }

        /// <summary>
        /// Heading matrix indexed [row, column]. When Top1RowHead is set, createMainTable replaces
        /// the matrix with one built from the three strings. When neither is set, headings become
        /// Column1, Column2, and so on.
        /// </summary>
        [System.ComponentModel.Description("set Column Heading in fourth Row")]
        public string[,] RowHeading
        {
            get { return _RowHeading; }
            set { _RowHeading = value; }
        }

        /// <summary>
        /// createColumnHeading overwrites this from the number of heading rows, plus one when
        /// ShowColumnNumberHeading is on, so a value set before DataBind is not kept.
        /// </summary>
        [System.ComponentModel.Description("set fixed rows for Column Heading")]
        public int FixRows
        {
            get { return _FixRows; }
            set { _FixRows = value; }
        }

        /// <summary>
        /// Column numbers, separated by "~", that are formatted by formatNum and aligned right.
        /// setDataType rewrites the stored string during DataBind using the DataTable column types,
        /// so reading it after binding can return a different list.
        /// </summary>
        [System.ComponentModel.Description("set Number data type")]
        public string NumberType
        {
            get { return _NumberType; }
            set
            {
                _NumberType = value.Trim();
                this.arrayNumType = _NumberType.Split('~');
            }
        }

        /// <summary>
        /// Column numbers shown through formatAmt with digit grouping. They count as numeric in
        /// setDataType and are sent to the client through hddnAmountField.
        /// </summary>
        [System.ComponentModel.Description("set Amount data type")]
        public string AmountType
        {
            get { return _AmountType; }
            set
            {
                _AmountType = value.Trim();
                this.arrayAmtType = _AmountType.Split('~');
            }
        }

        /// <summary>
        /// Column numbers whose values are shown as dd-MMM-yyyy when Convert.ToDateTime accepts
        /// them. Values it rejects keep their text. setDataType adds DateTime-typed columns to this
        /// list during binding.
        /// </summary>
        [System.ComponentModel.Description("set Date data type")]
        public string DateType
        {
            get { return _DateType; }
            set
            {
                _DateType = value.Trim();
                this.arrayDtType = DateType.Split('~');
            }
        }

        /// <summary>
        /// Column numbers forced to text handling in setDataType. This overrides the DataTable
        /// column type and every list except DateType, which is tested first.
        /// </summary>
        [System.ComponentModel.Description("set String data type")]
        public string StringType
        {
            get { return _StringType; }
            set
            {
                _StringType = value.Trim();
            }
        }

        /// <summary>
        /// Column numbers drawn as check boxes by CreateChk_Or_Btn_toCell. setDataType adds
        /// Boolean-typed DataTable columns to this list during binding, and the raw string is also
        /// sent to setGridVariables1.
        /// </summary>
        [System.ComponentModel.Description("set Boolean data type")]
        public string BooleanType
        {
            get { return _BooleanType; }
            set
            {
                _BooleanType = value.Trim();
                this.chkBoxTocol = value.Trim().Split('~');
            }
        }

        /// <summary>
        /// Passed to setGridVariables1 as a JavaScript true/false. The server code does not use it
        /// for anything else.
        /// </summary>
        [System.ComponentModel.Description("set Enter key direction")]
        public bool LeftToRight
        {
            get { return _LeftToRight; }
            set { _LeftToRight = value; }
        }

        /// <summary>
        /// Passed to setGridVariables1 as a JavaScript boolean. On the server, individual cells
        /// become read-only only through ReadOnlyColumns or setReadOnlyCells.
        /// </summary>
        [System.ComponentModel.Description("set table as read only ")]
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }

        /// <summary>
        /// Column numbers whose values are summed into the total row. The setter sizes
        /// ArrrayTotalofColumns with one slot per entry and keeps the split list in totofcol, so
        /// slot k holds the sum for the k-th listed column. Assigning again resets the sums.
        /// Assigning null clears only the string, and then createMainTable builds no total row.
        /// </summary>
        [System.ComponentModel.Description("shows Total of Columns")]
        public string TotalofColumns
        {
            get { return _TotalofColumns; }
            set
            {
                if (value != null)
                {
                    _TotalofColumns = value.Trim();
                    this.ArrrayTotalofColumns = new double[value.Trim().Split('~').Length];
                    this.totofcol = value.Trim().Split('~');
                }
                else
                {
                    _TotalofColumns = null;
                }
            }
        }

        /// <summary>
        /// Passed to setGridVariables1. On the server, setCellContextMenuDisable can still switch
        /// the menu off for chosen cells.
        /// </summary>
        [System.ComponentModel.Description("show right click menu")]
        public bool showContextMenu
        {
            get { return _showContextMenu; }
            set { _showContextMenu = value; }
        }

        /// <summary>
        /// Passed unchanged inside single-quoted JavaScript literals to setGridVariables1, like
        /// ParamName and ParamId below.
        /// </summary>
        [System.ComponentModel.Description("get or set Fixed Parametes for the query string")]
        public string FixedParameters
        {
            get { return _FixedParameters; }
            set { _FixedParameters = value; }
        }

        [System.ComponentModel.Description("set additional Parameters name in query string")]
        public string ParamName
        {
            get { return _ParamName; }
            set { _ParamName = value.Trim(); }
        }

        [System.ComponentModel.Description("set additional Parameters Id from where value will be get for query string")]
        public string ParamId
        {
            get { return _ParamID; }
            set { _ParamID = value.Trim(); }
        }

        /// <summary>
        /// Alignment letters L, R or C, upper-cased by the setter, indexed from the first shown
        /// column. A body cell with a letter gets the matching CSS class first; the type-based
        /// default class applies only while CssClass is still empty. In the total row an unknown or
        /// missing letter means right alignment.
        /// </summary>
        [System.ComponentModel.Description("set columns alignment")]
        public string ColumnAlign
        {
            get
            { string colargument = "";
                for (int i = 0; _ColumnAlign != null && i < _ColumnAlign.Length; i++)
                {
                    colargument += _ColumnAlign[i];
                    if (i < (_ColumnAlign.Length - 1))
                    {
                        colargument += "~";
                    }
                }

                return colargument;
            }
            set
            {
                _ColumnAlign = value.Trim().ToUpper().Split('~');
            }
        }

        /// <summary>
        /// 1-based DataTable column index, not relative to StartFromColumn, whose trimmed value
        /// becomes the RowId attribute. It goes on each cell, or on each row when IsOptimized is
        /// true.
        /// </summary>
        [System.ComponentModel.Description("set RowId from unique column")]
        public int RowIdColumn
        {
            get { return _RowIdColumn; }
            set { _RowIdColumn = value; }
        }

        /// <summary>
        /// Decimal places per column, indexed from the first shown column. For example, "0~2" gives
        /// column 2 two decimals. After the body and totals are built, setTotalofColumnsString
        /// drops the entries of unvisible columns and writes the shorter list back through this
        /// setter.
        /// </summary>
        [System.ComponentModel.Description("get or set number of digits after decimal for columns")]
        public string DecimalFormat
        {
            get { return _DecimalFormatStr; }
            set { _DecimalFormatStr = value.Trim(); this._DecimalFormat = _DecimalFormatStr.Split('~'); }
        }

        /// <summary>
        /// Trimmed and passed to setGridVariables1, like NewListItemPath below.
        /// </summary>
        [System.ComponentModel.Description("get or set Annexure page path where data of annexure will be send thorugh ajax")]
        public string AnnexurePath
        {
            get
            {
                return _AnnexurePath;
            }
            set
            {
                _AnnexurePath = value.Trim();
            }
        }

        [System.ComponentModel.Description("get or set List Item page path where data of new list item will be send through ajax")]
        public string NewListItemPath
        {
            get
            {
                return _NewListItemPath;
            }
            set
            {
                _NewListItemPath = value.Trim();
            }
        }

        /// <summary>
        /// Name of a DataTable column, upper-cased by the setter. When createGridControlContent
        /// finds it, each current-year amount cell gets that row's value as AnnexureID. A value
        /// other than "" and "0" also colours the cell CornflowerBlue.
        /// </summary>
        [System.ComponentModel.Description("get or set Annexure id column name")]
        public string AnnexureColumn
        {
            get
            {
                return _AnnexureColumn;
            }
            set
            {
                _AnnexureColumn = value.ToUpper();
            }
        }

        /// <summary>
        /// Name of the column whose cells get currYearAmt="true". createGridControlContent turns it
        /// into curryearindx, which stays -1 when no column of that name exists.
        /// </summary>
        [System.ComponentModel.Description("get or set Current Year Amount Column name")]
        public string CurrentYearAmountColumn
        {
            get
            {
                return _CurrentYearAmountColumn;
            }
            set
            {
                _CurrentYearAmountColumn = value.ToUpper();
            }
        }

        /// <summary>
        /// Name of a column that marks indented rows. A row with a non-blank value in it gets 20px
        /// left padding in its first shown cell. The setter trims and upper-cases the name.
        /// </summary>
        [System.ComponentModel.Description("get or set Inner column name")]
        public string InnerColumn
        {
            get
            {
                return _InnerColumn;
            }
            set
            {
                _InnerColumn = value.Trim().ToUpper();
            }
        }

        /// <summary>
        /// Passed to setGridVariables1, like CurrentColumnTotal below. The server only forwards
        /// these flags.
        /// </summary>
        [System.ComponentModel.Description("get or set first column can be blank or not")]
        public bool CanFirstColumnNull
        {
            get
            {
                return _CanFirstColumnNull;
            }
            set
            {
                _CanFirstColumnNull = value;
            }
        }

        [System.ComponentModel.Description("get or set method of Total. Calculation of current column only or all given columns")]
        public bool CurrentColumnTotal
        {
            get
            {
                return _CurrentColumnTotal;
            }
            set
            {
                _CurrentColumnTotal = value;
            }
        }

        /// <summary>
        /// These ClientID getters read child controls that exist only after CreateChildControls or
        /// DataBind, so they must be read after one of those has run.
        /// </summary>
        [System.ComponentModel.Description("get ClientID of Freeze TextBox")]
        public string FreezeTextBoxClientID
        {
            get { return txtAreaFreeze.ClientID; }
        }

        [System.ComponentModel.Description("get ClientID of Unfreeze TextBox")]
        public string UnfreezeTextBoxClientID
        {
            get { return txtArea.ClientID; }
        }

        [System.ComponentModel.Description("get ClientID of Freeze Table")]
        public string FreezeClientID
        {
            get { return sTFreeze.ClientID; }
        }

        [System.ComponentModel.Description("get ClientID of Unfreeze Table")]
        public string UnfreezeClientID
        {
            get { return sT.ClientID; }
        }

        /// <summary>
        /// Joins the list boxes' client IDs with "~". Each ID is prefixed with "~" and the first
        /// character is cut off at the end, so two boxes give "idA~idB" and none gives "".
        /// </summary>
        [System.ComponentModel.Description("get ClientID of all ListBoxes")]
        public string ListBoxClientID
        {
            get
            {
                string _ListClientID = "";
                for (int i = 0; listBox != null && i < listBox.Length; i++)
                {
                    _ListClientID += "~" + listBox[i].ClientID;
                }
                if (_ListClientID.Length > 0)
                {
                    _ListClientID = _ListClientID.Substring(1);
                }
                return _ListClientID;
            }
        }

        [System.ComponentModel.Description("get ClientID of Freeze total table")]
        public string FreezeTotalTblClientID
        {
            get { return FreezeTotalTable.ClientID; }
        }

        [System.ComponentModel.Description("get ClientID of unfreeze total table")]
        public string UnFreezeTotalTblClientID
        {
            get { return TotalTable.ClientID; }
        }

        /// <summary>
        /// Passed to setGridVariables1. The server itself adds rows only through NoofRows,
        /// AppendBlankRows and AddNewRow.
        /// </summary>
        [System.ComponentModel.Description("get or set add new row into table")]
        public bool CanInsertRow
        {
            get { return _CanInsertRow; }
            set { _CanInsertRow = value; }
        }

        [System.ComponentModel.Description("get ClientID of HddnValueField")]
        public string HddnValueFieldClientID
        {
            get { return hddnTextField.ClientID; }
        }

        /// <summary>
        /// Write-only. The ID becomes the first argument of setGridVariables1.
        /// </summary>
        [System.ComponentModel.Description("get ClientID of Refresh Button ID")]
        public string setRefreshBtnID
        {
            set { RefreshBtnID = value; }
        }

        /// <summary>
        /// Heading font as family~size~weight~color, for example "Arial~10~bold~navy". A size
        /// without "pt" gets "pt" appended, so "10" becomes "10pt". DefaultValue is designer
        /// metadata only: the field starts as null, so no font is applied unless this is set.
        /// </summary>
        [System.ComponentModel.Description("get or set Heading Font Name, Size, Bold and Forecolor."),
        DefaultValue("Arial~10pt~bold")]
        public string HeadFontStyle
        {
            get { return _HeadFontStyle; }
            set { _HeadFontStyle = value; }
        }

        /// <summary>
        /// Body font as family~size~weight, parsed like HeadFontStyle but without a colour part.
        /// Values from RowStyleColumn and FontStyleColumn are added later in the cell code and
        /// override it.
        /// </summary>
        [System.ComponentModel.Description("get or set Grid Content Font Name, Size and Bold."),
        DefaultValue("Arial~10pt~")]
        public string GridFontStyle
        {
            get { return _GridFontStyle; }
            set { _GridFontStyle = value; }
        }

        /// <summary>
        /// Passed to setGridVariables1 for use by the client script, like SendCompleteRow below.
        /// </summary>
        [System.ComponentModel.Description("get or set to remove cells attributes when new row is insert.")]
        public bool GridRemoveCellAttribute
        {
            get { return _GridRemoveCellAttribute; }
            set { _GridRemoveCellAttribute = value; }
        }

        [System.ComponentModel.Description("get or set to send complete row to ajax page")]
        public bool SendCompleteRow
        {
            get { return _SendCompleteRow; }
            set { _SendCompleteRow = value; }
        }

        /// <summary>
        /// CSS background of the whole heading row; starts as LightBlue. HeadingColor below sets
        /// the text colour, which a fourth HeadFontStyle part overrides.
        /// </summary>
        [System.ComponentModel.Description("get or set Heading's backgroud color")]
        public string HeadingBGColor
        {
            get { return _HeadingBGColor; }
            set { _HeadingBGColor = value; }
        }

        [System.ComponentModel.Description("get or set Heading's color")]
        public string HeadingColor
        {
            get { return _HeadingColor; }
            set { _HeadingColor = value; }
        }

        /// <summary>
        /// Passed to setGridVariables1. The server does not change the case of cell text.
        /// </summary>
        [System.ComponentModel.Description("get or set first character of cell is Capital")]
        public bool isFirstCharCapital
        {
            get { return _isFirstCharCapital; }
            set { _isFirstCharCapital = value; }
        }

        /// <summary>
        /// Columns that are still built but marked DN="n", which the per-grid style block hides
        /// with display:none. Their cells keep their place in each row. Compare UnvisibleColumns,
        /// whose body cells are not created at all. Heading and total cells of hidden columns are
        /// also skipped or flagged.
        /// </summary>
        [System.ComponentModel.Description("get or set to hide columns")]
        public string HideColumns
        {
            get
            {
                return _HideColumns;
            }
            set
            {
                _HideColumns = value.Trim();
            }
        }

        /// <summary>
        /// Name of a DataTable column. Rows whose value converts to true are left out of the sums,
        /// and their cells in total columns get Exclude="true".
        /// </summary>
        [System.ComponentModel.Description("get or set to Exclude Total columns")]
        public string ExcludeTotal
        {
            get
            {
                return _ExcludeTotal;
            }
            set
            {
                _ExcludeTotal = value;
            }
        }

        /// <summary>
        /// Adds a second row to the total tables, ahead of the row with the sums. Its cell for
        /// DataTable column index 0 reads "Balance C/F".
        /// </summary>
        [System.ComponentModel.Description("get or set Balance Row")]
        public bool BalanceOption
        {
            get
            {
                return _BalanceOption;
            }
            set
            {
                _BalanceOption = value;
            }
        }

        /// <summary>
        /// Stored wrapped in tildes, so "2~5" becomes "~2~5~" and "~n~" tests with Contains match
        /// whole numbers only. The getter strips the wrapping. The initial value "~" is reported as
        /// null.
        /// </summary>
        [System.ComponentModel.Description("get or set Unvisible Columns")]
        public string UnvisibleColumns
        {
            get
            {
                if (_UnvisibleColumns.Length > 1)
                {
                    return _UnvisibleColumns.Substring(1, _UnvisibleColumns.Length - 2);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _UnvisibleColumns = "~" + value + "~";
            }
        }

        /// <summary>
        /// Same tilde wrapping as UnvisibleColumns. Matching body cells get CellReadOnly="true",
        /// and a check box, button or link inside them is disabled. The field starts as "", which
        /// the getter also reports as null.
        /// </summary>
        [System.ComponentModel.Description("get or set Read only Columns")]
        public string ReadOnlyColumns
        {
            get
            {
                if (_ReadOnlyColumns.Length > 1)
                {
                    return _ReadOnlyColumns.Substring(1, _ReadOnlyColumns.Length - 2);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _ReadOnlyColumns = "~" + value + "~";
            }
        }

        /// <summary>
        /// Background colour of CellReadOnly cells. It is written into the per-grid style block
        /// added to the page header.
        /// </summary>
        [System.ComponentModel.Description("get or set Read only Columns color")]
        public string ReadOnlyColor
        {
            get
            {
                return _ReadOnlyColor;
            }
            set
            {
                _ReadOnlyColor = value;
            }
        }

        /// <summary>
        /// Name of a column whose value makes the row bold when bool.TryParse reads it as true; any
        /// other value leaves the row normal. The name is also sent to setGridVariables1.
        /// </summary>
        [System.ComponentModel.Description("get or set column name of font style column")]
        public string FontStyleColumn
        {
            get { return _FontStyleColumn; }
            set { _FontStyleColumn = value; }
        }

        /// <summary>
        /// Name of a column holding a per-row style as color~background~weight~size~family. Empty
        /// parts are skipped, so "red~~bold" sets only colour and weight.
        /// </summary>
        [System.ComponentModel.Description("get or set column name of row style column")]
        public string RowStyleColumn
        {
            get { return _RowStyleColumn; }
            set { _RowStyleColumn = value; }
        }

        /// <summary>
        /// These getters expose the inner tables and panels so a page can change them directly
        /// after DataBind has filled them.
        /// </summary>
        [System.ComponentModel.Description("get Unfrezee Table")]
        public Table UnfrezeeTable
        {
            get { return sT; }
        }

        [System.ComponentModel.Description("get Frezee Table")]
        public Table FrezeeTable
        {
            get { return sTFreeze; }
        }

        [System.ComponentModel.Description("get Unfrezee cellText")]
        public Panel UnfrezeecellText
        {
            get { return cellText; }
        }

        [System.ComponentModel.Description("get Frezee cellText")]
        public Panel FrezeecellText
        {
            get { return cellTextFreeze; }
        }

        [System.ComponentModel.Description("get Freeze Panel")]
        public Panel FreezePanel
        {
            get { return sheetFreeze; }
        }

        [System.ComponentModel.Description("get Unfrezee Panel")]
        public Panel UnFreezePanel
        {
            get { return sheet; }
        }

        [System.ComponentModel.Description("get GridTable")]
        public Table GridTable
        {
            get { return tblspreadsheet; }
        }

        /// <summary>
        /// Write-only flag passed to setGridVariables1.
        /// </summary>
        [System.ComponentModel.Description("Can calculate total on checkbox")]
        public bool CanCalcuonCheckBox
        {
            set { _CanCalcuonCheckBox = value; }
        }

        /// <summary>
        /// When true, the per-grid setup runs inside $(document).ready. Otherwise it is assigned to
        /// window.onload and also called at once. A non-empty RegisterJsfunctionNameBeforeBind
        /// turns this on at bind time.
        /// </summary>
        [System.ComponentModel.Description("Register Js of Grid on page load by Jquery")]
        public bool RegisterJSByJquery
        {
            set { _RegisterJSByJquery = value; }
        }

        /// <summary>
        /// Call text, such as "myInit()", run in $(document).ready before the grid's own setup
        /// call. Setting it forces jQuery registration.
        /// </summary>
        [System.ComponentModel.Description("Register Js function for Grid on page load by Jquery before bind")]
        public string RegisterJsfunctionNameBeforeBind
        {
            set { _RegisterJsfunctionNameBeforeBind = value.Trim(); }
        }

        /// <summary>
        /// Registers the ready handler as soon as the property is set, under a key built from
        /// GridControl.ClientID, so the child controls must already exist. An empty value registers
        /// nothing. Because the key is fixed per grid, RegisterStartupScript keeps only the first
        /// registration.
        /// </summary>
        [System.ComponentModel.Description("Register Js function for Grid on page load by Jquery after bind")]
        public string RegisterJsfunctionNameAfterBind
        {
            set {
                string jsString = "";
                _RegisterJsfunctionNameAfterBind = value.Trim();
                if (_RegisterJsfunctionNameAfterBind != "")
                {
                    jsString += "$(document).ready(function() { " + _RegisterJsfunctionNameAfterBind + "; });";
                }
                if(jsString != "")
                {
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), "UserFunction" + this.GridControl.ClientID, "\n" + jsString, true);
                }
            }
        }

        /// <summary>
        /// Switches the table classes to sTWW and the cell classes to cDWW. With wrapping on, only
        /// the first row's cells get explicit widths.
        /// </summary>
        public bool WordWrap
        {
            get { return _WordWrap; }
            set { _WordWrap = value; }
        }

        /// <summary>
        /// ButtonType.Link draws button columns as HtmlAnchor, and any other value uses HtmlButton
        /// with class grdbtn. setReadOnlyCells uses the same value to decide how to cast a cell's
        /// control.
        /// </summary>
        public ButtonType ButtonType
        {
            get
            {
                return eButtonType;
            }
            set
            {
                eButtonType = value;
            }
        }

        /// <summary>
        /// When true, formatStr only HTML-encodes cell text. When false, it also turns '&amp;' into
        /// "and" and '%', '?' and '=' into spaces. The flag is also sent to setGridVariables1.
        /// </summary>
        public bool sendB64QueryString
        {
            get
            {
                return _sendB64QueryString;
            }
            set
            {
                _sendB64QueryString = value;
            }
        }

        /// <summary>
        /// When true, RowId moves from every cell to the row element, and ColId stays only on the
        /// first row's cells. The set*Attribute methods then skip CellReadOnly cells, except for
        /// onkeydown and ondblclick events.
        /// </summary>
        public bool IsOptimized
        {
            get
            {
                return this._IsOptimized;
            }

            set
            {
                this._IsOptimized = value;
            }
        }

        /// <summary>
        /// Passed to setGridVariables1 as a JavaScript boolean.
        /// </summary>
        public bool ListAutoFocus
        {
            get { return _ListAutoFocus; }
            set { _ListAutoFocus = value; }
        }
        #endregion

        #region "Private Properties"
        /// <summary>
        /// Private copy made by setDataSource, or an empty table made by createBlankDB. NewRow,
        /// AddNewRow and Clear all work on it.
        /// </summary>
        private DataTable _DataSource;
        private DataSet _ListDataSource;
        private DataSet _ComboDataSource;
        /// <summary>
        /// Set by CreateChildControls. DataBind clears it so that createGridControlContent rebuilds
        /// the children through initControl, unless EnsureChildControls has just created them.
        /// </summary>
        private bool isInit = false;
        /// <summary>
        /// Set only by createGridControlContent. Until then, Render writes a placeholder.
        /// </summary>
        private bool renderControl = false;
        private bool _ShowRowNumberHeading = false;
        private bool _ShowColumnNumberHeading = false;
        private bool _ReadOnly = false;
        private bool _GridRemoveCellAttribute = false;
        private bool _SendCompleteRow = false;
        private bool _isFirstCharCapital = false;
        private bool _CurrentColumnTotal = false;
        private bool _BalanceOption = false;
        private bool _CanCalcuonCheckBox;
        private bool _RegisterJSByJquery;
        private bool _WordWrap = false;
        private bool _IsOptimized = false;
        private bool _ListAutoFocus;
        private bool _LeftToRight = true;
        private bool _showContextMenu = true;
        private bool _CanFirstColumnNull = true;
        private bool _CanInsertRow = true;

        /// <summary>
        /// Heading matrix read by createColumnHeading. GetLength(0) gives the row count and
        /// GetLength(1) the column count.
        /// </summary>
        private string[,] _RowHeading;
        private string[] _ColumnWidth = null;
        private string[] _ListToColumns = null;
        /// <summary>
        /// Split TotalofColumns entries. Position k pairs with ArrrayTotalofColumns[k].
        /// </summary>
        private string[] totofcol;
        private string[] chkBoxTocol;
        private string[] _ListHeight = null;
        private string[] _ColumnAlign = null;
        private string[] _ComboToColumns = null;
        private string[] arrayNumType;
        private string[] arrayAmtType;
        private string[] arrayDtType;
        private string[] _ButtonToColumns = null;
        private string[] _DecimalFormat;
        /// <summary>
        /// Running sums, one per TotalofColumns entry. They are added up while body cells are
        /// formatted and read by createTotalofColumns.
        /// </summary>
        private double[] ArrrayTotalofColumns;
        private string ColWidth;
        private string _pagePath;
        private string _Top1RowHead = null;
        private string _Top2RowHead = null;
        private string _Top3RowHead = null;
        private string _TotalofColumns = null;
        private string _HeadFontStyle = null;
        private string _GridFontStyle = null;
        private string _AnnexureColumn = null;
        private string _CurrentYearAmountColumn = null;
        private string _InnerColumn = null;
        private string _FontStyleColumn = null;
        private string _RowStyleColumn = null;

        private string _HeadingBGColor = "LightBlue";
        private string _BooleanType = "";
        private string _StringType = "";
        private string _AmountType = "";
        private string _NumberType = "";
        private string _DateType = "";
        private string _FixedParameters = "";
        private string _ParamName = "";
        private string _ParamID = "";
        /// <summary>
        /// Built by setDataType: "1" for a text-like column and "0" for a numeric one, separated by
        /// "~". It is sent to setGridVariables1.
        /// </summary>
        private string datatype = "";
        private string _DecimalFormatStr = "";
        private string _AnnexurePath = "";
        private string _NewListItemPath = "";
        private string _HideColumns = "";
        /// <summary>
        /// Starts as "~" so that "~n~" Contains tests work even when no unvisible column was set.
        /// </summary>
        private string _UnvisibleColumns = "~";
        private string _RegisterJsfunctionNameBeforeBind = "";
        private string _RegisterJsfunctionNameAfterBind = "";
        private string _HeadingColor = "black";
        private string _DefaultButtonCaption = "Button";
        private string _ReadOnlyColumns = "";
        private string _ReadOnlyColor = "lightgray";

        private string[] _FreezeColumnPerCentwidth;
        private string[] _UnfreezeColumnPerCentwidth;

        /// <summary>
        /// Tilde-wrapped check-box and button column lists, built in createMainTable and read by
        /// CreateChk_Or_Btn_toCell. They are unset before createMainTable runs.
        /// </summary>
        private string chkType;
        private string btnTocol;

        private string _ExcludeTotal = null;
        private string RefreshBtnID;

        private int _AppendBlankRows = 0;
        private int _FreezeColumn = 0;
        private int _NoofRows = 0;
        private int _NoofColumns = 0;
        private int _FixRows = 0;
        /// <summary>
        /// Pixel width of the frozen block from calculateFreezeCellWidth. Zero leaves that cell's
        /// width unset.
        /// </summary>
        private int FreezeCellWidth = 0;
        /// <summary>
        /// Number of HideColumns entries, counted by createGridControlContent.
        /// </summary>
        private int hidecol = 0;
        private int _FreezeColumnWidth = 0;
        private int _UnfreezeColumnWidth = 0;
        private int _StartFromColumn = 1;
        private int _RowIdColumn = 1;
        /// <summary>
        /// Indexes of the current-year amount and annexure columns in _DataSource. Both stay -1
        /// when the name is unset or not found.
        /// </summary>
        private int curryearindx = -1;
        private int Annexureindx = -1;

        #region "this table for Grid Control. Table containing Drop box, List box, text box and Grid"
        /// <summary>
        /// Outer panel whose ID is the control's own ID. Render writes only this panel, which is
        /// never added to this.Controls. The panels and tables below are first added to
        /// this.Controls in initControl and then placed inside GridControl's tree by
        /// createGridControlContent and createMainTable.
        /// </summary>
        private System.Web.UI.WebControls.Panel GridControl;
        private System.Web.UI.WebControls.Panel rH;
        private System.Web.UI.WebControls.Panel sheet;
        private System.Web.UI.WebControls.Panel cellText;
        private System.Web.UI.WebControls.Panel lstPanelFreeze;
        private System.Web.UI.WebControls.Panel lstPanel;
        private System.Web.UI.WebControls.Panel cmbPanelFreeze;
        private System.Web.UI.WebControls.Panel cmbPanel;
        private System.Web.UI.WebControls.Panel sheetFreeze;
        private System.Web.UI.WebControls.Panel cellTextFreeze;
        private System.Web.UI.WebControls.Panel PanelHead;
        private System.Web.UI.WebControls.Panel FreezeTotalPanel;
        private System.Web.UI.WebControls.Panel TotalPanel;
        private System.Web.UI.WebControls.Panel hddnPanel;
        private System.Web.UI.WebControls.Panel gridTablePanel;

        private System.Web.UI.WebControls.Table rHT;
        private System.Web.UI.WebControls.Table sTFreeze;
        private System.Web.UI.WebControls.Table sT;
        private System.Web.UI.WebControls.Table tblspreadsheet;
        private System.Web.UI.WebControls.Table tblHeadFreeze;
        private System.Web.UI.WebControls.Table tblHead;
        private System.Web.UI.WebControls.Table FreezeTotalTable;
        private System.Web.UI.WebControls.Table TotalTable;

        /// <summary>
        /// Text areas placed inside cellTextFreeze and cellText. They are the editors the client
        /// script moves over a cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTextArea txtAreaFreeze;
        private System.Web.UI.HtmlControls.HtmlTextArea txtArea;
        /// <summary>
        /// Hidden fields. createGridControlContent moves them into hddnPanel, and
        /// setDataTypeOfHidnField fills the amount, number and date ones with the renumbered column
        /// lists.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField hddnTextField;
        private System.Web.UI.WebControls.HiddenField hddnAmountField;
        private System.Web.UI.WebControls.HiddenField hddnNumberField;
        private System.Web.UI.WebControls.HiddenField hddnDateField;

        /// <summary>
        /// One control per ListToColumns or ComboToColumns entry, in the same order. The array is
        /// created once, but initControl replaces its elements each time it runs.
        /// </summary>
        private System.Web.UI.WebControls.ListBox[] listBox;
        private System.Web.UI.WebControls.DropDownList[] cmbBox;

        private ButtonType eButtonType;
        #endregion

        private bool _sendB64QueryString;

        #endregion

        /// <summary>
        /// Copies the first table of a DataSet, a DataTable's DefaultView or a DataView into a new
        /// table named GridDataTable through ToTable. Later padding and edits therefore leave the
        /// caller's data alone, and a view's filter and sort are kept. The checks compare exact
        /// types, so a derived type such as a typed DataSet leaves _DataSource unchanged. A null
        /// value throws at GetType, the catch swallows it, and the previous source stays.
        /// </summary>
        private void setDataSource(object objDt)
        {
            System.Data.DataView tblDt = new System.Data.DataView();
            try
            {
                if (objDt.GetType() == typeof(System.Data.DataTable) || objDt.GetType() == typeof(System.Data.DataSet) || objDt.GetType() == typeof(System.Data.DataView))
                {
                    if (objDt.GetType() == typeof(System.Data.DataSet))
                    {
                        if (((System.Data.DataSet)objDt).Tables.Count > 0)
                        {
                            tblDt = ((System.Data.DataSet)objDt).Tables[0].DefaultView;
                        }
                    }
                    else if (objDt.GetType() == typeof(System.Data.DataTable))
                    {
                        tblDt = ((System.Data.DataTable)objDt).DefaultView;
                    }
                    else if (objDt.GetType() == typeof(System.Data.DataView))
                    {
                        tblDt = (System.Data.DataView)objDt;
                    }
                    _DataSource = tblDt.ToTable("GridDataTable");
                }
            }
            catch
            {
            }
        }

        #region "Control methods"

        /// <summary>
        /// The ASP.NET lifecycle or EnsureChildControls calls this. It builds the empty child
        /// controls and marks them as built.
        /// </summary>
        protected override void CreateChildControls()
        {
            initControl();
            isInit = true;
        }

        /// <summary>
        /// Builds every child control from scratch and gives each a fixed ID. The client script
        /// later receives their ClientIDs. List and combo boxes are made only when their column
        /// lists are set. They are hidden and absolutely positioned so the script can show them
        /// over the cell being edited.
        /// </summary>
        private void initControl()
        {
            // initControl can run a second time from createGridControlContent, so the old children
            // are removed first.
            this.Controls.Clear();
            // With view state off, nothing about the grid survives a postback, and it must be
            // bound again on every request.
            this.EnableViewState = false;
            GridControl = new Panel();
            // The startup script key and the onFocusIn function name are built from this panel's
            // ClientID, so two grids on one page need distinct IDs.
            GridControl.ID = this.ID;
            hddnPanel = new Panel();
            gridTablePanel = new Panel();

            tblspreadsheet = new Table();
            tblspreadsheet.ID = "spreadSheet";
            tblHeadFreeze = new Table();
            tblHeadFreeze.ID = "tblHeadFreeze";
            tblHead = new Table();
            tblHead.ID = "tblHead";
            rH = new Panel();
            rH.ID = "rH";
            lstPanelFreeze = new Panel();
            lstPanelFreeze.ID = "lstPanelFreeze";
            sheetFreeze = new Panel();
            sheetFreeze.ID = "sheetFreeze";
            cellTextFreeze = new Panel();
            cellTextFreeze.ID = "cellTextFreeze";
            txtAreaFreeze = new System.Web.UI.HtmlControls.HtmlTextArea();
            txtAreaFreeze.ID = "txtAreaFreeze";
            lstPanel = new Panel();
            lstPanel.ID = "lstPanel";
            cmbPanelFreeze = new Panel();
            cmbPanelFreeze.ID = "cmbPanelFreeze";
            cmbPanel = new Panel();
            cmbPanel.ID = "cmbPanel";
            sheet = new Panel();
            sheet.ID = "sheet";
            cellText = new Panel();
            cellText.ID = "cellText";
            txtArea = new System.Web.UI.HtmlControls.HtmlTextArea();
            txtArea.ID = "txtArea";
            rHT = new Table();
            rHT.ID = "rHT";
            sTFreeze = new Table();
            sTFreeze.ID = "sTFreeze";
            sT = new Table();
            sT.ID = "sT";
            hddnTextField = new HiddenField();
            hddnTextField.ID = "HddnTextField";
            PanelHead = new Panel();
            PanelHead.ID = "PanelHead";
            hddnAmountField = new HiddenField();
            hddnAmountField.ID = "hddnAmountField";
            hddnNumberField = new HiddenField();
            hddnNumberField.ID = "hddnNumberField";
            hddnDateField = new HiddenField();
            hddnDateField.ID = "hddnDateField";
            FreezeTotalPanel = new Panel();
            FreezeTotalPanel.ID = "FreezeTotalPanel";
            TotalPanel = new Panel();
            TotalPanel.ID = "TotalPanel";
            FreezeTotalTable = new Table();
            FreezeTotalTable.ID = "FreezeTotalTable";
            TotalTable = new Table();
            TotalTable.ID = "TotalTable";

            // Kept if it already exists, but every element is replaced in the loop below.
            if (_ListToColumns != null && listBox == null)
            {
                listBox = new ListBox[_ListToColumns.Length];
            }

            for (int i = 0; _ListToColumns != null && i < _ListToColumns.Length; i++)
            {
                listBox[i] = new ListBox();
                // An empty entry counts as column 0, which is never above FreezeColumn, so it gets
                // the Freeze prefix. Other entries are parsed as integers; with FreezeColumn 2,
                // entry "3" gives lstBox3 and entry "1" gives lstBoxFreeze1.
                if ((_ListToColumns[i].Trim() == "" ? 0 : Int32.Parse(_ListToColumns[i].Trim())) <= _FreezeColumn)
                {
                    listBox[i].ID = "lstBoxFreeze" + _ListToColumns[i];
                }
                else if (Int32.Parse(_ListToColumns[i]) > _FreezeColumn)
                {
                    listBox[i].ID = "lstBox" + _ListToColumns[i];
                }
                // Hidden until the client script shows it. z-index 1002 keeps it above the editing
                // panels, which use 999.
                listBox[i].Style.Add(HtmlTextWriterStyle.Position, "absolute");
                listBox[i].Style.Add(HtmlTextWriterStyle.Display, "none");
                listBox[i].Style.Add(HtmlTextWriterStyle.ZIndex, "1002");
                // Mouse and change handlers that let the client script copy the chosen item into
                // the cell and hide the box.
                listBox[i].Attributes.Add("onchange", "setByMouse();");
                listBox[i].Attributes.Add("onmouseout", "list_deSelect();");
                listBox[i].Attributes.Add("onmouseup", "list_deSelect();");
                listBox[i].Attributes.Add("onmousedown", "list_Select();");
                listBox[i].Attributes.Add("onDblClick", "setVisibility(true);");
                // A missing height entry, or no ListHeight at all, throws inside this try, and the
                // empty catch keeps the default height.
                try
                {
                    if (_ListHeight[i] != "" && _ListHeight[i] != "0")
                    {
                        listBox[i].Style.Add(HtmlTextWriterStyle.Height, _ListHeight[i] + "px");
                    }
                }
                catch
                {
                }
                this.Controls.Add(listBox[i]);
            }
            // This order only shapes the first control tree. createGridControlContent and
            // createMainTable later add most of these controls to panels and cells inside
            // GridControl.
            this.Controls.Add(hddnPanel);
            this.Controls.Add(gridTablePanel);
            this.Controls.Add(hddnTextField);
            this.Controls.Add(hddnAmountField);
            this.Controls.Add(hddnNumberField);
            this.Controls.Add(hddnDateField);
            this.Controls.Add(tblspreadsheet);
            this.Controls.Add(rH);
            this.Controls.Add(lstPanel);
            this.Controls.Add(cmbPanelFreeze);
            this.Controls.Add(cmbPanel);
            this.Controls.Add(sheet);
            this.Controls.Add(sheetFreeze);
            this.Controls.Add(cellText);
            this.Controls.Add(txtArea);
            this.Controls.Add(rHT);
            this.Controls.Add(sTFreeze);
            this.Controls.Add(sT);
            this.Controls.Add(tblHeadFreeze);
            this.Controls.Add(tblHead);
            this.Controls.Add(PanelHead);
            this.Controls.Add(FreezeTotalPanel);
            this.Controls.Add(TotalPanel);
            this.Controls.Add(FreezeTotalTable);
            this.Controls.Add(TotalTable);

            // Same reuse rule as the list box array.
            if (_ComboToColumns != null && cmbBox == null)
            {
                cmbBox = new DropDownList[_ComboToColumns.Length];
            }
            for (int i = 0; _ComboToColumns != null && i < _ComboToColumns.Length; i++)
            {
                cmbBox[i] = new DropDownList();

                // Unlike list entries, combo entries get no empty-string guard, so each must parse
                // as an integer.
                if (Int32.Parse(_ComboToColumns[i]) <= _FreezeColumn)
                {
                    cmbBox[i].ID = "comboboxFreeze" + _ComboToColumns[i];
                }
                else if (Int32.Parse(_ComboToColumns[i]) > _FreezeColumn)
                {
                    cmbBox[i].ID = "combobox" + _ComboToColumns[i];
                }

                cmbBox[i].Style.Add(HtmlTextWriterStyle.Position, "absolute");
                cmbBox[i].Style.Add(HtmlTextWriterStyle.Display, "none");
                cmbBox[i].Style.Add(HtmlTextWriterStyle.ZIndex, "1002");
                cmbBox[i].Attributes.Add("onkeyup", "setCmbonKeyUp(this);");
                // The keydown handler gets the client IDs of the amount, number and date hidden
                // fields, so the script can read each column's type. The other grid handlers pass
                // the same three IDs.
                cmbBox[i].Attributes.Add("onkeydown", "return setCmbonKeyDown(this, '" + this.hddnAmountField.ClientID + "','" + this.hddnNumberField.ClientID + "','" + this.hddnDateField.ClientID + "');");
                cmbBox[i].Attributes.Add("onchange", "setCmbOnChange(this)");
                cmbBox[i].Attributes.Add("onclick", "setCmbOnClick(this)");
                this.Controls.Add(cmbBox[i]);
            }
        }

        /// <summary>
        /// Before DataBind has set renderControl, writes a one-cell placeholder table that shows
        /// the ClientID. After that, renders GridControl only; the controls still in this.Controls
        /// are not rendered.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            if (!renderControl)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Table);
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddStyleAttribute(HtmlTextWriterStyle.FontFamily, "Arial Greek,Tahoma,Verdana");
                writer.AddStyleAttribute(HtmlTextWriterStyle.FontSize, "11px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "lightgray");
                writer.AddStyleAttribute(HtmlTextWriterStyle.BorderWidth, "1px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.BorderColor, "black");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write("User Grid Control - " + this.ClientID);
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            else
            {
                GridControl.RenderControl(writer);
            }
        }

        /// <summary>
        /// Replaces the base binding. It clears isInit so that the children are rebuilt, then
        /// builds the whole grid. Properties set after this call do not change the grid that was
        /// already built.
        /// </summary>
        public override void DataBind()
        {
            isInit = false;
            createGridControlContent();
        }
        #endregion

        #region "Grid Control methods"

        /// <summary>
        /// Sums the pixel widths of the first FreezeColumn columns that are not in HideColumns. It
        /// takes ColumnWidth entries while they last, then 100 for each remaining column. For
        /// example, FreezeColumn 3, ColumnWidth "80~120" and HideColumns "2" give 80 + 100 = 180.
        /// Counting starts at the first DataTable column, whatever StartFromColumn is.
        /// </summary>
        private void calculateFreezeCellWidth()
        {
            if (_FreezeColumn > 0)
            {
                string hideColumns = _HideColumns;
                hideColumns = "~" + (hideColumns == null ? "" : hideColumns) + "~";
                FreezeCellWidth = 0;
                int i = 0;
                int j = 0;
                // If the first width entry is empty, the whole list is ignored, and each visible
                // frozen column counts as 100.
                if (_ColumnWidth != null && _ColumnWidth[0] != "")
                {
                    for (j = i; j < _ColumnWidth.Length && j < _FreezeColumn; j++)
                    {
                        if (!hideColumns.Contains("~" + (j + 1) + "~"))
                        {
                            FreezeCellWidth += Int32.Parse(_ColumnWidth[j]);
                        }
                    }
                }

                // Continues from the column where the width list ran out.
                for (i = j; i < _FreezeColumn; i++)
                {
                    if (!hideColumns.Contains("~" + (i + 1) + "~"))
                    {
                        FreezeCellWidth += 100;
                    }
                }
            }
        }

        /// <summary>
        /// Main build step run by DataBind. It makes sure the children exist, pads the data,
        /// derives the type lists, builds the table tree, then adds the stylesheet, the per-grid
        /// style block and the scripts. Page.Header is used directly, so the page needs a
        /// server-side head element.
        /// </summary>
        private void createGridControlContent()
        {
            // If the children were never created, EnsureChildControls builds them and sets isInit,
            // which skips the rebuild below. Otherwise isInit is still false from DataBind, and
            // initControl builds fresh children.
            this.EnsureChildControls();
            if (!isInit)
            {
                initControl();
            }
            this.renderControl = true;
            // Without a DataSource, creates an all-string table of NoofColumns columns. With
            // NoofColumns 0 the table has no columns.
            createBlankDB();
            // With no data, no minimum and no blank rows requested, one blank row is forced.
            if (_AppendBlankRows == 0 && _DataSource.Rows.Count == 0 && _NoofRows == 0)
            {
                _AppendBlankRows = 1;
            }
            // For example, NoofRows 5 with 3 data rows and AppendBlankRows 2 pads to 7 rows. With
            // 8 data rows, NoofRows becomes 8 and the table ends with 10 rows.
            if (_DataSource.Rows.Count > _NoofRows)
            {
                _NoofRows = _DataSource.Rows.Count;
            }

            // Blank rows hold DBNull, which ToString turns into "", and formatStr then shows it as
            // "&nbsp;".
            for (int i = _DataSource.Rows.Count; i < (_NoofRows + _AppendBlankRows); i++)
            {
                _DataSource.Rows.Add(_DataSource.NewRow());
            }

            // Number of HideColumns entries, for example 2 for "3~5".
            if (_HideColumns != "")
            {
                this.hidecol = _HideColumns.Split('~').Length;
            }

            // IndexOf returns -1 for a null or unknown name, and -1 switches the current-year and
            // annexure marking off.
            if (_DataSource.Columns.Count > 0)
            {
                this.curryearindx = _DataSource.Columns.IndexOf(this._CurrentYearAmountColumn);
                this.Annexureindx = _DataSource.Columns.IndexOf(this._AnnexureColumn);
            }

            // Must run before setDataTypeOfHidnField and createMainTable, because it rewrites the
            // date, number and check-box lists they read.
            setDataType();

            ///#### set Grid width
            if (this.Width.Value != 0)
            {
                // A zero control width means the outer panel spans the full width of its
                // container.
                GridControl.Width = this.Width;
            }
            else
            {
                GridControl.Width = Unit.Percentage(100);
            }

            // GridControl is rendered directly, outside this.Controls, so the control's Visible
            // value is copied onto it.
            GridControl.Visible = this.Visible;
            // An empty isEdited attribute is placed on the outer panel for the client script.
            GridControl.Attributes.Add("isEdited", "");

            ///#### create gird content
            setDataTypeOfHidnField();
            // Fills the amount, number and date hidden fields first. The Add calls then move the
            // hidden fields from this.Controls into hddnPanel.
            hddnPanel.Controls.Add(hddnTextField);
            hddnPanel.Controls.Add(hddnAmountField);
            hddnPanel.Controls.Add(hddnNumberField);
            hddnPanel.Controls.Add(hddnDateField);
            GridControl.Controls.Add(hddnPanel);
            // createMainTable builds the whole body, heading and total tree. It must run before
            // attachEvent and before the script is built, because both read the ClientIDs of its
            // tables.
            gridTablePanel.Controls.Add(createMainTable());
            GridControl.Controls.Add(gridTablePanel);

            ///#### add gird css in page header
            if (this.Page.Header.FindControl("GrdCss") == null)
            {
                // The stylesheet link is added only once per page, guarded by the GrdCss ID, so
                // several grids share it. The CSS is the embedded resource co_grid.GrdStyle.css.
                HtmlLink grdCss = new HtmlLink();
                grdCss.ID = "GrdCss";
                grdCss.Href = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "co_grid.GrdStyle.css");
                grdCss.Attributes.Add("rel", "stylesheet");
                grdCss.Attributes.Add("type", "text/css");
                this.Page.Header.Controls.Add(grdCss);
            }

            // Runs after createMainTable. The body and totals are therefore built with the
            // original column numbers, while the client receives the total list renumbered without
            // unvisible columns.
            this._TotalofColumns = setTotalofColumnsString(this._TotalofColumns);
            // Handlers are attached after the tree is built because their argument strings embed
            // the final ClientIDs.
            attachEvent();

            // The jQuery include is registered once per page under the key JQueryGrid, with an
            // application-relative path.
            if (!this.Page.ClientScript.IsClientScriptIncludeRegistered("JQueryGrid"))
            {
                this.Page.ClientScript.RegisterClientScriptInclude("JQueryGrid", this.Page.ResolveClientUrl("~/master/script/jquery-1.9.1.min.js"));
            }

            // Every grid registers the embedded grid script under the same key, so
            // RegisterClientScriptInclude includes it only once.
            this.Page.ClientScript.RegisterClientScriptInclude("GridControlJS", this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "co_grid.GridControlJS.js"));
            string clientStartUpScript = "";
            // The startup block opens with a call to setGridVariables(), followed by this grid's
            // own functions.
            clientStartUpScript += "\nsetGridVariables();\n";

            string jsString = "";

            // Defines onFocusIn<ClientID>, which the outer panel's onfocusin handler calls. It
            // acts only when the script's focusonControl is not this grid. It then hides both
            // editing panels and passes all of this grid's settings and IDs to setGridVariables1
            // to 3.
            jsString += "\nfunction onFocusIn" + this.GridControl.ClientID + "()\n{";
            jsString += " if(focusonControl != '" + this.GridControl.ClientID + "')\n{";
            jsString += " if (cellText != null ) {cellText.style.visibility = 'hidden';}";
            jsString += " if (cellTextFreeze != null ) {cellTextFreeze.style.visibility = 'hidden';}";
            // The arguments are positional and must stay in the order the script's
            // setGridVariables1 expects. Booleans are lower-cased to become JavaScript literals,
            // and strings are wrapped in single quotes.
            jsString += "setGridVariables1('" + this.RefreshBtnID + "', " + _LeftToRight.ToString().ToLower() + ", " +
                    "'" + _ParamName + "', '" + _ParamID + "', '" + _FixedParameters + "', '" + _TotalofColumns + "', " +
                    "'" + _pagePath + "', '" + _AnnexurePath + "', '" + _NewListItemPath + "', '" + _DecimalFormatStr + "', " +
                    "" + _CanFirstColumnNull.ToString().ToLower() + ", '" + _BooleanType + "', " +
                    "" + _showContextMenu.ToString().ToLower() + ", " +
                    "" + this._ReadOnly.ToString().ToLower() + ", " + this._CanInsertRow.ToString().ToLower() + ", " + this._CurrentColumnTotal.ToString().ToLower() + ", " +
                    "" + this._GridRemoveCellAttribute.ToString().ToLower() + ", " + this._SendCompleteRow.ToString().ToLower() + ", " +
                    "'" + datatype + "', " + this._isFirstCharCapital.ToString().ToLower() + ", '" + this._HideColumns + "', '" + StartFromColumn + "', '" + this.FontStyleColumn + "', " +
                    "" + this._CanCalcuonCheckBox.ToString().ToLower() + ", " + this._sendB64QueryString.ToString().ToLower() + ", " + _ListAutoFocus.ToString().ToLower() + ");\n";

            // Passes the client IDs of the tables, editors, hidden fields and total tables the
            // script works on.
            jsString += "setGridVariables2('" + this.sT.ClientID + "', '" + this.GridControl.ClientID + "', " +
                "'" + this.sTFreeze.ClientID + "', '" + this.rHT.ClientID + "', '" + this.cellText.ClientID + "', " +
                "'" + this.cellTextFreeze.ClientID + "', '" + this.txtAreaFreeze.ClientID + "', '" + this.txtArea.ClientID + "', " +
                "'" + this.hddnTextField.ClientID + "', '" + this.FreezeTotalTable.ClientID + "', '" + this.TotalTable.ClientID + "', " +
                "'" + this.hddnAmountField.ClientID + "', '" + this.hddnNumberField.ClientID + "', '" + this.hddnDateField.ClientID + "');\n";

            // Passes layout settings. The percentage arrays are joined back with "~", and a null
            // array becomes "".
            jsString += "setGridVariables3(" + this._ShowRowNumberHeading.ToString().ToLower() + ", " + this._FreezeColumn + ", " + this._FreezeColumnWidth + ", " + this._UnfreezeColumnWidth + ", '" + (this._FreezeColumnPerCentwidth == null ? "" : string.Join("~", this._FreezeColumnPerCentwidth)) + "', '" + (this._UnfreezeColumnPerCentwidth == null ? "" : string.Join("~", this._UnfreezeColumnPerCentwidth)) + "', '" + this.rH.ClientID + "', " +
                "'" + this.sheet.ClientID + "', " +
                "'" + this.sheetFreeze.ClientID + "', '" + this.tblspreadsheet.ClientID + "', " +
                "'" + this.PanelHead.ClientID + "', '" + this.TotalPanel.ClientID + "', '" + this.tblHeadFreeze.ClientID + "', '" + this.tblHead.ClientID + "');\n";
            jsString += "\n}\n}";

            // A before-bind function can only be queued through $(document).ready, so setting one
            // turns jQuery registration on.
            if (_RegisterJsfunctionNameBeforeBind != "" && _RegisterJSByJquery == false)
            {
                _RegisterJSByJquery = true;
            }

            // On the jQuery path, the before-bind call is registered ahead of the grid's own setup
            // call.
            if (_RegisterJSByJquery)
            {
                if (_RegisterJsfunctionNameBeforeBind != "")
                {
                    jsString += "$(document).ready(function() { " + _RegisterJsfunctionNameBeforeBind + "; });";
                }
                jsString += "$(document).ready(function() { onFocusIn" + this.GridControl.ClientID + "(); });";
            }
            else
            {
                // Without jQuery, the setup function is both assigned to window.onload and called
                // at once from the startup script, so it runs before and again after the page
                // load.
                jsString += "\nwindow.onload = onFocusIn" + this.GridControl.ClientID + ";\n";
                jsString += "\nonFocusIn" + this.GridControl.ClientID + "();\n";
            }

            // Style rules scoped to this grid's outer panel: CellReadOnly cells get ReadOnlyColor
            // as background, and cells with DN="n" are not displayed.
            Literal LitforFreezeCell = new Literal();
            LitforFreezeCell.Text += "<style type=\"text/css\">" + System.Environment.NewLine;
            LitforFreezeCell.Text += " #" + this.GridControl.ClientID + " td[CellReadOnly=true] { background-color:" + _ReadOnlyColor + "; }" + System.Environment.NewLine;
            LitforFreezeCell.Text += " #" + this.GridControl.ClientID + " td[DN=n] { display:none; }" + System.Environment.NewLine;
            LitforFreezeCell.Text += "</style>" + System.Environment.NewLine;
            this.Page.Header.Controls.Add(LitforFreezeCell);

            // The key includes the ClientID, so each grid on the page gets its own startup block.
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "UserGridJavaScript" + this.GridControl.ClientID, clientStartUpScript + "\n" + jsString, true);

        }

        /// <summary>
        /// Fills the three hidden fields with the amount, number and date column numbers as the
        /// client sees them, with unvisible columns removed. Each number drops by the count of
        /// unvisible columns below it. For example, AmountType "2~5" with UnvisibleColumns "3"
        /// gives "2~4". It reads the lists after setDataType has rewritten them.
        /// </summary>
        private void setDataTypeOfHidnField()
        {
            string strAmtColumns = "";
            string strNumColumns = "";
            string strDtColumns = "";
            string[] strAmtColsArr = null;
            string[] strNumColsArr = null;
            string[] strDtColsArr = null;
            string[] strhideColArr = null;
            int tempInt;

            if (this._AmountType != "")
            {
                strAmtColsArr = this._AmountType.Split('~');
            }
            if (this._NumberType != "")
            {
                strNumColsArr = this._NumberType.Split('~');
            }
            if (this._DateType != "")
            {
                strDtColsArr = this._DateType.Split('~');
            }
            // The UnvisibleColumns getter strips the tilde wrapping, or returns null when none are
            // set.
            if (this.UnvisibleColumns != null)
            {
                strhideColArr = this.UnvisibleColumns.Split('~');
            }

            int lessvalue = 0;
            int tempcolid;
            tempInt = 0;
            // tempInt holds the previous result, so an entry that maps to the same number as the
            // one just before it is not added twice.
            for (int i = 0; strAmtColsArr != null && i < strAmtColsArr.Length; i++)
            {
                lessvalue = 0;
                // Convert.ToInt16 requires every entry to be a whole number.
                tempcolid = Convert.ToInt16(strAmtColsArr[i]);
                for (int j = 0; strhideColArr != null && j < strhideColArr.Length; j++)
                {
                    if (Convert.ToInt16(strhideColArr[j]) < tempcolid)
                    {
                        lessvalue++;
                    }
                }
                if (tempInt != (Convert.ToInt16(strAmtColsArr[i]) - lessvalue))
                {
                    tempInt = Convert.ToInt16(strAmtColsArr[i]) - lessvalue;
                    strAmtColumns = strAmtColumns + "~" + (Convert.ToInt16(strAmtColsArr[i]) - lessvalue).ToString();
                }
            }
            tempInt = 0;
            for (int i = 0; strNumColsArr != null && i < strNumColsArr.Length; i++)
            {
                lessvalue = 0;
                tempcolid = Convert.ToInt16(strNumColsArr[i]);
                for (int j = 0; strhideColArr != null && j < strhideColArr.Length; j++)
                {
                    if (Convert.ToInt16(strhideColArr[j]) < tempcolid)
                    {
                        lessvalue++;
                    }
                }
                if (tempInt != (Convert.ToInt16(strNumColsArr[i]) - lessvalue))
                {
                    // A number column whose renumbered position is already an amount column is
                    // skipped, so one column never appears in both fields. The "~" added at the
                    // end lets the last amount entry match.
                    if (!(strAmtColumns + "~").Contains("~" + (Convert.ToInt16(strNumColsArr[i]) - lessvalue) + "~"))
                    {
                        tempInt = Convert.ToInt16(strNumColsArr[i]) - lessvalue;
                        strNumColumns = strNumColumns + "~" + (Convert.ToInt16(strNumColsArr[i]) - lessvalue).ToString();
                    }
                }
            }
            tempInt = 0;
            for (int i = 0; strDtColsArr != null && i < strDtColsArr.Length; i++)
            {
                lessvalue = 0;
                tempcolid = Convert.ToInt16(strDtColsArr[i]);
                for (int j = 0; strhideColArr != null && j < strhideColArr.Length; j++)
                {
                    if (Convert.ToInt16(strhideColArr[j]) < tempcolid)
                    {
                        lessvalue++;
                    }
                }
                if (tempInt != (Convert.ToInt16(strDtColsArr[i]) - lessvalue))
                {
                    tempInt = Convert.ToInt16(strDtColsArr[i]) - lessvalue;
                    strDtColumns = strDtColumns + "~" + (Convert.ToInt16(strDtColsArr[i]) - lessvalue).ToString();
                }
            }
            // Removes the leading "~" left by the appends.
            if (strAmtColumns.Length > 1)
            {
                strAmtColumns = strAmtColumns.Substring(1);
            }
            if (strNumColumns.Length > 1)
            {
                strNumColumns = strNumColumns.Substring(1);
            }
            if (strDtColumns.Length > 1)
            {
                strDtColumns = strDtColumns.Substring(1);
            }

            hddnAmountField.Value = strAmtColumns;
            hddnNumberField.Value = strNumColumns;
            hddnDateField.Value = strDtColumns;
        }

        /// <summary>
        /// Renumbers the total column list for the client. A listed column that is unvisible is
        /// dropped, and each later listed column shifts down by the count of dropped ones. For
        /// example, "2~3~6" with UnvisibleColumns "3" gives "2~5". The parameter has the same name
        /// as the field and shadows it.
        /// </summary>
        private string setTotalofColumnsString(string _TotalofColumns)
        {
            string tempTotalofColstr = "";
            string tempDecimalFmt = "";
            if (_TotalofColumns != null && _TotalofColumns != "")
            {
                string[] TotalofColumns = _TotalofColumns.Split('~');
                int sumVal = 0;
                for (int i = 0; i < TotalofColumns.Length; i++)
                {
                    if (!((_UnvisibleColumns).Contains("~" + TotalofColumns[i] + "~")))
                    {
                        tempTotalofColstr = tempTotalofColstr + "~" + (Convert.ToInt16(TotalofColumns[i]) - sumVal).ToString();
                    }
                    else
                    {
                        sumVal = sumVal + 1;
                    }
                }
                if (tempTotalofColstr.Length > 1)
                {
                    tempTotalofColstr = tempTotalofColstr.Substring(1);
                }
            }
            // Drops the decimal entries of unvisible columns. For example, "0~2~1" with column 2
            // unvisible gives "0~1".
            if (this._DecimalFormatStr != null && this._DecimalFormatStr != "")
            {
                string[] _DecimalFormat = this._DecimalFormatStr.Split('~');
                for (int i = 0; i < _DecimalFormat.Length; i++)
                {
                    if (!((_UnvisibleColumns).Contains("~" + (i + 1) + "~")))
                    {
                        tempDecimalFmt = tempDecimalFmt + "~" + _DecimalFormat[i].ToString();
                    }
                }
                if (tempDecimalFmt.Length > 1)
                {
                    tempDecimalFmt = tempDecimalFmt.Substring(1);
                    // Assigning through the DecimalFormat setter also replaces the _DecimalFormat
                    // array. This happens after the body and totals have been formatted with the
                    // full list.
                    DecimalFormat = tempDecimalFmt;
                }
            }
            return tempTotalofColstr;
        }

        /// <summary>
        /// Runs only when no DataSource was assigned, so a bound table is never replaced.
        /// </summary>
        private void createBlankDB()
        {
            if (_DataSource == null)
            {
                _DataSource = new DataTable();
                for (int i = 0; i < this._NoofColumns; i++)
                {
                    _DataSource.Columns.Add("", typeof(string));
                }
            }
        }

        /// <summary>
        /// Builds datatype ("1" for text-like, "0" for numeric, one per shown column) and rewrites
        /// the type lists. The tests run in order: DateType, StringType, NumberType, AmountType,
        /// BooleanType, then the column's .NET type, then TotalofColumns. The local names do not
        /// match the fields they feed: local BooleanType collects date columns for _DateType, and
        /// local StringType collects check-box columns for _BooleanType.
        /// </summary>
        private void setDataType()
        {
            int noCols = 0;
            string strDtype = "";
            string strDtypeTemp = "";

            string BooleanType = "";
            string NumberType = "";
            string StringType = "";

            // Wrapping in tildes makes Contains match whole numbers: "~12~" does not contain
            // "~2~".
            if (_DateType != "") _DateType = "~" + this._DateType + "~";
            if (_NumberType != "") _NumberType = "~" + this._NumberType + "~";
            if (_AmountType != "") _AmountType = "~" + this._AmountType + "~";
            if (_BooleanType != "") _BooleanType = "~" + this._BooleanType + "~";
            if (_StringType != "") _StringType = "~" + this._StringType + "~";
            if (_TotalofColumns != "") strDtypeTemp = "~" + this._TotalofColumns + "~";
            // noCols is an end index into the DataTable. For example, StartFromColumn 3 with
            // NoofColumns 4 gives indexes 2 to 5.
            if (NoofColumns == 0)
            {
                noCols = _DataSource.Columns.Count;
            }
            else
            {
                noCols = NoofColumns + (StartFromColumn - 1);
            }
            for (int i = StartFromColumn - 1; i < noCols; i++)
            {
                // i - (StartFromColumn - 1) + 1 turns the DataTable index into the column number
                // used by the settings; index 2 with StartFromColumn 3 gives 1.
                if (_DateType.Contains("~" + (i - (StartFromColumn - 1) + 1) + "~"))
                {
                    strDtype = strDtype + "~1";
                    BooleanType = BooleanType + "~" + (i - (StartFromColumn - 1) + 1);
                }
                else if (_StringType.Contains("~" + (i - (StartFromColumn - 1) + 1) + "~"))
                {
                    strDtype = strDtype + "~1";
                }
                else if (_NumberType.Contains("~" + (i - (StartFromColumn - 1) + 1) + "~"))
                {
                    strDtype = strDtype + "~0";
                    NumberType = NumberType + "~" + (i - (StartFromColumn - 1) + 1);
                }
                else if (_AmountType.Contains("~" + (i - (StartFromColumn - 1) + 1) + "~"))
                {
                    strDtype = strDtype + "~0";
                }
                else if (_BooleanType.Contains("~" + (i - (StartFromColumn - 1) + 1) + "~"))
                {
                    strDtype = strDtype + "~0";
                    StringType = StringType + "~" + (i - (StartFromColumn - 1) + 1);
                }
                else if (_DataSource.Columns[i].DataType == typeof(System.DateTime))
                {
                    // Without an explicit setting, the .NET type decides. For example, columns
                    // typed string, int, DateTime and bool give datatype "1~0~1~0", _NumberType
                    // "2", _DateType "3" and _BooleanType "4".
                    strDtype = strDtype + "~1";
                    BooleanType = BooleanType + "~" + (i - (StartFromColumn - 1) + 1);
                }
                else if (_DataSource.Columns[i].DataType == typeof(System.Boolean))
                {
                    strDtype = strDtype + "~0";
                    StringType = StringType + "~" + (i - (StartFromColumn - 1) + 1);
                }
                else if (_DataSource.Columns[i].DataType != typeof(System.String) && _DataSource.Columns[i].DataType != typeof(System.Char))
                {
                    strDtype = strDtype + "~0";
                    NumberType = NumberType + "~" + (i - (StartFromColumn - 1) + 1);
                }
                else if (strDtypeTemp.Contains("~" + (i - (StartFromColumn - 1) + 1) + "~"))
                {
                    NumberType = NumberType + "~" + (i - (StartFromColumn - 1) + 1);
                }
                else
                {
                    strDtype = strDtype + "~1";
                }
            }
            // The amount list is unwrapped again. The date, check-box and number lists are
            // replaced only when at least one column matched; otherwise they stay wrapped, which
            // later Contains tests still accept.
            if (_AmountType.StartsWith("~") && _AmountType.EndsWith("~"))
            {
                _AmountType = _AmountType.Substring(1, _AmountType.Length - 2);
            }
            if (BooleanType.Length > 1)
            {
                this._DateType = BooleanType.Substring(1);
            }

            if (StringType.Length > 1)
            {
                this._BooleanType = StringType.Substring(1);
            }
            if (NumberType.Length > 1)
            {
                this._NumberType = NumberType.Substring(1);
            }
            // Removes the leading "~" before the list is sent to the client.
            if (strDtype.Length > 1)
            {
                datatype = strDtype.Substring(1);
            }
        }

        /// <summary>
        /// Builds the body. It prepares list and combo boxes and the heading matrix, adds the
        /// heading row, then walks shown columns j and, inside that, every data row. On each pass
        /// it creates the frozen cell of column j, when j is within the first FreezeColumn shown
        /// columns, and the scrolling cell of column j + FreezeColumn. For example, with 5 columns
        /// and FreezeColumn 2, pass 0 makes columns 1 and 3, pass 1 makes 2 and 4, and pass 2 makes
        /// 5. Totals build up as cells are formatted.
        /// </summary>
        private Table createMainTable()
        {
            // Zero means all columns from StartFromColumn, and the count is kept for the rest of
            // the build.
            if (this._NoofColumns == 0)
            {
                this._NoofColumns = this._DataSource.Columns.Count - (StartFromColumn - 1);
            }

            TableRow tRow = new TableRow();

            tblspreadsheet.CellPadding = 0;
            tblspreadsheet.CellSpacing = 0;
            tblspreadsheet.CssClass = "spreadSheet";
            tblspreadsheet.Height = Unit.Percentage(100);
            tblspreadsheet.Width = Unit.Percentage(100);

            tblspreadsheet.BorderWidth = Unit.Pixel(1);
            tblspreadsheet.BorderStyle = BorderStyle.Solid;
            tblspreadsheet.BorderColor = System.Drawing.Color.Black;

            // The scrolling sheet takes the control's Height, or 240px when none is set.
            if (this.Height.Value != 0)
            {
                sheet.Style.Add(HtmlTextWriterStyle.Height, this.Height.ToString());
            }
            else
            {
                sheet.Style.Add(HtmlTextWriterStyle.Height, "240px");
            }

            string sheetHeight = "";
            if (this.Height.Value != 0)
            {
                sheetHeight = this.Height.ToString();
            }
            else
            {
                sheetHeight = "240px";
            }
            // The frozen and row-number panels are made 16px shorter than the sheet, for example
            // 240px becomes 224px. Height must be in pixels, because Convert.ToInt32 only accepts
            // the number left after "PX" is removed.
            if (Convert.ToInt32(sheetHeight.ToUpper().Replace("PX", "")) > 16)
            {
                sheetHeight = (Convert.ToInt32(sheetHeight.ToUpper().Replace("PX", "")) - 16).ToString() + "px";
            }

            #region "SetUp"
            // Builds the list boxes here only if initControl did not, for example when
            // ListToColumns was set after the children were created.
            if (_ListToColumns != null && listBox == null)
            {
                listBox = new ListBox[_ListToColumns.Length];
                for (int i = 0; _ListToColumns != null && i < _ListToColumns.Length; i++)
                {
                    listBox[i] = new ListBox();
                    if ((_ListToColumns[i].Trim() == "" ? 0 : Int32.Parse(_ListToColumns[i].Trim())) <= _FreezeColumn)
                    {
                        listBox[i].ID = "lstBoxFreeze" + _ListToColumns[i];
                    }
                    else if (Int32.Parse(_ListToColumns[i]) > _FreezeColumn)
                    {
                        listBox[i].ID = "lstBox" + _ListToColumns[i];
                    }
                    listBox[i].Style.Add(HtmlTextWriterStyle.Position, "absolute");
                    listBox[i].Style.Add(HtmlTextWriterStyle.Display, "none");
                    listBox[i].Style.Add(HtmlTextWriterStyle.ZIndex, "1002");
                    listBox[i].Attributes.Add("onchange", "setByMouse();");
                    listBox[i].Attributes.Add("onmouseout", "list_deSelect();");
                    listBox[i].Attributes.Add("onmouseup", "list_deSelect();");
                    listBox[i].Attributes.Add("onmousedown", "list_Select();");
                    listBox[i].Attributes.Add("onDblClick", "setVisibility(true);");
                    try
                    {
                        if (_ListHeight[i] != "" && _ListHeight[i] != "0")
                        {
                            listBox[i].Style.Add(HtmlTextWriterStyle.Height, _ListHeight[i] + "px");
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // Same fallback for combo boxes, with the same ID and handler rules as initControl.
            if (_ComboToColumns != null && cmbBox == null)
            {
                cmbBox = new DropDownList[_ComboToColumns.Length];
                for (int i = 0; _ComboToColumns != null && i < _ComboToColumns.Length; i++)
                {
                    cmbBox[i] = new DropDownList();
                    if (Int32.Parse(_ComboToColumns[i]) <= _FreezeColumn)
                    {
                        cmbBox[i].ID = "comboboxFreeze" + _ComboToColumns[i];
                    }
                    else if (Int32.Parse(_ComboToColumns[i]) > _FreezeColumn)
                    {
                        cmbBox[i].ID = "combobox" + _ComboToColumns[i];
                    }
                    cmbBox[i].Style.Add(HtmlTextWriterStyle.Position, "absolute");
                    cmbBox[i].Style.Add(HtmlTextWriterStyle.Display, "none");
                    cmbBox[i].Style.Add(HtmlTextWriterStyle.ZIndex, "1002");
                    cmbBox[i].Attributes.Add("onkeyup", "setCmbonKeyUp(this);");
                    cmbBox[i].Attributes.Add("onkeydown", "return setCmbonKeyDown(this, '" + this.hddnAmountField.ClientID + "','" + this.hddnNumberField.ClientID + "','" + this.hddnDateField.ClientID + "');");
                    cmbBox[i].Attributes.Add("onchange", "setCmbOnChange(this)");
                    cmbBox[i].Attributes.Add("onclick", "setCmbOnClick(this)");
                }
            }


            // The frozen block gets a computed pixel width only when no percentage setting is in
            // use.
            if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
            {
                calculateFreezeCellWidth();
            }

            #region "when any of the heading is not set then set first row as Column1, Column2, ..."
            // With no heading set, each DataTable column gets "Column" plus its 1-based position,
            // including columns before StartFromColumn.
            if (this._Top1RowHead == null && this._RowHeading == null)
            {
                for (int j = 0; j < this._DataSource.Columns.Count; j++)
                {
                    _Top1RowHead = _Top1RowHead + "~Column" + (j + 1);
                }
                _Top1RowHead = _Top1RowHead.Substring(1);
            }
            #endregion

            // #### RowHedaing initialization when it is not null
            if (_Top1RowHead != null)
            {
                // The matrix has one row per set heading string, and as many columns as the
                // longest split. For example, Top1RowHead "A~A~B" with Top2RowHead "x~y~z" gives a
                // [2, 3] matrix.
                _RowHeading = new string[setrowlen(this._Top1RowHead, this._Top2RowHead, this._Top3RowHead), setcollen(this._Top1RowHead, this._Top2RowHead, this._Top3RowHead)];
                setstring(_RowHeading, this._Top1RowHead, this._Top2RowHead, this._Top3RowHead);
            }

            #endregion

            // The heading row goes first. createColumnHeading also sets FixRows.
            tblspreadsheet.Rows.Add(createColumnHeading());

            TableCell tCell = new TableCell();
            TableCell tCell1 = new TableCell();
            TableCell tCell2 = new TableCell();

            TableRow temprow1 = new TableRow();
            TableRow temprow2 = new TableRow();
            TableRow temprow3 = new TableRow();

            // Frozen cells for column j and scrolling cells for column j + FreezeColumn are
            // appended in pass order, so each row's cells follow column order.
            int noofCols = this._NoofColumns;
            string[] fontStyle = null;

            if (_GridFontStyle != null)
            {
                fontStyle = _GridFontStyle.Split('~');
            }

            // Each list is wrapped as "~...~" so that "~n~" tests match whole column numbers.
            string Columnlist = ListToColumns;
            Columnlist = "~" + (Columnlist == null ? "" : Columnlist) + "~";
            string Columncombo = ComboToColumns;
            Columncombo = "~" + (Columncombo == null ? "" : Columncombo) + "~";
            btnTocol = ButtonToColumns;
            btnTocol = "~" + (btnTocol == null ? "" : btnTocol) + "~";

            // Read after setDataType, so Boolean-typed DataTable columns also become check-box
            // columns.
            chkType = _BooleanType;
            chkType = "~" + (chkType == null ? "" : chkType) + "~";

            string NumType = _NumberType;
            NumType = "~" + (NumType == null ? "" : NumType) + "~";
            string AmtType = _AmountType;
            AmtType = "~" + (AmtType == null ? "" : AmtType) + "~";
            string DtType = _DateType;
            DtType = "~" + (DtType == null ? "" : DtType) + "~";
            string TotalCols = _TotalofColumns;
            TotalCols = "~" + (TotalCols == null ? "" : TotalCols) + "~";
            string HideCols = _HideColumns;
            HideCols = "~" + (HideCols == null ? "" : HideCols) + "~";
            // j is a DataTable index that runs over the shown columns, from StartFromColumn - 1.
            for (int j = StartFromColumn - 1; j < noofCols + (StartFromColumn - 1); j++)
            {
                // Containers and panels are styled and filled only once, on the first pass.
                if (j == StartFromColumn - 1)
                {
                    // The row-number panel takes the reduced sheet height and hides overflow, so
                    // the client script can scroll it together with the sheet.
                    if (_ShowRowNumberHeading)
                    {
                        tCell.VerticalAlign = VerticalAlign.Top;
                        tCell.HorizontalAlign = HorizontalAlign.Left;
                        tCell.Width = Unit.Pixel(40);
                        rH.Style.Add(HtmlTextWriterStyle.Height, sheetHeight);
                        rH.Style.Add(HtmlTextWriterStyle.Width, "100%");
                        rH.Style.Add(HtmlTextWriterStyle.Overflow, "hidden");
                        rH.Style.Add(HtmlTextWriterStyle.Position, "relative");
                        rHT.CssClass = "rHT";
                        rHT.Attributes.Add("border", "1");
                        rHT.Style.Add(HtmlTextWriterStyle.Height, "1px");
                        rHT.CellPadding = 0;
                        rHT.CellSpacing = 0;
                    }

                    // Frozen block: a non-scrolling panel holding its own editor (txtAreaFreeze
                    // inside cellTextFreeze, z-index 999) and the fixed-layout table sTFreeze.
                    if (_FreezeColumn > 0)
                    {
                        tCell1 = new TableCell();
                        tCell1.VerticalAlign = VerticalAlign.Top;
                        tCell1.HorizontalAlign = HorizontalAlign.Left;

                        if (FreezeCellWidth != 0) tCell1.Width = Unit.Pixel(FreezeCellWidth);

                        sheetFreeze.Style.Add(HtmlTextWriterStyle.Height, sheetHeight);
                        sheetFreeze.Style.Add(HtmlTextWriterStyle.Overflow, "hidden");
                        sheetFreeze.Style.Add(HtmlTextWriterStyle.Position, "relative");
                        sheetFreeze.Style.Add("border-right", "1px solid black");
                        cellTextFreeze.Style.Add(HtmlTextWriterStyle.ZIndex, "999");
                        cellTextFreeze.Style.Add(HtmlTextWriterStyle.Position, "absolute");

                        cellTextFreeze.BorderWidth = Unit.Pixel(1);
                        cellTextFreeze.BorderStyle = BorderStyle.Solid;
                        cellTextFreeze.BorderColor = System.Drawing.Color.Black;

                        txtAreaFreeze.Rows = 1;
                        txtAreaFreeze.Style.Add(HtmlTextWriterStyle.BorderWidth, "0px");
                        txtAreaFreeze.Style.Add(HtmlTextWriterStyle.Overflow, "hidden");
                        txtAreaFreeze.Style.Add(HtmlTextWriterStyle.FontFamily, "Arial");
                        cellTextFreeze.Controls.Add(txtAreaFreeze);
                        sheetFreeze.Controls.Add(cellTextFreeze);

                        // The WordWrap classes come from the embedded stylesheet.
                        if (_WordWrap)
                        {
                            sTFreeze.CssClass = "sTWW";
                        }
                        else
                        {
                            sTFreeze.CssClass = "sT";
                        }

                        sTFreeze.Attributes.Add("border", "1");
                        sTFreeze.Style.Add(HtmlTextWriterStyle.Width, "100%");
                        sTFreeze.Style.Add("table-layout", "fixed");
                        sTFreeze.Style.Add(HtmlTextWriterStyle.Height, "1px");
                        sTFreeze.CellPadding = 0;
                        sTFreeze.CellSpacing = 0;

                    }
                    // The scrolling block exists whenever FreezeColumn is less than the
                    // DataTable's column count.
                    if (_FreezeColumn < _DataSource.Columns.Count)
                    {
                        tCell2 = new TableCell();
                        tCell2.VerticalAlign = VerticalAlign.Top;
                        tCell2.HorizontalAlign = HorizontalAlign.Left;

                        sheet.CssClass = "sheet";
                        cellText.Style.Add(HtmlTextWriterStyle.ZIndex, "999");
                        cellText.Style.Add(HtmlTextWriterStyle.Position, "absolute");

                        cellText.BorderWidth = Unit.Pixel(1);
                        cellText.BorderStyle = BorderStyle.Solid;
                        cellText.BorderColor = System.Drawing.Color.Black;

                        txtArea.Rows = 1;
                        txtArea.Style.Add(HtmlTextWriterStyle.BorderWidth, "0px");
                        txtArea.Style.Add(HtmlTextWriterStyle.Overflow, "hidden");
                        txtArea.Style.Add(HtmlTextWriterStyle.FontFamily, "Arial");
                        cellText.Controls.Add(txtArea);
                        sheet.Controls.Add(cellText);

                        if (_WordWrap)
                        {
                            sT.CssClass = "sTWW";
                        }
                        else
                        {
                            sT.CssClass = "sT";
                        }
                        sT.Attributes.Add("border", "1");
                        sT.Style.Add("table-layout", "fixed");
                        sT.Style.Add(HtmlTextWriterStyle.Height, "1px");
                        sT.CellPadding = 0;
                        sT.CellSpacing = 0;

                        // In percentage mode, sT takes UnfreezeColumnWidth percent.
                        if (_FreezeColumnWidth != 0 || _UnfreezeColumnWidth != 0 || _FreezeColumnPerCentwidth != null || _UnfreezeColumnPerCentwidth != null)
                        {
                            sT.Width = Unit.Percentage(_UnfreezeColumnWidth);
                        }
                    }

                    #region freeze Panel
                    // Both list panels start hidden, and the client script shows the boxes inside
                    // them.
                    lstPanelFreeze.Style.Add(HtmlTextWriterStyle.Display, "none");
                    lstPanel.Style.Add(HtmlTextWriterStyle.Display, "none");
                    if (_ListToColumns != null)
                    {     
                        for (int i = 0; i < _ListToColumns.Length; i++)
                        {
                            // Binds the i-th ListDataSource table to the i-th box. A missing
                            // source or table throws here, the empty catch skips it, and the box
                            // is placed without items.
                            try
                            {
                                listBox[i].DataSource = _ListDataSource.Tables[i];
                                listBox[i].DataValueField = _ListDataSource.Tables[i].Columns[0].ColumnName;
                                listBox[i].DataTextField = _ListDataSource.Tables[i].Columns[1].ColumnName;
                                listBox[i].DataBind();
                            }
                            catch
                            { 
                            }
                            //for Freeze columns
                            if (Int32.Parse(_ListToColumns[i]) <= _FreezeColumn)
                            {                               
                                // The Add moves the box out of this.Controls into the frozen or
                                // scrolling list panel.
                                lstPanelFreeze.Controls.Add(listBox[i]);
                            }
                            //for Unfreeze columns
                            if (Int32.Parse(_ListToColumns[i]) > _FreezeColumn)
                            {
                                lstPanel.Controls.Add(listBox[i]);
                            }
                        }
                    }

                    if (_FreezeColumn > 0)
                    {
                        tCell1.Controls.Add(lstPanelFreeze);
                    }

                    if (_FreezeColumn < _DataSource.Columns.Count)
                    {
                        tCell2.Controls.Add(lstPanel);
                    }

                    cmbPanelFreeze.Style.Add(HtmlTextWriterStyle.Display, "none");
                    cmbPanel.Style.Add(HtmlTextWriterStyle.Display, "none");
                    if (_ComboToColumns != null)
                    {
                        for (int i = 0; i < _ComboToColumns.Length; i++)
                        {
                            try
                            {
                                // Binds the i-th ComboDataSource table in the same way, and the
                                // empty catch skips a missing table.
                                cmbBox[i].DataSource = _ComboDataSource.Tables[i];
                                cmbBox[i].DataValueField = _ComboDataSource.Tables[i].Columns[0].ColumnName;
                                cmbBox[i].DataTextField = _ComboDataSource.Tables[i].Columns[1].ColumnName;
                                cmbBox[i].DataBind();
                            }
                            catch { }
                            if (Int32.Parse(_ComboToColumns[i]) <= _FreezeColumn)
                            {
                                lstPanelFreeze.Controls.Add(cmbBox[i]);
                            }
                            if (Int32.Parse(_ComboToColumns[i]) > _FreezeColumn)
                            {
                                cmbPanel.Controls.Add(cmbBox[i]);
                            }
                        }
                    }

                    if (_FreezeColumn > 0)
                    {
                        tCell1.Controls.Add(cmbPanelFreeze);
                    }

                    if (_FreezeColumn < _DataSource.Columns.Count)
                    {
                        tCell2.Controls.Add(cmbPanel);
                    }

                    #endregion
                }
                // For this pass: ist and iCt are the list and combo indexes of the frozen column;
                // iSt and iSct are those of the scrolling column j + FreezeColumn; jst and jSct
                // are the total slots. -1 means none.
                int ist = -1;
                int iSt = -1;
                int iCt = -1;
                int iSct = -1;
                int jst = -1;
                int jSct = -1;
                bool colhidden = false;
                bool Scolhidden = false;
                bool colunvisibl = false;
                bool Scolunvisibl = false;
                // colunvisibl applies to the frozen column and Scolunvisibl to the scrolling
                // column. An unvisible column gets no body cell at all.
                if (_UnvisibleColumns.Contains("~" + (j - (StartFromColumn - 1) + 1) + "~"))
                {
                    colunvisibl = true;
                }
                if (_UnvisibleColumns.Contains("~" + (j - (StartFromColumn - 1) + _FreezeColumn + 1) + "~"))
                {
                    Scolunvisibl = true;
                }
                #region Panel find
                // When a column is listed more than once, the last matching entry wins.
                for (int i = 0; _ListToColumns != null && i < _ListToColumns.Length; i++)
                {                  
                    if ((j - (StartFromColumn - 1) + 1) == Int32.Parse(_ListToColumns[i].Trim() != "" ? _ListToColumns[i].Trim() : "-1"))
                    {
                        ist = i;
                    }
                    if ((j - (StartFromColumn - 1) + _FreezeColumn + 1) == Int32.Parse(_ListToColumns[i].Trim() != "" ? _ListToColumns[i].Trim() : "-1"))
                    {
                        iSt = i;
                    }
                }
                for (int i = 0; _ComboToColumns != null && i < _ComboToColumns.Length; i++)
                {
                    if ((j - (StartFromColumn - 1) + 1) == Int32.Parse(_ComboToColumns[i].Trim() != "" ? _ComboToColumns[i].Trim() : "-1"))
                    {
                        iCt = i;
                    }
                    if ((j - (StartFromColumn - 1) + _FreezeColumn + 1) == Int32.Parse(_ComboToColumns[i].Trim() != "" ? _ComboToColumns[i].Trim() : "-1"))
                    {
                        iSct = i;
                    }
                }
                #endregion

                // Finds which total slot each of the two columns feeds.
                for (int j1 = 0; totofcol != null && j1 < totofcol.Length; j1++)
                {
                    if ((j - (StartFromColumn - 1) + 1) == Int32.Parse(totofcol[j1].Trim() != "" ? totofcol[j1].Trim() : "-1"))
                    {
                        jst = j1;
                    }
                    if ((j - (StartFromColumn - 1) + _FreezeColumn + 1) == Int32.Parse(totofcol[j1].Trim() != "" ? totofcol[j1].Trim() : "-1"))
                    {
                        jSct = j1;
                    }
                }
                // Hidden columns still get a cell, but it is marked DN="n" further down.
                if (HideCols.Contains("~" + (j - (StartFromColumn - 1) + 1) + "~"))
                {
                    colhidden = true;
                }
                if (HideCols.Contains("~" + (j - (StartFromColumn - 1) + _FreezeColumn + 1) + "~"))
                {
                    Scolhidden = true;
                }

                // Walks every DataTable row, including the blank padding rows.
                for (int i = 0; i < _DataSource.Rows.Count; i++)
                {
                    // RowIdColumn is an absolute 1-based index, so RowIdColumn 1 always reads the
                    // first DataTable column.
                    string RowId = _DataSource.Rows[i][_RowIdColumn - 1].ToString().Trim();
                    bool indentrow = false;
                    // Any non-blank value in InnerColumn marks the row for indenting.
                    if (_InnerColumn != null && _DataSource.Columns.Contains(_InnerColumn))
                    {
                        if (_DataSource.Rows[i][_InnerColumn].ToString().Trim() != "")
                        {
                            indentrow = true;
                        }
                    }
                    bool excludeTotal = false;
                    // A DBNull value counts as not excluded.
                    if (_ExcludeTotal != null && _DataSource.Rows[i][_ExcludeTotal] != DBNull.Value && Convert.ToBoolean(_DataSource.Rows[i][_ExcludeTotal]))
                    {
                        excludeTotal = true;
                    }
                    bool fontbold = false;
                    if (_FontStyleColumn != null && _DataSource.Columns.Contains(_FontStyleColumn))
                    {
                        // TryParse leaves fontbold false for anything that is not a boolean text.
                        bool.TryParse(_DataSource.Rows[i][_DataSource.Columns.IndexOf(_FontStyleColumn)].ToString(), out fontbold);
                    }

                    string[] rowStyle = null;
                    // An empty style value gives null, so no row style is applied.
                    if (_RowStyleColumn != null && _DataSource.Columns.Contains(_RowStyleColumn) && !string.IsNullOrEmpty(_DataSource.Rows[i][_DataSource.Columns.IndexOf(_RowStyleColumn)].ToString()))
                    {
                        rowStyle = _DataSource.Rows[i][_DataSource.Columns.IndexOf(_RowStyleColumn)].ToString().Split('~');
                    }
                    // Row numbers are added on the first pass only, one per data row, starting at
                    // 1.
                    if (_ShowRowNumberHeading && j == StartFromColumn - 1)
                    {
                        temprow1 = new TableRow();
                        TableCell rowNumberCell = new TableCell();
                        rowNumberCell.CssClass = "rH";
                        rowNumberCell.Text = (i + 1).ToString();
                        temprow1.Cells.Add(rowNumberCell);
                        rHT.Rows.Add(temprow1);
                    }
                    // Frozen cell of column j, made only while j is inside the frozen block and
                    // the column is not unvisible.
                    if ((j - (StartFromColumn - 1)) < _FreezeColumn && colunvisibl != true)
                    {
                        TableCell sTFcell = new TableCell();
                        // In optimized mode only the first row's cells carry ColId, and RowId goes
                        // on the row element instead.
                        if (_IsOptimized == false)
                        {
                            sTFcell.Attributes.Add("RowId", RowId);
                            sTFcell.Attributes.Add("ColId", _DataSource.Columns[j].ColumnName);
                        }
                        else if (i == 0)
                        {
                            sTFcell.Attributes.Add("ColId", _DataSource.Columns[j].ColumnName);
                        }

                        // The grid font comes first. The row style and the bold flag below add to
                        // it and override it.
                        if (fontStyle != null)
                        {
                            if (fontStyle.Length > 0)
                            {
                                sTFcell.Style.Add(HtmlTextWriterStyle.FontFamily, fontStyle[0]);
                            }
                            if (fontStyle.Length > 1)
                            {
                                if (fontStyle[1].IndexOf("pt", StringComparison.CurrentCultureIgnoreCase) < 0)
                                {
                                    sTFcell.Style.Add(HtmlTextWriterStyle.FontSize, fontStyle[1] + "pt");
                                }
                                else
                                {
                                    sTFcell.Style.Add(HtmlTextWriterStyle.FontSize, fontStyle[1]);
                                }
                            }
                            if (fontStyle.Length > 2)
                            {
                                sTFcell.Style.Add(HtmlTextWriterStyle.FontWeight, fontStyle[2]);
                            }
                        }

                        // Row style parts in order: text colour, background, weight, size, family.
                        if (rowStyle != null && rowStyle.Length > 0)
                        {
                            if (String.IsNullOrEmpty(rowStyle[0]) == false)
                            {
                                sTFcell.Style.Add(HtmlTextWriterStyle.Color, rowStyle[0]);
                            }
                            if (rowStyle.Length > 1 && String.IsNullOrEmpty(rowStyle[1]) == false)
                            {
                                sTFcell.Style.Add(HtmlTextWriterStyle.BackgroundColor, rowStyle[1]);
                            }
                            if (rowStyle.Length > 2 && String.IsNullOrEmpty(rowStyle[2]) == false)
                            {
                                sTFcell.Style.Add(HtmlTextWriterStyle.FontWeight, rowStyle[2]);
                            }
                            if (rowStyle.Length > 3 && String.IsNullOrEmpty(rowStyle[3]) == false)
                            {
                                sTFcell.Style.Add(HtmlTextWriterStyle.FontSize, rowStyle[3]);
                            }
                            if (rowStyle.Length > 4 && String.IsNullOrEmpty(rowStyle[4]) == false)
                            {
                                sTFcell.Style.Add(HtmlTextWriterStyle.FontFamily, rowStyle[4]);
                            }

                        }

                        // FontStyleColumn true makes every cell of the row bold, whatever the
                        // earlier weights were.
                        if (fontbold)
                        {
                            sTFcell.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");                            
                        }

                        // Indentation applies only to the first shown column.
                        if ((j - (StartFromColumn - 1)) == 0)
                        {
                            if (indentrow)
                            {
                                sTFcell.Style.Add(HtmlTextWriterStyle.PaddingLeft, "20px");
                            }
                        }

                        // The annexure lookup sits in a try, so a failure leaves only the
                        // currYearAmt attribute.
                        if (curryearindx == j)
                        {
                            sTFcell.Attributes.Add("currYearAmt", "true");
                            try
                            {
                                if (this.Annexureindx != -1)
                                {
                                    sTFcell.Attributes.Add("AnnexureID", _DataSource.Rows[i][Annexureindx].ToString());
                                    if (_DataSource.Rows[i][Annexureindx].ToString() != "" && _DataSource.Rows[i][Annexureindx].ToString() != "0")
                                    {
                                        sTFcell.Style.Add(HtmlTextWriterStyle.BackgroundColor, "CornflowerBlue");
                                    }
                                }
                            }
                            catch { }
                        }

                        // The alignment class set here takes priority over the type-based defaults
                        // below, which check for an empty CssClass.
                        if (_ColumnAlign != null && _ColumnAlign.Length > (j - (StartFromColumn - 1)) && _ColumnAlign[j - (StartFromColumn - 1)].Trim() != "")
                        {
                            if (_ColumnAlign[j - (StartFromColumn - 1)].Trim() == "L")
                            {
                                sTFcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tal";
                            }
                            else if (_ColumnAlign[j - (StartFromColumn - 1)].Trim() == "R")
                            {
                                sTFcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tar";
                            }
                            else if (_ColumnAlign[j - (StartFromColumn - 1)].Trim() == "C")
                            {
                                sTFcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tac";
                            }
                        }

                        // Selects the item whose value equals the cell value. When the selection
                        // matches, the cell shows the item text and keeps the value in ListId;
                        // otherwise it shows the raw value.
                        if (ist != -1)
                        {
                            listBox[ist].SelectedValue = _DataSource.Rows[i][j].ToString().Trim();
                            if (listBox[ist].SelectedValue != "" && listBox[ist].SelectedValue == _DataSource.Rows[i][j].ToString().Trim())
                            {
                                sTFcell.Text = listBox[ist].SelectedItem.Text;
                                sTFcell.Attributes.Add("ListId", listBox[ist].SelectedValue);
                            }
                            else
                            {
                                sTFcell.Text = _DataSource.Rows[i][j].ToString().Trim();
                            }
                        }
                        else if (iCt != -1)
                        {
                            // Combo cells also get isComboExist="true", so the client script can
                            // tell them from list cells.
                            sTFcell.Attributes.Add("isComboExist", "true");
                            cmbBox[iCt].SelectedValue = _DataSource.Rows[i][j].ToString().Trim();
                            if (cmbBox[iCt].SelectedValue != "" && cmbBox[iCt].SelectedValue == _DataSource.Rows[i][j].ToString().Trim())
                            {
                                sTFcell.Text = cmbBox[iCt].SelectedItem.Text;
                                sTFcell.Attributes.Add("ListId", cmbBox[iCt].SelectedValue);
                            }
                            else
                            {
                                sTFcell.Text = _DataSource.Rows[i][j].ToString().Trim();
                            }
                        }
                        else
                        {
                            sTFcell.Text = _DataSource.Rows[i][j].ToString().Trim();
                        }

                        // The text is encoded before number formatting, and an empty value becomes
                        // "&nbsp;". The total code below reads "&nbsp;" as zero.
                        sTFcell.Text = formatStr(sTFcell.Text);

                        // Check-box and button columns skip type formatting and totals; their
                        // column number is relative to StartFromColumn.
                        if (CreateChk_Or_Btn_toCell(sTFcell, (j - (StartFromColumn - 1) + 1)) == false)
                        {
                            // formatAmt gets the index relative to StartFromColumn, which is also
                            // its DecimalFormat position.
                            if (AmtType.Contains("~" + (j - (StartFromColumn - 1) + 1) + "~"))
                            {
                                sTFcell.Text = formatAmt(sTFcell.Text, (j - (StartFromColumn - 1)));
                                if (sTFcell.CssClass == "")
                                {
                                    sTFcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tar";
                                }
                            }
                            else if (NumType.Contains("~" + (j - (StartFromColumn - 1) + 1) + "~"))
                            {
                                sTFcell.Text = formatNum(sTFcell.Text, (j - (StartFromColumn - 1)));
                                if (sTFcell.CssClass == "")
                                {
                                    sTFcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tar";
                                }
                            }
                            else if (DtType.Contains("~" + (j - (StartFromColumn - 1) + 1) + "~"))
                            {
                                try
                                {
                                    // Text that Convert.ToDateTime rejects, such as "&nbsp;",
                                    // stays as it is.
                                    sTFcell.Text = System.Convert.ToDateTime(sTFcell.Text).ToString("dd-MMM-yyyy");
                                }
                                catch { }
                                if (sTFcell.CssClass == "")
                                {
                                    sTFcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tac";
                                }
                            }
                            else
                            {
                                if (sTFcell.CssClass == "")
                                {
                                    sTFcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tal";
                                }
                            }

                            // Sums use the cell text after formatting; "&nbsp;" adds 0, and text
                            // that double.Parse rejects adds nothing, because the catch is empty.
                            if (jst >= 0)
                            {
                                if (excludeTotal == false)
                                {
                                    try
                                    {
                                        ArrrayTotalofColumns[jst] += (sTFcell.Text.ToString() == "&nbsp;" ? 0 : double.Parse(sTFcell.Text.ToString()));
                                    }
                                    catch { }
                                }
                                else
                                {
                                    sTFcell.Attributes.Add("Exclude", "true");
                                }
                            }
                        }
                        else if (sTFcell.CssClass == "")
                        {
                            sTFcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tac";
                        }

                        // With WordWrap on, only the first row's cells get a width, which sets the
                        // column width for the fixed-layout table.
                        if (colhidden)
                        {
                            sTFcell.Attributes.Add("DN", "n");
                        }
                        else if (i == 0 || _WordWrap != true)
                        {
                            // A missing or non-numeric width means 100px. Wrapped cells lose 2px
                            // from 100 upwards and 1px below, so 100 becomes 98 and 80 becomes 79.
                            if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                            {
                                int cwidth = 100;
                                if (_ColumnWidth != null && _ColumnWidth.Length > (j - (StartFromColumn - 1)) && _ColumnWidth[j - (StartFromColumn - 1)] != "")
                                {
                                    if (Int32.TryParse(_ColumnWidth[j - (StartFromColumn - 1)], out cwidth) == false)
                                    {
                                        cwidth = 100;
                                    }
                                }
                                if (sTFcell.CssClass.Contains("cDWW"))
                                {
                                    //if column width is less than 100, then should not subtract, as is spoiling the border width using color
                                    if (cwidth >= 100) {
                                        cwidth -= 2;
                                    }
                                    else {
                                        cwidth -= 1;
                                    }
                                }
                                sTFcell.Width = Unit.Pixel(cwidth);
                            }
                            else
                            {
                                // In percentage mode the width comes from FreezeColumnPerCentwidth
                                // at the column's position in the frozen block.
                                sTFcell.Width = Unit.Percentage(Int32.Parse(_FreezeColumnPerCentwidth[j - (StartFromColumn - 1)]));
                            }
                        }

                        // A read-only column also disables its check box, button or link, so it
                        // cannot be clicked either.
                        if (_ReadOnlyColumns.Contains("~" + (j - (StartFromColumn - 1) + 1) + "~"))
                        {
                            sTFcell.Attributes.Add("CellReadOnly", "true");
                            if (sTFcell.HasControls())
                            {
                                Type objCtrlType = sTFcell.Controls[0].GetType();
                                if (objCtrlType == typeof(CheckBox))
                                {
                                    CheckBox tempObjCheckbox = (CheckBox)sTFcell.Controls[0];
                                    tempObjCheckbox.Attributes.Add("disabled", "true");
                                }
                                else if (objCtrlType == typeof(HtmlButton))
                                {
                                    HtmlButton tempObjButton = (HtmlButton)sTFcell.Controls[0];
                                    tempObjButton.Attributes.Add("disabled", "true");
                                }
                                else if (objCtrlType == typeof(HtmlAnchor))
                                {
                                    HtmlAnchor tempObjButton = (HtmlAnchor)sTFcell.Controls[0];
                                    tempObjButton.Attributes.Add("disabled", "true");
                                }

                            }
                        }
                        // The first pass creates row i, and later passes append to it.
                        if (sTFreeze.Rows.Count < (i + 1))
                        {

                            temprow2 = new TableRow();
                            // In optimized mode RowId sits once on each row instead of on every
                            // cell.
                            if (_IsOptimized == true)
                            {
                                temprow2.Attributes.Add("RowId", RowId);
                            }
                            temprow2.Cells.Add(sTFcell);
                            sTFreeze.Rows.Add(temprow2);
                        }
                        else
                        {
                            sTFreeze.Rows[i].Cells.Add(sTFcell);
                        }
                    }

                    // Scrolling cell of column j + FreezeColumn, made while that index is within
                    // the shown range and the column is not unvisible. The steps below mirror the
                    // frozen cell, using that column's number for every setting.
                    if ((j + _FreezeColumn) < (noofCols + (StartFromColumn - 1)) && Scolunvisibl != true)
                    {
                        TableCell sTcell = new TableCell();
                        if (_IsOptimized == false)
                        {
                            sTcell.Attributes.Add("RowId", RowId);
                            sTcell.Attributes.Add("ColId", _DataSource.Columns[j + _FreezeColumn].ColumnName);
                        }
                        else if (i == 0)
                        {
                            sTcell.Attributes.Add("ColId", _DataSource.Columns[j + _FreezeColumn].ColumnName);
                        }
                        if (fontStyle != null)
                        {
                            if (fontStyle.Length > 0)
                            {
                                sTcell.Style.Add(HtmlTextWriterStyle.FontFamily, fontStyle[0]);
                            }
                            if (fontStyle.Length > 1)
                            {
                                if (fontStyle[1].IndexOf("pt", StringComparison.CurrentCultureIgnoreCase) < 0)
                                {
                                    sTcell.Style.Add(HtmlTextWriterStyle.FontSize, fontStyle[1] + "pt");
                                }
                                else
                                {
                                    sTcell.Style.Add(HtmlTextWriterStyle.FontSize, fontStyle[1]);
                                }
                            }
                            if (fontStyle.Length > 2)
                            {
                                sTcell.Style.Add(HtmlTextWriterStyle.FontWeight, fontStyle[2]);
                            }
                        }

                        if (rowStyle != null && rowStyle.Length > 0)
                        {
                            if (String.IsNullOrEmpty(rowStyle[0]) == false)
                            {
                                sTcell.Style.Add(HtmlTextWriterStyle.Color, rowStyle[0]);
                            }
                            if (rowStyle.Length > 1 && String.IsNullOrEmpty(rowStyle[1]) == false)
                            {
                                sTcell.Style.Add(HtmlTextWriterStyle.BackgroundColor, rowStyle[1]);
                            }
                            if (rowStyle.Length > 2 && String.IsNullOrEmpty(rowStyle[2]) == false)
                            {
                                sTcell.Style.Add(HtmlTextWriterStyle.FontWeight, rowStyle[2]);
                            }
                            if (rowStyle.Length > 3 && String.IsNullOrEmpty(rowStyle[3]) == false)
                            {
                                sTcell.Style.Add(HtmlTextWriterStyle.FontSize, rowStyle[3]);
                            }
                            if (rowStyle.Length > 4 && String.IsNullOrEmpty(rowStyle[4]) == false)
                            {
                                sTcell.Style.Add(HtmlTextWriterStyle.FontFamily, rowStyle[4]);
                            }

                        }

                        if (fontbold)
                        {
                            sTcell.Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
                        }

                        // Indentation applies here only when FreezeColumn is 0, so the first shown
                        // column sits in this block.
                        if ((j - (StartFromColumn - 1) + _FreezeColumn) == 0)
                        {
                            if (indentrow)
                            {
                                sTcell.Style.Add(HtmlTextWriterStyle.PaddingLeft, "20px");
                            }
                        }

                        // The current-year and annexure marking works as for frozen cells.
                        if (curryearindx == (j + _FreezeColumn))
                        {
                            sTcell.Attributes.Add("currYearAmt", "true");
                            try
                            {
                                if (this.Annexureindx != -1)
                                {
                                    sTcell.Attributes.Add("AnnexureID", _DataSource.Rows[i][Annexureindx].ToString());
                                    if (_DataSource.Rows[i][Annexureindx].ToString() != "" && _DataSource.Rows[i][Annexureindx].ToString() != "0")
                                    {
                                        sTcell.Style.Add(HtmlTextWriterStyle.BackgroundColor, "CornflowerBlue");
                                    }
                                }
                            }
                            catch { }
                        }

                        // The alignment array is indexed at the scrolling column's position from
                        // StartFromColumn.
                        if (_ColumnAlign != null && _ColumnAlign.Length > (j - (StartFromColumn - 1)) + _FreezeColumn && _ColumnAlign[(j - (StartFromColumn - 1)) + _FreezeColumn].Trim() != "")
                        {
                            if (_ColumnAlign[(j - (StartFromColumn - 1)) + _FreezeColumn].Trim() == "L")
                            {
                                sTcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tal";
                            }
                            else if (_ColumnAlign[(j - (StartFromColumn - 1)) + _FreezeColumn].Trim() == "R")
                            {
                                sTcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tar";
                            }
                            else if (_ColumnAlign[(j - (StartFromColumn - 1)) + _FreezeColumn].Trim() == "C")
                            {
                                sTcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tac";
                            }
                        }

                        // List and combo lookup works as for frozen cells, using iSt and iSct.
                        if (iSt != -1)
                        {
                            listBox[iSt].SelectedValue = _DataSource.Rows[i][j + _FreezeColumn].ToString().Trim();
                            if (listBox[iSt].SelectedValue != "" && listBox[iSt].SelectedValue == _DataSource.Rows[i][j + _FreezeColumn].ToString().Trim())
                            {
                                sTcell.Text = listBox[iSt].SelectedItem.Text;
                                sTcell.Attributes.Add("ListId", listBox[iSt].SelectedValue);
                            }
                            else
                            {
                                sTcell.Text = _DataSource.Rows[i][j + _FreezeColumn].ToString().Trim();
                            }
                        }
                        else if (iSct != -1)
                        {
                            sTcell.Attributes.Add("isComboExist", "true");
                            cmbBox[iSct].SelectedValue = _DataSource.Rows[i][j + _FreezeColumn].ToString().Trim();
                            if (cmbBox[iSct].SelectedValue != "" && cmbBox[iSct].SelectedValue == _DataSource.Rows[i][j + _FreezeColumn].ToString().Trim())
                            {
                                sTcell.Text = cmbBox[iSct].SelectedItem.Text;
                                sTcell.Attributes.Add("ListId", cmbBox[iSct].SelectedValue);
                            }
                            else
                            {
                                sTcell.Text = _DataSource.Rows[i][j + _FreezeColumn].ToString().Trim();
                            }
                        }
                        else
                        {
                            sTcell.Text = _DataSource.Rows[i][j + _FreezeColumn].ToString().Trim();
                        }

                        sTcell.Text = formatStr(sTcell.Text);

                        // The column number passed here is that of the scrolling column, j -
                        // (StartFromColumn - 1) + FreezeColumn + 1.
                        if (CreateChk_Or_Btn_toCell(sTcell, (j - (StartFromColumn - 1) + _FreezeColumn + 1)) == false)
                        {
                            if (AmtType.Contains("~" + (j - (StartFromColumn - 1) + _FreezeColumn + 1) + "~"))
                            {
                                sTcell.Text = formatAmt(sTcell.Text, (j - (StartFromColumn - 1) + _FreezeColumn));
                                if (sTcell.CssClass == "")
                                {
                                    sTcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tar";
                                }
                            }
                            else if (NumType.Contains("~" + (j - (StartFromColumn - 1) + _FreezeColumn + 1) + "~"))
                            {
                                sTcell.Text = formatNum(sTcell.Text, (j - (StartFromColumn - 1) + _FreezeColumn));
                                if (sTcell.CssClass == "")
                                {
                                    sTcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tar";
                                }
                            }
                            else if (DtType.Contains("~" + (j - (StartFromColumn - 1) + _FreezeColumn + 1) + "~"))
                            {
                                try
                                {
                                    sTcell.Text = System.Convert.ToDateTime(sTcell.Text).ToString("dd-MMM-yyyy");
                                }
                                catch { }
                                if (sTcell.CssClass == "")
                                {
                                    sTcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tac";
                                }
                            }
                            else
                            {
                                if (sTcell.CssClass == "")
                                {
                                    sTcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tal";
                                }
                            }

                            if (jSct >= 0)
                            {
                                if (excludeTotal == false)
                                {
                                    try
                                    {
                                        // Sums the scrolling column into its own total slot.
                                        ArrrayTotalofColumns[jSct] += (sTcell.Text.ToString() == "&nbsp;" ? 0 : double.Parse(sTcell.Text.ToString()));
                                    }
                                    catch { }
                                }
                                else
                                {
                                    sTcell.Attributes.Add("Exclude", "true");
                                }
                            }
                        }
                        else if (sTcell.CssClass == "")
                        {
                            sTcell.CssClass = (_WordWrap ? "cDWW" : "cD") + " tac";
                        }

                        // Hidden and width handling works as for frozen cells.
                        if (Scolhidden)
                        {
                            sTcell.Attributes.Add("DN", "n");
                        }
                        else if (i == 0 || _WordWrap != true)
                        {
                            if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                            {
                                int cwidth = 100;
                                if (_ColumnWidth != null && _ColumnWidth.Length > (j - (StartFromColumn - 1) + _FreezeColumn) && _ColumnWidth[(j - (StartFromColumn - 1)) + _FreezeColumn] != "")
                                {
                                    if (Int32.TryParse(_ColumnWidth[(j - (StartFromColumn - 1)) + _FreezeColumn], out cwidth) == false)
                                    {
                                        cwidth = 100;
                                    }
                                }
                                if (sTcell.CssClass.Contains("cDWW"))
                                {
                                    //if column width is less than 100, then should not subtract, as is spoiling the border width using color
                                    if (cwidth >= 100)
                                    {
                                        cwidth -= 2;
                                    }
                                    else
                                    {
                                        cwidth -= 1;
                                    }
                                }
                                sTcell.Width = Unit.Pixel(cwidth);
                            }
                            else
                            {
                                // In percentage mode the index is 0 for the first scrolling
                                // column, because this cell belongs to column j + FreezeColumn.
                                sTcell.Width = Unit.Percentage(Int32.Parse(_UnfreezeColumnPerCentwidth[j - (StartFromColumn - 1)]));
                            }
                        }

                        if (_ReadOnlyColumns.Contains("~" + (j - (StartFromColumn - 1) + _FreezeColumn + 1) + "~"))
                        {
                            sTcell.Attributes.Add("CellReadOnly", "true");
                            if (sTcell.HasControls())
                            {
                                Type objCtrlType = sTcell.Controls[0].GetType();
                                if (objCtrlType == typeof(CheckBox))
                                {
                                    CheckBox tempObjCheckbox = (CheckBox)sTcell.Controls[0];
                                    tempObjCheckbox.Attributes.Add("disabled", "true");
                                }
                                else if (objCtrlType == typeof(HtmlButton))
                                {
                                    HtmlButton tempObjButton = (HtmlButton)sTcell.Controls[0];
                                    tempObjButton.Attributes.Add("disabled", "true");
                                }
                                else if (objCtrlType == typeof(HtmlAnchor))
                                {
                                    HtmlAnchor tempObjButton = (HtmlAnchor)sTcell.Controls[0];
                                    tempObjButton.Attributes.Add("disabled", "true");
                                }
                            }
                        }
                        // Rows of sT are created and filled in the same order as those of
                        // sTFreeze, so row i lines up in both tables.
                        if (sT.Rows.Count < (i + 1))
                        {
                            temprow3 = new TableRow();
                            if (_IsOptimized == true)
                            {
                                temprow3.Attributes.Add("RowId", RowId);
                            }
                            temprow3.Cells.Add(sTcell);
                            sT.Rows.Add(temprow3);
                        }
                        else
                        {
                            sT.Rows[i].Cells.Add(sTcell);
                        }
                    }
                }
            }

            // Assembles the body row from the row-number cell, the frozen cell and the scrolling
            // cell, in that order.
            if (_ShowRowNumberHeading)
            {
                rH.Controls.Add(rHT);
                tCell.Controls.Add(rH);
                tRow.Cells.Add(tCell);
            }
            // The table is added to its sheet only now, after the editor panel, so in the markup
            // the editor comes before the rows.
            if (_FreezeColumn > 0)
            {

                sheetFreeze.Controls.Add(sTFreeze);

                tCell1.Controls.Add(sheetFreeze);
                tRow.Cells.Add(tCell1);
            }
            if (_FreezeColumn < _DataSource.Columns.Count)
            {

                sheet.Controls.Add(sT);
                tCell2.Controls.Add(sheet);
                tRow.Cells.Add(tCell2);
            }
            tblspreadsheet.Rows.Add(tRow);
            // _TotalofColumns still holds the original list here, because setTotalofColumnsString
            // runs after createMainTable.
            if (this._TotalofColumns != null && this._TotalofColumns != "")
            {
                tblspreadsheet.Rows.Add(createTotalofColumns(AmtType, NumType));
            }
            return tblspreadsheet;
        }

        /// <summary>
        /// Counts heading rows: 0 without a first row, otherwise 1, plus 1 for each of the second
        /// and third rows that is set.
        /// </summary>
        private int setrowlen(string tr1, string tr2, string tr3)
        {
            int returnvalue = 0;
            if (tr1 != null)
            {
                returnvalue = returnvalue + 1;
                if (tr2 != null)
                {
                    returnvalue = returnvalue + 1;
                }
                if (tr3 != null)
                {
                    returnvalue = returnvalue + 1;
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Returns the entry count of the longest heading string. For example, "A~B~C" and "x~y"
        /// give 3.
        /// </summary>
        private int setcollen(string tr1, string tr2, string tr3)
        {
            string[] stringrow;
            int numrow1 = 0;
            int numrow2 = 0;
            int numrow3 = 0;
            if (tr1 != null)
            {
                stringrow = tr1.Split('~');
                numrow1 = stringrow.Length;
                if (tr2 != null)
                {
                    stringrow = tr2.Split('~');
                    numrow2 = stringrow.Length;
                }
                if (tr3 != null)
                {
                    stringrow = tr3.Split('~');
                    numrow3 = stringrow.Length;
                }
            }
            int gettopvalue;
            if (numrow1 > numrow2)
            {
                if (numrow1 > numrow3)
                {
                    gettopvalue = numrow1;
                }
                else
                {
                    gettopvalue = numrow3;
                }
            }
            else if (numrow2 > numrow3)
            {
                gettopvalue = numrow2;
            }
            else
            {
                gettopvalue = numrow3;
            }
            return gettopvalue;
        }

        /// <summary>
        /// Each string fills a fixed matrix row: 0, 1 or 2. Shorter rows leave null in their
        /// remaining cells.
        /// </summary>
        private void setstring(string[,] headstring, string tr1, string tr2, string tr3)
        {
            string[] stringrow;
            if (tr1 != null)
            {
                stringrow = tr1.Split('~');
                setarraystring(headstring, 0, stringrow);
                if (tr2 != null)
                {
                    stringrow = tr2.Split('~');
                    setarraystring(headstring, 1, stringrow);
                }
                if (tr3 != null)
                {
                    stringrow = tr3.Split('~');
                    setarraystring(headstring, 2, stringrow);
                }
            }
        }

        /// <summary>
        /// Copies the split texts into row insertinto, from column 0.
        /// </summary>
        private void setarraystring(string[,] headstring, int insertinto, string[] stringrow)
        {
            for (int i = 0; i < stringrow.Length; i++)
            {
                headstring[insertinto, i] = stringrow[i];
            }
        }

        /// <summary>
        /// Builds the heading row of the outer table: an optional "S. No" cell, a cell holding
        /// tblHeadFreeze for the frozen columns, and a cell holding tblHead in PanelHead for the
        /// rest. For each heading row it walks the columns, skipping unvisible and hidden ones. A
        /// text equal to the one above is left out, because a row span covers it. Equal texts to
        /// the right widen the cell with a column span and a summed width.
        /// </summary>
        private TableRow createColumnHeading()
        {
            int lenColumns = 1;
            int lenRows = 1;
            int totallen = 0;

            TableRow tempRow = new TableRow();

            TableCell tempCell = new TableCell();
            TableCell tempCell1 = new TableCell();

            string[] fontStyle = null;
            string getvalue;

            if (_HeadFontStyle != null)
            {
                fontStyle = _HeadFontStyle.Split('~');
            }

            // The heading colours go on the row element. A fourth HeadFontStyle part replaces
            // HeadingColor.
            tempRow.Style.Add(HtmlTextWriterStyle.BackgroundColor, _HeadingBGColor);
            tempRow.Style.Add(HtmlTextWriterStyle.Color, _HeadingColor);

            if (fontStyle != null)
            {
                if (fontStyle.Length > 0)
                {
                    tempRow.Style.Add(HtmlTextWriterStyle.FontFamily, fontStyle[0]);
                }
                if (fontStyle.Length > 1)
                {
                    if (fontStyle[1].IndexOf("pt", StringComparison.CurrentCultureIgnoreCase) < 0)
                    {
                        tempRow.Style.Add(HtmlTextWriterStyle.FontSize, fontStyle[1] + "pt");
                    }
                    else
                    {
                        tempRow.Style.Add(HtmlTextWriterStyle.FontSize, fontStyle[1]);
                    }
                }
                if (fontStyle.Length > 2)
                {
                    tempRow.Style.Add(HtmlTextWriterStyle.FontWeight, fontStyle[2]);
                }
                if (fontStyle.Length > 3)
                {
                    tempRow.Style.Add(HtmlTextWriterStyle.Color, fontStyle[3]);
                }
            }

            // The heading row gets left-aligned text and a 1px solid white border.
            tempRow.Style.Add(HtmlTextWriterStyle.TextAlign, "left");

            tempRow.Style.Add(HtmlTextWriterStyle.BorderWidth, "1px");
            tempRow.Style.Add(HtmlTextWriterStyle.BorderColor, "white");
            tempRow.Style.Add(HtmlTextWriterStyle.BorderStyle, "solid");

            // One heading row per matrix row, plus the column-number row when that option is on.
            FixRows = _RowHeading.GetLength(0);
            if (ShowColumnNumberHeading)
            {
                FixRows += 1;
            }

            // Matches the 40px row-number column of the body.
            if (_ShowRowNumberHeading)
            {
                tempCell = new TableCell();
                tempCell.Width = Unit.Pixel(40);
                tempCell.Text = "S. No";
                tempCell.Style.Add(HtmlTextWriterStyle.TextAlign, "center");
                tempCell.Style.Add(HtmlTextWriterStyle.VerticalAlign, "top");
                tempRow.Cells.Add(tempCell);
            }

            // Frozen heading table, which covers matrix columns 0 to FreezeColumn - 1.
            if (_FreezeColumn > 0)
            {
                Panel pan = new Panel();
                if (fontStyle != null)
                {
                    if (fontStyle.Length > 0)
                    {
                        tblHeadFreeze.Style.Add(HtmlTextWriterStyle.FontFamily, fontStyle[0]);
                    }
                    if (fontStyle.Length > 1)
                    {
                        if (fontStyle[1].IndexOf("pt", StringComparison.CurrentCultureIgnoreCase) < 0)
                        {
                            tblHeadFreeze.Style.Add(HtmlTextWriterStyle.FontSize, fontStyle[1] + "pt");
                        }
                        else
                        {
                            tblHeadFreeze.Style.Add(HtmlTextWriterStyle.FontSize, fontStyle[1]);
                        }
                    }
                    if (fontStyle.Length > 2)
                    {
                        tblHeadFreeze.Style.Add(HtmlTextWriterStyle.FontWeight, fontStyle[2]);
                    }
                    if (fontStyle.Length > 3)
                    {
                        tblHeadFreeze.Style.Add(HtmlTextWriterStyle.Color, fontStyle[3]);
                    }
                }

                tblHeadFreeze.CellPadding = 0;
                tblHeadFreeze.CellSpacing = 0;
                tblHeadFreeze.CssClass = "sTH";
                tblHeadFreeze.Attributes.Add("border", "1");
                tblHeadFreeze.Style.Add(HtmlTextWriterStyle.Width, "100%");
                tblHeadFreeze.Style.Add(HtmlTextWriterStyle.TextAlign, "center");

                TableRow myrow = new TableRow();
                // One table row per heading row, rebuilt with fresh span counters.
                for (int i = 0; i < _FixRows; i++)
                {
                    bool addcell = true;
                    myrow = new TableRow();
                    lenColumns = lenRows = 1;
                    totallen = 0;
                    for (int j = 0; j < _FreezeColumn; j++)
                    {
                        bool visible = false;
                        // Moves j past unvisible and hidden columns. The loop ends only through
                        // its break.
                        while (visible == false)
                        {
                            if (_UnvisibleColumns.Contains("~" + (j + 1) + "~"))
                            {
                                j++;
                            }
                            else if (("~" + _HideColumns + "~").Contains("~" + (j + 1) + "~"))
                            {
                                j++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        addcell = true;
                        // Skipping may have run past the frozen block, and then no cell is added.
                        if (j >= _FreezeColumn)
                        {
                            addcell = false;
                        }
                        else if ((i > 0) && (_RowHeading.GetLength(0) > i))
                        {
                            // The same text in the same column one row up means that cell's row
                            // span already covers this one.
                            if (_RowHeading.GetLength(1) > j)
                            {
                                if (_RowHeading[i, j] == _RowHeading[i - 1, j])
                                {
                                    addcell = false;
                                }
                            }
                        }
                        if (addcell)
                        {
                            // The first column's width: the pixel entry or 100, or its percentage
                            // in percentage mode.
                            if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                            {
                                if (_ColumnWidth != null && _ColumnWidth.Length > j && _ColumnWidth[j] != "")
                                {
                                    totallen = Int32.Parse(_ColumnWidth[j]);
                                }
                                else
                                {
                                    totallen = 100;
                                }
                            }
                            else
                            {
                                totallen = Int32.Parse(_FreezeColumnPerCentwidth[j]);
                            }
                            // Counts consecutive rows below with the same text. For example,
                            // "Year" in rows 0 and 1 gives RowSpan 2.
                            for (int k = i + 1; k < _FixRows; k++)
                            {
                                if ((_RowHeading.GetLength(0) > k) && (_RowHeading.GetLength(1) > j))
                                {
                                    if (_RowHeading[i, j] == _RowHeading[k, j])
                                    {
                                        lenRows += 1;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }

                            // Hidden columns can sit inside a span; they add no width and no span
                            // count.
                            getvalue = _HideColumns;
                            getvalue = "~" + (getvalue == null ? "" : getvalue) + "~";
                            // Merges to the right while texts stay equal, moving j along. For
                            // example, row "Sales~Sales~Cost" with widths 80 and 90 gives one
                            // "Sales" cell spanning 2 at 170px, and the outer loop then resumes at
                            // "Cost".
                            for (int k = j + 1; k < _FreezeColumn; k++)
                            {
                                // Reading past the matrix throws, and the catch ends the span at
                                // the previous column.
                                try
                                {
                                    if (_RowHeading[i, j] == _RowHeading[i, k])
                                    {
                                        if (!getvalue.Contains("~" + (k + 1) + "~"))
                                        {
                                            if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                                            {
                                                if (_ColumnWidth != null && _ColumnWidth.Length > k && _ColumnWidth[k] != "")
                                                {
                                                    totallen += Int32.Parse(_ColumnWidth[k]);
                                                }
                                                else
                                                {
                                                    totallen += 100;
                                                }
                                            }
                                            else
                                            {
                                                totallen += Int32.Parse(_FreezeColumnPerCentwidth[k]);
                                            }
                                            lenColumns += 1;
                                        }
                                        j++;
                                    }
                                    else
                                    {
                                        j = k - 1;
                                        break;
                                    }
                                }
                                catch
                                {
                                    j = k - 1;
                                    break;
                                }
                                // At the last frozen column j ends there, so the outer loop
                                // finishes.
                                if (k == (_FreezeColumn - 1))
                                {
                                    j = k;
                                }
                            }
                            // Heading cells use class thdtd, and spans above 1 are written as
                            // colspan and rowspan.
                            TableCell sTFcell = new TableCell();
                            sTFcell.CssClass = "thdtd";
                            if (lenColumns > 1)
                            {
                                sTFcell.ColumnSpan = lenColumns;
                            }
                            if (lenRows > 1)
                            {
                                sTFcell.RowSpan = lenRows;
                            }
                            if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                            {
                                if (totallen != 0)
                                {
                                    sTFcell.Width = Unit.Pixel(totallen);
                                }
                            }
                            else
                            {
                                sTFcell.Width = Unit.Percentage(totallen);
                            }
                            lenColumns = lenRows = 1;
                            totallen = 0;
                            // The column-number row shows j + 1, the DataTable position.
                            if (_ShowColumnNumberHeading && i == (_FixRows - 1))
                            {
                                sTFcell.Text = (j + 1).ToString();
                            }
                            else
                            {
                                try
                                {
                                    // An empty heading becomes a single space. A position outside
                                    // the matrix shows "column n".
                                    sTFcell.Text = (_RowHeading[i, j] == "" ? " " : _RowHeading[i, j]);
                                }
                                catch
                                {
                                    sTFcell.Text = "column " + (j + 1);
                                }
                            }
                            myrow.Cells.Add(sTFcell);
                        }
                    }
                    tblHeadFreeze.Rows.Add(myrow);
                }
                pan.Controls.Add(tblHeadFreeze);
                tempCell1 = new TableCell();

                // The frozen heading cell takes the same width as the frozen body cell, so the two
                // stay aligned.
                if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                {
                    if (FreezeCellWidth != 0)
                    {
                        tempCell1.Width = Unit.Pixel(FreezeCellWidth);
                    }
                }
                else
                {
                    tempCell1.Width = Unit.Percentage((_FreezeColumnWidth));
                }

                tempCell1.Controls.Add(pan);
                tempRow.Cells.Add(tempCell1);
            }

            PanelHead.Style.Add(HtmlTextWriterStyle.Overflow, "hidden");
            PanelHead.Style.Add(HtmlTextWriterStyle.Position, "relative");


            if (fontStyle != null)
            {
                if (fontStyle.Length > 0)
                {
                    tblHead.Style.Add(HtmlTextWriterStyle.FontFamily, fontStyle[0]);
                }
                if (fontStyle.Length > 1)
                {
                    if (fontStyle[1].IndexOf("pt", StringComparison.CurrentCultureIgnoreCase) < 0)
                    {
                        tblHead.Style.Add(HtmlTextWriterStyle.FontSize, fontStyle[1] + "pt");
                    }
                    else
                    {
                        tblHead.Style.Add(HtmlTextWriterStyle.FontSize, fontStyle[1]);
                    }
                }
                if (fontStyle.Length > 2)
                {
                    tblHead.Style.Add(HtmlTextWriterStyle.FontWeight, fontStyle[2]);
                }
                if (fontStyle.Length > 3)
                {
                    tblHead.Style.Add(HtmlTextWriterStyle.Color, fontStyle[3]);
                }
            }

            tblHead.CellPadding = 0;
            tblHead.CellSpacing = 0;
            tblHead.CssClass = "sTH";
            tblHead.Attributes.Add("border", "1");

            // Scrolling heading table. It runs the same skipping and span rules from column
            // FreezeColumn to noofCols.
            TableRow myrow1 = new TableRow();
            int totallen1 = 0;
            int noofCols;
            // noofCols counts the shown columns from StartFromColumn.
            if (NoofColumns == 0)
            {
                noofCols = _DataSource.Columns.Count - (_StartFromColumn - 1);
            }
            else
            {
                noofCols = NoofColumns;
            }
            for (int i = 0; i < _FixRows; i++)
            {
                bool addcell = true;
                myrow1 = new TableRow();
                lenColumns = lenRows = 1;
                for (int j = _FreezeColumn; j < noofCols; j++)
                {
                    bool visible = false;
                    while (visible == false)
                    {
                        if (_UnvisibleColumns.Contains("~" + (j + 1) + "~"))
                        {
                            j++;
                        }
                        else if (("~" + _HideColumns + "~").Contains("~" + (j + 1) + "~"))
                        {
                            j++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Skipping ran past the last column, so this heading row is complete.
                    if (j >= noofCols)
                    {
                        break;
                    }
                    totallen = 0;
                    addcell = true;
                    // Row-span check as in the frozen block.
                    if ((i > 0) && (_RowHeading.GetLength(0) > i))
                    {
                        if (_RowHeading.GetLength(1) > j)
                        {
                            if (_RowHeading[i, j] == _RowHeading[i - 1, j])
                            {
                                addcell = false;
                            }
                        }
                    }
                    if (addcell)
                    {
                        if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                        {
                            if (_ColumnWidth != null && _ColumnWidth.Length > j && _ColumnWidth[j] != "")
                            {
                                totallen += Int32.Parse(_ColumnWidth[j]);
                                // totallen1 adds up the first heading row's pixel widths and
                                // becomes the width of tblHead.
                                if (i == 0)
                                {
                                    totallen1 += Int32.Parse(_ColumnWidth[j]);
                                }
                            }
                            else
                            {
                                totallen += 100;
                                if (i == 0)
                                {
                                    totallen1 += 100;
                                }
                            }
                        }
                        else
                        {
                            // In percentage mode, the index counts from the first scrolling
                            // column.
                            totallen += Int32.Parse(_UnfreezeColumnPerCentwidth[j - (_FreezeColumn)]);
                        }
                        for (int k = i + 1; k < _FixRows; k++)
                        {
                            if ((_RowHeading.GetLength(0) > k) && (_RowHeading.GetLength(1) > j))
                            {
                                if (_RowHeading[i, j] == _RowHeading[k, j])
                                {
                                    lenRows += 1;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        getvalue = _HideColumns;
                        getvalue = "~" + (getvalue == null ? "" : getvalue) + "~";
                        // Column-span merge as in the frozen block, bounded by noofCols.
                        for (int k = j + 1; k < noofCols; k++)
                        {
                            try
                            {
                                if (_RowHeading[i, j] == _RowHeading[i, k])
                                {
                                    if (!getvalue.Contains("~" + (k + 1) + "~"))
                                    {
                                        if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                                        {
                                            if (_ColumnWidth != null && _ColumnWidth.Length > k && _ColumnWidth[k] != "")
                                            {
                                                totallen += Int32.Parse(_ColumnWidth[k]);
                                                if (i == 0)
                                                {
                                                    totallen1 += Int32.Parse(_ColumnWidth[k]);
                                                }
                                            }
                                            else
                                            {
                                                totallen += 100;
                                                if (i == 0)
                                                {
                                                    totallen1 += 100;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            totallen += Int32.Parse(_UnfreezeColumnPerCentwidth[k - _FreezeColumn]);
                                        }
                                        lenColumns += 1;
                                    }
                                    j++;
                                }
                                else
                                {
                                    j = k - 1;
                                    break;
                                }
                            }
                            catch
                            {
                                j = k - 1;
                                break;
                            }
                        }
                        TableCell sTcell = new TableCell();
                        sTcell.CssClass = "thdtd";
                        if (lenColumns > 1)
                        {
                            sTcell.ColumnSpan = lenColumns;
                        }
                        if (lenRows > 1)
                        {
                            sTcell.RowSpan = lenRows;
                        }
                        if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                        {
                            if (totallen != 0)
                            {
                                sTcell.Width = Unit.Pixel(totallen);
                            }
                        }
                        else
                        {
                            sTcell.Width = Unit.Percentage(totallen);
                        }

                        lenColumns = lenRows = 1;
                        totallen = 0;
                        if (_ShowColumnNumberHeading && i == (_FixRows - 1))
                        {
                            // Numbers start at FreezeColumn + 1 and grow with each cell already in
                            // this row. With FreezeColumn 2 the cells read 3, 4 and so on.
                            sTcell.Text = ((_FreezeColumn + 1) + myrow1.Cells.Count).ToString();
                        }
                        else
                        {
                            try
                            {
                                sTcell.Text = (_RowHeading[i, j] == "" ? " " : _RowHeading[i, j]);
                            }
                            catch
                            {
                                sTcell.Text = "column " + (j + 1);
                            }
                        }
                        myrow1.Cells.Add(sTcell);
                    }
                }
                tblHead.Rows.Add(myrow1);
            }
            if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
            {
                if (totallen1 != 0)
                {
                    // A plain int converts to a pixel Unit.
                    tblHead.Width = (Unit)(totallen1);
                }
            }
            else
            {
                tblHead.Width = Unit.Percentage(this._UnfreezeColumnWidth);
            }
            PanelHead.Controls.Add(tblHead);
            tempCell = new TableCell();
            // The scrolling heading cell gets a percentage width only when a block width and its
            // percentage list are both set.
            if ((_FreezeColumnWidth != 0 && _FreezeColumnPerCentwidth != null) || (_UnfreezeColumnWidth != 0 && _UnfreezeColumnPerCentwidth != null))
            {
                tempCell.Width = Unit.Percentage(this._UnfreezeColumnWidth);
            }
            tempCell.Controls.Add(PanelHead);

            tempRow.Cells.Add(tempCell);

            return tempRow;
        }

        /// <summary>
        /// Builds the last outer row: an optional "Total" cell, a frozen totals table and a
        /// scrolling totals table. Each table has one row, or two with BalanceOption, and only the
        /// last row shows the sums from ArrrayTotalofColumns. Widths follow the body's pixel or
        /// percentage rules so the columns line up. Hidden columns get DN="n", unvisible ones get
        /// no cell, and an empty cell gets "&amp;nbsp;".
        /// </summary>
        private TableRow createTotalofColumns(string amtType, string numType)
        {
            // With BalanceOption, row 0 holds the balance line and row 1 the sums.
            int rowcount = 1;
            if (_BalanceOption)
            {
                rowcount++;
            }

            TableRow tempRow = new TableRow();
            TableCell tempCell = new TableCell();
            int totallen = 0;
            if (_ShowRowNumberHeading)
            {
                tempCell = new TableCell();
                tempCell.Width = Unit.Pixel(40);
                tempCell.Style.Add(HtmlTextWriterStyle.TextAlign, "center");
                tempCell.Style.Add(HtmlTextWriterStyle.BorderWidth, "1px");
                tempCell.Style.Add(HtmlTextWriterStyle.BorderColor, "Gray");
                tempCell.Style.Add(HtmlTextWriterStyle.BorderStyle, "solid");
                tempCell.Text = "Total";
                tempRow.Cells.Add(tempCell);
            }

            // The hidden-column list is wrapped for "~n~" tests.
            string getvalue = _HideColumns;
            getvalue = "~" + (getvalue == null ? "" : getvalue) + "~";

            // Frozen totals, one cell per visible frozen column.
            if (_FreezeColumn > 0)
            {
                FreezeTotalTable.CellPadding = 0;
                FreezeTotalTable.CellSpacing = 0;
                FreezeTotalTable.Attributes.Add("border", "1");
                FreezeTotalTable.Style.Add(HtmlTextWriterStyle.Width, "100%");

                TableRow myrow2 = new TableRow();
                for (int i = 0; i < rowcount; i++)
                {
                    myrow2 = new TableRow();
                    for (int j = 0; j < _FreezeColumn; j++)
                    {
                        bool visible = false;
                        // Only unvisible columns are skipped here. Hidden columns keep a cell,
                        // which is flagged below.
                        while (visible == false)
                        {
                            if (_UnvisibleColumns.Contains("~" + (j + 1) + "~"))
                            {
                                j++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        // A hidden column's total cell stays in the row so positions match the
                        // body, but it gets no width.
                        bool hiddenVar = false;
                        if (getvalue.Contains("~" + (j + 1) + "~"))
                        {
                            hiddenVar = true;
                        }

                        TableCell tempCellFre = new TableCell();
                        // Total cells default to right alignment unless ColumnAlign gives L or C.
                        if (_ColumnAlign != null && _ColumnAlign.Length > j && _ColumnAlign[j].Trim() != "")
                        {
                            if (_ColumnAlign[j].Trim() == "L")
                            {
                                tempCellFre.Style.Add(HtmlTextWriterStyle.TextAlign, "Left");
                            }
                            else if (_ColumnAlign[j].Trim() == "R")
                            {
                                tempCellFre.Style.Add(HtmlTextWriterStyle.TextAlign, "Right");
                            }
                            else if (_ColumnAlign[j].Trim() == "C")
                            {
                                tempCellFre.Style.Add(HtmlTextWriterStyle.TextAlign, "Center");
                            }
                            else
                            {
                                tempCellFre.Style.Add(HtmlTextWriterStyle.TextAlign, "Right");
                            }
                        }
                        else
                        {
                            tempCellFre.Style.Add(HtmlTextWriterStyle.TextAlign, "Right");
                        }

                        // A missing width entry gives 100px, the same default as the body cells.
                        totallen = 0;
                        if (hiddenVar)
                        {
                            tempCellFre.Attributes.Add("DN", "n");
                        }
                        else if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                        {
                            if (_ColumnWidth != null && _ColumnWidth.Length > j && _ColumnWidth[j] != "")
                            {
                                totallen = Int32.Parse(_ColumnWidth[j]);
                            }
                            else
                            {
                                totallen += 100;
                            }
                            tempCellFre.Width = Unit.Pixel(totallen);
                        }
                        else
                        {
                            totallen = Int32.Parse(_FreezeColumnPerCentwidth[j]);
                            tempCellFre.Width = Unit.Percentage(totallen);
                        }

                        // The "Balance C/F" text goes only in the cell for DataTable index 0.
                        if (_BalanceOption && i == 0 && j == 0)
                        {
                            tempCellFre.Text = "Balance C/F";
                        }

                        // Only the last row gets the sums.
                        if (i == (rowcount - 1))
                        {
                            for (int j1 = 0; (totofcol != null && j1 < totofcol.Length); j1++)
                            {
                                // Each totofcol entry must parse as an integer. It is compared
                                // with the 1-based DataTable position j + 1.
                                if (Int32.Parse(totofcol[j1]) == (j + 1))
                                {
                                    // The sum is turned into text and then formatted. For example,
                                    // 1234.5 in an amount column with 2 decimals becomes
                                    // "1,234.50" through formatAmt.
                                    tempCellFre.Text = ArrrayTotalofColumns[j1] + "";
                                    if (amtType.Contains("~" + (j + 1) + "~"))
                                    {
                                        tempCellFre.Text = formatAmt(tempCellFre.Text, j);
                                        break;
                                    }
                                    else
                                    {
                                        tempCellFre.Text = formatNum(tempCellFre.Text, j);
                                        break;
                                    }
                                }
                            }
                        }


                        // An empty cell gets "&nbsp;" so it still shows its border.
                        if (tempCellFre.Text == "")
                        {
                            tempCellFre.Text = "&nbsp;";
                        }
                        myrow2.Cells.Add(tempCellFre);
                    }
                    FreezeTotalTable.Rows.Add(myrow2);
                }
                FreezeTotalPanel.Controls.Add(FreezeTotalTable);
                tempCell = new TableCell();
                // The frozen totals cell matches the width of the frozen body cell.
                if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                {
                    if (FreezeCellWidth != 0)
                    {
                        tempCell.Width = Unit.Pixel(FreezeCellWidth);
                    }
                }
                else
                {
                    tempCell.Width = Unit.Percentage(_FreezeColumnWidth);
                }
                tempCell.Style.Add(HtmlTextWriterStyle.TextAlign, "left");
                tempCell.Style.Add(HtmlTextWriterStyle.BorderWidth, "1px");
                tempCell.Style.Add(HtmlTextWriterStyle.BorderColor, "Gray");
                tempCell.Style.Add(HtmlTextWriterStyle.BorderStyle, "solid");
                tempCell.Controls.Add(FreezeTotalPanel);
                tempRow.Cells.Add(tempCell);
            }
            // Scrolling totals table inside TotalPanel, with class sTTD.
            TotalPanel.CssClass = "sTTD";
            TotalTable.Attributes.Add("border", "1");
            TotalTable.CellPadding = 0;
            TotalTable.CellSpacing = 0;

            TableRow myrow3 = new TableRow();

            TableCell tempCellun;
            int totallen1 = 0;
            int noofCols;
            // Same column bound as the scrolling heading.
            if (NoofColumns == 0)
            {
                noofCols = _DataSource.Columns.Count - (_StartFromColumn - 1);
            }
            else
            {
                noofCols = NoofColumns;
            }

            // totallen1 is reset for each row, so the table width comes from the last row built.
            for (int i = 0; i < (rowcount); i++)
            {
                totallen1 = 0;
                myrow3 = new TableRow();
                for (int j = _FreezeColumn; j < noofCols; j++)
                {
                    // Unvisible columns are skipped, as in the frozen part.
                    bool visible = false;
                    while (visible == false)
                    {
                        if (_UnvisibleColumns.Contains("~" + (j + 1) + "~"))
                        {
                            j++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    bool hiddenVar = false;
                    if (getvalue.Contains("~" + (j + 1) + "~"))
                    {
                        hiddenVar = true;
                    }
                    tempCellun = new TableCell();
                    if (_ColumnAlign != null && _ColumnAlign.Length > j && _ColumnAlign[j].Trim() != "")
                    {
                        if (_ColumnAlign[j].Trim() == "L")
                        {
                            tempCellun.Style.Add(HtmlTextWriterStyle.TextAlign, "Left");
                        }
                        else if (_ColumnAlign[j].Trim() == "R")
                        {
                            tempCellun.Style.Add(HtmlTextWriterStyle.TextAlign, "Right");
                        }
                        else if (_ColumnAlign[j].Trim() == "C")
                        {
                            tempCellun.Style.Add(HtmlTextWriterStyle.TextAlign, "Center");
                        }
                        else
                        {
                            tempCellun.Style.Add(HtmlTextWriterStyle.TextAlign, "Right");
                        }
                    }
                    else
                    {
                        tempCellun.Style.Add(HtmlTextWriterStyle.TextAlign, "Right");
                    }
                    totallen = 0;
                    if (hiddenVar)
                    {
                        tempCellun.Attributes.Add("DN", "n");
                    }
                    else if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
                    {
                        // Here an empty or non-numeric width also falls back to 100px, through the
                        // catch.
                        if (_ColumnWidth != null && _ColumnWidth.Length > j)
                        {
                            try
                            {
                                totallen = Int32.Parse(_ColumnWidth[j]);
                            }
                            catch
                            {
                                totallen = 100;
                            }
                        }
                        else
                        {
                            totallen = 100;
                        }
                        // The table width adds one pixel per cell. For example, two 100px cells
                        // give 202px.
                        totallen1 = totallen1 + totallen + 1;
                        tempCellun.Width = Unit.Pixel(totallen);
                    }
                    else
                    {
                        tempCellun.Width = Unit.Percentage(Int32.Parse(_UnfreezeColumnPerCentwidth[j - _FreezeColumn]));
                    }

                    // The balance text is reached here only when FreezeColumn is 0.
                    if (_BalanceOption && i == 0 && j == 0)
                    {
                        tempCellun.Text = "Balance C/F";
                    }


                    // Sums are filled and formatted as in the frozen part.
                    if (i == (rowcount - 1))
                    {
                        for (int j1 = 0; (totofcol != null && j1 < totofcol.Length); j1++)
                        {
                            if (Int32.Parse(totofcol[j1]) == (j + 1))
                            {
                                tempCellun.Text = ArrrayTotalofColumns[j1] + "";
                                if (amtType.Contains("~" + (j + 1) + "~"))
                                {
                                    tempCellun.Text = formatAmt(tempCellun.Text, j);
                                    break;
                                }
                                else
                                {
                                    tempCellun.Text = formatNum(tempCellun.Text, j);
                                    break;
                                }
                            }
                        }
                    }

                    if (tempCellun.Text == "")
                    {
                        tempCellun.Text = "&nbsp;";
                    }
                    myrow3.Cells.Add(tempCellun);
                }
                TotalTable.Rows.Add(myrow3);
            }
            // A pixel width is set only when at least one cell had a width.
            if (_FreezeColumnWidth == 0 && _UnfreezeColumnWidth == 0 && _FreezeColumnPerCentwidth == null && _UnfreezeColumnPerCentwidth == null)
            {
                if (totallen1 != 0)
                {
                    TotalTable.Width = Unit.Pixel(totallen1);
                }
            }
            else
            {
                TotalTable.Width = Unit.Percentage(_UnfreezeColumnWidth);
            }

            TotalPanel.Controls.Add(TotalTable);
            tempCell = new TableCell();
            tempCell.Style.Add(HtmlTextWriterStyle.TextAlign, "left");
            tempCell.Style.Add(HtmlTextWriterStyle.BorderWidth, "1px");
            tempCell.Style.Add(HtmlTextWriterStyle.BorderColor, "Gray");
            tempCell.Style.Add(HtmlTextWriterStyle.BorderStyle, "solid");
            tempCell.Controls.Add(TotalPanel);
            tempRow.Cells.Add(tempCell);

            return tempRow;
        }

        /// <summary>
        /// Replaces a cell's content with a check box when colno is in chkType, or with a button or
        /// link when it is in btnTocol, and marks the cell CellReadOnly. It returns false for
        /// ordinary cells so that the caller formats them and adds them to totals. colno is the
        /// 1-based column number counted from StartFromColumn.
        /// </summary>
        private bool CreateChk_Or_Btn_toCell(TableCell tCell, int colno)
        {
            if (chkType.Contains("~" + colno + "~"))
            {
                System.Web.UI.WebControls.CheckBox tempObjchk = new System.Web.UI.WebControls.CheckBox();
                try
                {
                    // Convert.ToBoolean accepts "True" or "false" in any case. Any other text,
                    // including "&nbsp;", leaves the box unchecked.
                    tempObjchk.Checked = ((tCell.Text == "&nbsp;") ? false : System.Convert.ToBoolean(tCell.Text));
                }
                catch
                {
                    tempObjchk.Checked = false;
                }
                // The click handler gets the three hidden-field IDs like the other grid handlers,
                // and its return value can cancel the click.
                tempObjchk.Attributes.Add("onclick", "return GridSetChkBox(event, this, '" + this.hddnAmountField.ClientID + "', '" + this.hddnNumberField.ClientID + "', '" + this.hddnDateField.ClientID + "')");
                tCell.Controls.Add(tempObjchk);
                tCell.Attributes.Add("CellReadOnly", "true");
                return true;
            }
            else if (btnTocol.Contains("~" + colno + "~"))
            {
                // Link renders an anchor, and any other ButtonType renders a button element.
                if (this.eButtonType == global::ButtonType.Link)
                {
                    HtmlAnchor tempObjBtn = new HtmlAnchor();
                    try
                    {
                        // The cell text was HTML-encoded by formatStr, so it is decoded here,
                        // because InnerText encodes again when rendered.
                        tempObjBtn.InnerText = ((tCell.Text == "&nbsp;") ? _DefaultButtonCaption : HttpUtility.HtmlDecode(tCell.Text));
                    }
                    catch
                    {
                        tempObjBtn.InnerText = _DefaultButtonCaption;
                    }
                    tempObjBtn.Attributes.Add("onclick", "return GridSetBtnEvent(event, this, '" + this.hddnAmountField.ClientID + "', '" + this.hddnNumberField.ClientID + "', '" + this.hddnDateField.ClientID + "')");
                    tCell.Controls.Add(tempObjBtn);
                }
                else
                {
                    HtmlButton tempObjBtn = new HtmlButton();
                    // Buttons get class grdbtn from the embedded stylesheet; links get no class.
                    tempObjBtn.Attributes.Add("class", "grdbtn");
                    try
                    {
                        tempObjBtn.InnerText = ((tCell.Text == "&nbsp;") ? _DefaultButtonCaption : HttpUtility.HtmlDecode(tCell.Text));
                    }
                    catch
                    {
                        tempObjBtn.InnerText = _DefaultButtonCaption;
                    }
                    tempObjBtn.Attributes.Add("onclick", "return GridSetBtnEvent(event, this, '" + this.hddnAmountField.ClientID + "', '" + this.hddnNumberField.ClientID + "', '" + this.hddnDateField.ClientID + "')");
                    tCell.Controls.Add(tempObjBtn);
                }
                
                // Button cells, like check-box cells, are marked CellReadOnly.
                tCell.Attributes.Add("CellReadOnly", "true");
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Wires the client handlers onto the built controls. Handlers that may edit or select a
        /// cell get the client IDs of the amount, number and date hidden fields. Both sheets share
        /// one scroll handler that receives the IDs of the row-number panel, both sheets, the
        /// heading panel and the total panel.
        /// </summary>
        private void attachEvent()
        {
            // Calls this grid's onFocusIn function, defined in the startup script, whenever focus
            // enters the grid.
            GridControl.Attributes.Add("onfocusin", "onFocusIn" + GridControl.ClientID + "()");
            // Key and mouse handlers sit on the outer table, so they catch events from cells in
            // both blocks.
            tblspreadsheet.Attributes.Add("onkeydown", "return cellKeyDown(event, '" + this.hddnAmountField.ClientID + "','" + this.hddnNumberField.ClientID + "','" + this.hddnDateField.ClientID + "')");
            tblspreadsheet.Attributes.Add("onkeyup", "return GridcellKeyUp(event, '" + this.hddnAmountField.ClientID + "','" + this.hddnNumberField.ClientID + "','" + this.hddnDateField.ClientID + "')");
            tblspreadsheet.Attributes.Add("onmousedown", "return bodyClick(event,'" + this.hddnAmountField.ClientID + "','" + this.hddnNumberField.ClientID + "','" + this.hddnDateField.ClientID + "')");
            // The context menu handler gets both sheet IDs, whichever sheet raised the event.
            sheetFreeze.Attributes.Add("oncontextmenu", "return contextmenu(this,event,'" + this.sheet.ClientID + "','" + sheetFreeze.ClientID + "','" + hddnAmountField.ClientID + "','" + hddnNumberField.ClientID + "','" + hddnDateField.ClientID + "')");
            // The same scroll call is attached to both sheets.
            sheetFreeze.Attributes.Add("onscroll", "scrollSheet(event, this, '" + this.rH.ClientID + "','" + this.sheetFreeze.ClientID + "','" + this.sheet.ClientID + "','" + this.PanelHead.ClientID + "','" + this.TotalPanel.ClientID + "')");
            // Double-clicking either editor panel or either table runs selectCell.
            cellTextFreeze.Attributes.Add("ondblclick", "return selectCell(event,'" + this.hddnAmountField.ClientID + "','" + this.hddnNumberField.ClientID + "','" + this.hddnDateField.ClientID + "')");
            txtAreaFreeze.Attributes.Add("onmousedown", "return txtAreaClickDown()");
            txtAreaFreeze.Attributes.Add("onmouseup", "return txtAreaClickUp()");
            // The text area's ClientID is passed without quotes, as a bare JavaScript identifier.
            txtAreaFreeze.Attributes.Add("onfocus", "setControl(" + txtAreaFreeze.ClientID + ");");
            txtAreaFreeze.Attributes.Add("onkeydown", "return setByArrow();");
            txtAreaFreeze.Attributes.Add("onkeyup", "selectText();");
            sheet.Attributes.Add("oncontextmenu", "return contextmenu(this,event,'" + this.sheet.ClientID + "','" + sheetFreeze.ClientID + "','" + hddnAmountField.ClientID + "','" + hddnNumberField.ClientID + "','" + hddnDateField.ClientID + "')");
            sheet.Attributes.Add("onscroll", "scrollSheet(event, this, '" + this.rH.ClientID + "','" + this.sheetFreeze.ClientID + "','" + this.sheet.ClientID + "','" + this.PanelHead.ClientID + "','" + this.TotalPanel.ClientID + "')");
            // Only the scrolling editor panel has a click handler.
            cellText.Attributes.Add("onclick", "cellBtnClick();");
            cellText.Attributes.Add("ondblclick", "return selectCell(event,'" + this.hddnAmountField.ClientID + "','" + this.hddnNumberField.ClientID + "','" + this.hddnDateField.ClientID + "')");
            txtArea.Attributes.Add("onmousedown", "return txtAreaClickDown()");
            txtArea.Attributes.Add("onmouseup", "return txtAreaClickUp()");
            txtArea.Attributes.Add("onfocus", "setControl(" + txtArea.ClientID + ");");
            txtArea.Attributes.Add("onkeydown", "return setByArrow();");
            txtArea.Attributes.Add("onkeyup", "selectText();");
            // The row-number table gets the same context menu handler as the sheets.
            if (this.rHT != null)
            {
                rHT.Attributes.Add("oncontextmenu", "return contextmenu(this,event,'" + this.sheet.ClientID + "','" + sheetFreeze.ClientID + "','" + this.hddnAmountField.ClientID + "','" + this.hddnNumberField.ClientID + "','" + this.hddnDateField.ClientID + "')");
            }
            // Double-click handlers go on both body tables, in addition to the editor panels.
            sT.Attributes.Add("ondblclick", "return selectCell(event,'" + this.hddnAmountField.ClientID + "','" + this.hddnNumberField.ClientID + "','" + this.hddnDateField.ClientID + "')");
            sTFreeze.Attributes.Add("ondblclick", "return selectCell(event,'" + this.hddnAmountField.ClientID + "','" + this.hddnNumberField.ClientID + "','" + this.hddnDateField.ClientID + "')");
        }

        /// <summary>
        /// Rounds to the column's decimal places with a "0.00"-style format, then groups the
        /// whole-number part: a comma before the last three digits, then one every two digits. For
        /// example, -1234567.891 with 2 decimals becomes "-12,34,567.89". Text that double.Parse
        /// rejects, such as "&amp;nbsp;", is returned unchanged by the outer catch.
        /// </summary>
        private string formatAmt(string strAmt, int formatcolumnid)
        {
            int decPlaces = 0;
            try
            {
                // formatcolumnid counts from StartFromColumn. A missing entry throws, and the
                // empty catch leaves 0 decimals.
                if (formatcolumnid <= this._DecimalFormat.Length)
                {
                    decPlaces = (this._DecimalFormat[formatcolumnid].Trim() != "" ? int.Parse(this._DecimalFormat[formatcolumnid].Trim()) : 0);
                }
            }
            catch
            {
            }

            try
            {
                // Builds the format string; 0 decimals give "0" and 3 give "0.000".
                string strFormat = "0";
                for (int i = 0; i < decPlaces; i++)
                {
                    if (i == 0)
                    {
                        strFormat = strFormat + ".0";
                    }
                    else
                    {
                        strFormat = strFormat + "0";
                    }
                }
                // double.ToString rounds to the format, so 2.345 with 1 decimal gives "2.3".
                string strReturnVal = double.Parse(strAmt).ToString(strFormat);
                bool negativeValuev = false;
                // The sign is taken off before grouping and put back at the end.
                if (strReturnVal.StartsWith("-"))
                {
                    strReturnVal = strReturnVal.Replace("-", "");
                    negativeValuev = true;
                }
                string[] splitval = (strReturnVal.Trim()).Split('.');
                // The whole-number part is parsed again as decimal before grouping starts.
                strReturnVal = (decimal.Parse(splitval[0])).ToString();
                // Numbers of three digits or fewer get no commas.
                if (splitval[0].Length > 3)
                {
                    strReturnVal = strReturnVal.Insert(strReturnVal.Length - 3, ",");
                    // Each step puts a comma two digits further left. "1234567" becomes
                    // "1234,567", then "12,34,567".
                    for (int j = splitval[0].Length - 3; j > 2; j = j - 2)
                    {
                        strReturnVal = strReturnVal.Insert(j - 2, ",");
                    }
                }
                // The decimal part is added back unchanged.
                if (splitval.Length > 1)
                {
                    strReturnVal = strReturnVal + "." + splitval[1];
                }
                if (negativeValuev == true)
                {
                    strReturnVal = "-" + strReturnVal;
                }
                return strReturnVal;
            }
            catch
            {
                return strAmt;
            }
        }

        /// <summary>
        /// Same decimal rule as formatAmt, but without grouping; "1234.5" with 2 decimals gives
        /// "1234.50". Text that double.Parse rejects is returned unchanged.
        /// </summary>
        private string formatNum(string strNum, int formatcolumnid)
        {
            int decPlaces = 0;
            try
            {
                if (formatcolumnid <= this._DecimalFormat.Length)
                {
                    decPlaces = (this._DecimalFormat[formatcolumnid].Trim() != "" ? int.Parse(this._DecimalFormat[formatcolumnid].Trim()) : 0);
                }
            }
            catch
            {
            }
            string strReturnVal = "";

            try
            {
                string strFormat = "0";
                for (int i = 0; i < decPlaces; i++)
                {
                    if (i == 0)
                    {
                        strFormat = strFormat + ".0";
                    }
                    else
                    {
                        strFormat = strFormat + "0";
                    }
                }
                // No sign handling is needed because no commas are inserted.
                strReturnVal = double.Parse(strNum).ToString(strFormat);
                return strReturnVal;
            }
            catch
            {
                return strNum;
            }
        }

        /// <summary>
        /// Prepares raw cell text for HTML. Blank text becomes "&amp;nbsp;", which later code reads
        /// as empty.
        /// </summary>
        private string formatStr(string textString)
        {
            // Already-blank cells keep "&nbsp;", so the method can run on its own output.
            if (textString.Trim() == "" || textString == "&nbsp;")
            {
                return "&nbsp;";
            }
            else if (this.sendB64QueryString)
            {
                // In Base64 mode, only encoding is applied.
                return HttpUtility.HtmlEncode(textString);
            }
            else
            {
                // Otherwise '&' becomes "and", and '%', '?' and '=' become spaces before encoding.
                // For example, "R&D 50%" becomes "RandD 50 ".
                textString = textString.Replace("&", "and");
                textString = textString.Replace('%', ' ');
                textString = textString.Replace('?', ' ');
                textString = textString.Replace('=', ' ');
                return HttpUtility.HtmlEncode(textString);
            }
        }

        /// <summary>
        /// Returns a copy of the collection in which each value has passed through GetB64String;
        /// the input is not changed.
        /// </summary>
        public NameValueCollection GetB64QueryString(NameValueCollection qSt)
        {
            NameValueCollection returnCollection = new NameValueCollection(qSt);

            // For a key with several values the indexer returns them joined by commas, and Set
            // replaces them with the single result.
            for (int cntr = 0; cntr < returnCollection.Count; cntr++)
                returnCollection.Set(returnCollection.GetKey(cntr), GetB64String(returnCollection[cntr]));

            return returnCollection;
        }

        /// <summary>
        /// A value starting with "B64" loses the prefix, and the rest is Base64-decoded as ASCII.
        /// If decoding throws, the value is returned as it came, prefix included. Other values pass
        /// through unchanged.
        /// </summary>
        public string GetB64String(string sVal)
        {
            if (sVal.StartsWith("B64"))
            {
                try
                {
                    // The prefix is cut off only after the StartsWith test has passed.
                    string sVal1 = sVal.Substring(3);
                    sVal1 = System.Text.Encoding.ASCII.GetString(System.Convert.FromBase64String(sVal1));
                    sVal = sVal1;
                }
                catch (Exception)
                { }
            }
            return sVal;
        }

        /// <summary>
        /// Reads one type letter per column: A or C for amount, N for number, D for date, B for
        /// check box, T for text. For example, "T~A~N~D~B" sets StringType "1", AmountType "2",
        /// NumberType "3", DateType "4" and BooleanType "5". Unknown letters leave the column to
        /// setDataType. A type with no column is not assigned, so an earlier value of that list
        /// stays.
        /// </summary>
        public void SetColumnType(string cType)
        {
            string DateType = "";
            string NumberType = "";
            string AmountType = "";
            string BooleanType = "";
            string StringType = "";
            string strTemp = "";

            string[] strarr = cType.Split('~');

            for (int i = 0; i < strarr.Length; i++)
            {
                strTemp = strarr[i].ToString().ToUpper();
                // The letter is upper-cased first, so lower-case letters work too.
                if (strTemp == "A" || strTemp == "C")
                {
                    AmountType = AmountType + "~" + (i + 1).ToString();
                }
                else if (strTemp == "N")
                {
                    NumberType = NumberType + "~" + Convert.ToString(i + 1);
                }
                else if (strTemp == "D")
                {
                    DateType = DateType + "~" + Convert.ToString(i + 1);
                }
                else if (strTemp == "B")
                {
                    BooleanType = BooleanType + "~" + Convert.ToString(i + 1);
                }
                else if (strTemp == "T")
                {
                    StringType = StringType + "~" + Convert.ToString(i + 1);
                }
            }

            // The values go through the public setters, which also fill the split arrays.
            if (AmountType.Length > 1)
            {
                this.AmountType = AmountType.Substring(1);
            }
            if (DateType.Length > 1)
            {
                this.DateType = DateType.Substring(1);
            }
            if (NumberType.Length > 1)
            {
                this.NumberType = NumberType.Substring(1);
            }
            if (BooleanType.Length > 1)
            {
                this.BooleanType = BooleanType.Substring(1);
            }
            if (StringType.Length > 1)
            {
                this.StringType = StringType.Substring(1);
            }
        }

        /// <summary>
        /// Reads one flag per column: "true", or the column's own number, marks it for totals. For
        /// example, "~true~~4" gives "2~4". Any other value, including "false" and a mismatched
        /// number, is skipped.
        /// </summary>
        public void SetTotalColumns(string cType)
        {
            string TotalColumns = "";
            string strTotType = "C";

            string[] strTot = cType.Split('~');

            for (int i = 0; i < strTot.Length; i++)
            {
                // Trimmed and upper-cased, so "True" and " TRUE " both count.
                strTotType = strTot[i].Trim().ToUpper();
                try
                {
                    if (strTotType == "TRUE")
                    {
                        TotalColumns = TotalColumns + "~" + Convert.ToString(i + 1);
                    }
                    else if (Int32.Parse("0" + strTotType) == (i + 1))
                    {
                        // The "0" prefix makes an empty entry parse as 0, which never equals a
                        // column number. Text like "FALSE" throws, and the catch skips it.
                        TotalColumns = TotalColumns + "~" + (i + 1).ToString();
                    }
                }
                catch { }
            }

            // Assigned only when some column is marked, so an earlier TotalofColumns stays
            // otherwise.
            if (TotalColumns.Length > 1)
            {
                this.TotalofColumns = TotalColumns.Substring(1);
            }
        }


        /// <summary>
        /// Same parsing as the ColumnAlign setter, but a null value is swallowed and the old array
        /// is kept.
        /// </summary>
        public void setColumnAlignment(string columnAlignment)
        {
            try
            {
                _ColumnAlign = columnAlignment.Trim().ToUpper().Split('~');
            }
            catch { }
        }

        /// <summary>
        /// Creates a row with the grid table's schema without adding it, so DataSource must already
        /// be set.
        /// </summary>
        public DataRow NewRow()
        {
            return _DataSource.NewRow();
        }

        /// <summary>
        /// Before DataBind, a row added here counts as data, so the padding adds fewer blank rows.
        /// </summary>
        public void AddNewRow()
        {
            _DataSource.Rows.Add(_DataSource.NewRow());
        }

        /// <summary>
        /// Fills only the shown columns: values[0] goes to column StartFromColumn. For example,
        /// StartFromColumn 2 with 4 columns puts 3 values at indexes 1 to 3. At least NoofColumns
        /// values are needed.
        /// </summary>
        public void AddNewRow(params object[] values)
        {
            DataRow dr = _DataSource.NewRow();
            // When NoofColumns is zero, this fixes it to the shown count, which then also bounds
            // later binds.
            if (this.NoofColumns == 0)
            {
                this.NoofColumns = _DataSource.Columns.Count - (_StartFromColumn - 1);
            }
            for (int i = 0; i < this.NoofColumns; i++)
            {
                dr[(_StartFromColumn - 1) + i] = values[i];
            }
            _DataSource.Rows.Add(dr);
        }

        /// <summary>
        /// Removes the rows and keeps the columns. Binding afterwards shows blank rows according to
        /// NoofRows and AppendBlankRows.
        /// </summary>
        public void Clear()
        {
            _DataSource.Rows.Clear();
        }

        /// <summary>
        /// Works on the built tables, so it has an effect only after DataBind. Indexes are cell
        /// positions in sTFreeze or sT rows, not settings column numbers. The catch wraps a whole
        /// row, so the first missing cell ends that row. An empty colour name means LightGray.
        /// </summary>
        public void setReadOnlyCells(ColumnType columnType, int startRowIndex, int startColumnIndex, int NoOfRows, int NoOfColumns, string colorName)
        {
            if (colorName == "")
            {
                colorName = "LightGray";
            }

            Table tab = new Table();

            if (columnType == ColumnType.Freeze)
            {
                tab = sTFreeze;
            }
            else
            {
                tab = sT;
            }

            // The end of each range is start plus count, exclusive.
            for (int i = startRowIndex; i < (startRowIndex + NoOfRows); i++)
            {
                try
                {
                    for (int j = startColumnIndex; j < (startColumnIndex + NoOfColumns); j++)
                    {
                        tab.Rows[i].Cells[j].Attributes.Add("CellReadOnly", "true");
                        // A control that is not a check box is cast to a link or a button
                        // according to ButtonType.
                        if (tab.Rows[i].Cells[j].HasControls())
                        {
                            if (tab.Rows[i].Cells[j].Controls[0].GetType() == typeof(CheckBox))
                            {
                                CheckBox tempObjCheckbox = (CheckBox)tab.Rows[i].Cells[j].Controls[0];
                                tempObjCheckbox.Attributes.Add("disabled", "true");
                            }
                            else if (eButtonType == global::ButtonType.Link)
                            {
                                HtmlAnchor tempObjButton = (HtmlAnchor)tab.Rows[i].Cells[j].Controls[0];
                                tempObjButton.Attributes.Add("disabled", "true");
                            }
                            else
                            {
                                HtmlButton tempObjButton = (HtmlButton)tab.Rows[i].Cells[j].Controls[0];
                                tempObjButton.Attributes.Add("disabled", "true");
                            }
                        }
                        // Color.FromName takes a known colour name, such as "LightGray".
                        tab.Rows[i].Cells[j].BackColor = System.Drawing.Color.FromName(colorName);
                    }
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Appends onEvent and functionName to the callon and callfun attributes of each cell in
        /// the row, joined with "~", so a cell can carry several handlers in matching order. Two
        /// calls give callon "onblur~onfocus" with callfun in the same order.
        /// </summary>
        public void setRowAttribute(ColumnType columnType, int RowIndex, string onEvent, string functionName)
        {
            // RowIndex is checked against the data rows, which match the table rows one for one.
            if (_DataSource.Rows.Count > RowIndex)
            {
                TableRow temprow = null;

                if (columnType == ColumnType.Freeze)
                {
                    temprow = this.sTFreeze.Rows[RowIndex];
                }
                else
                {
                    temprow = this.sT.Rows[RowIndex];
                }

                foreach (TableCell tempcell in temprow.Cells)
                {
                    // In optimized mode, CellReadOnly cells get handlers only for onkeydown or
                    // ondblclick, in any case.
                    if (_IsOptimized != true || tempcell.Attributes["CellReadOnly"] == null || tempcell.Attributes["CellReadOnly"] != "true" || onEvent.ToUpper() == "ONKEYDOWN" || onEvent.ToUpper() == "ONDBLCLICK")
                    {
                        // An existing list gets the new pair appended, keeping both lists the same
                        // length.
                        if (tempcell.Attributes["callon"] != null)
                        {
                            tempcell.Attributes["callon"] = tempcell.Attributes["callon"] + "~" + onEvent;
                            tempcell.Attributes["callfun"] = tempcell.Attributes["callfun"] + "~" + functionName;
                        }
                        else
                        {
                            tempcell.Attributes.Add("callon", onEvent);
                            tempcell.Attributes.Add("callfun", functionName);
                        }
                    }

                }

            }
        }

        /// <summary>
        /// EndRow is exclusive.
        /// </summary>
        public void setRowsAttribute(ColumnType columnType, int StartRowIndex, int EndRow, string onEvent, string functionName)
        {
            for (int i = StartRowIndex; i < EndRow; i++)
            {
                setRowAttribute(columnType, i, onEvent, functionName);
            }
        }

        /// <summary>
        /// Adds the pair to the cell at position ColumnIndex in every row of the chosen table, with
        /// the same optimized read-only filter as setRowAttribute.
        /// </summary>
        public void setColumnAttribute(ColumnType columnType, int ColumnIndex, string onEvent, string functionName)
        {
            // ColumnIndex is checked against the DataTable's column count. A row too short for it
            // throws, and the catch skips that row.
            if (_DataSource.Rows.Count > 0 && _DataSource.Columns.Count > ColumnIndex)
            {
                if (columnType == ColumnType.Freeze)
                {
                    foreach (TableRow temprow in this.sTFreeze.Rows)
                    {
                        TableCell tempCell;
                        try
                        {
                            tempCell = temprow.Cells[ColumnIndex];

                            if (_IsOptimized != true || tempCell.Attributes["CellReadOnly"] == null || tempCell.Attributes["CellReadOnly"] != "true" || onEvent.ToUpper() == "ONKEYDOWN" || onEvent.ToUpper() == "ONDBLCLICK")
                            {
                                if (tempCell.Attributes["callon"] != null)
                                {
                                    tempCell.Attributes["callon"] = tempCell.Attributes["callon"] + "~" + onEvent;
                                    tempCell.Attributes["callfun"] = tempCell.Attributes["callfun"] + "~" + functionName;
                                }
                                else
                                {
                                    tempCell.Attributes.Add("callon", onEvent);
                                    tempCell.Attributes.Add("callfun", functionName);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    foreach (TableRow temprow in this.sT.Rows)
                    {
                        TableCell tempCell;
                        try
                        {
                            tempCell = temprow.Cells[ColumnIndex];

                            if (_IsOptimized != true || tempCell.Attributes["CellReadOnly"] == null || tempCell.Attributes["CellReadOnly"] != "true" || onEvent.ToUpper() == "ONKEYDOWN" || onEvent.ToUpper() == "ONDBLCLICK")
                            {
                                if (tempCell.Attributes["callon"] != null)
                                {
                                    tempCell.Attributes["callon"] = tempCell.Attributes["callon"] + "~" + onEvent;
                                    tempCell.Attributes["callfun"] = tempCell.Attributes["callfun"] + "~" + functionName;
                                }
                                else
                                {
                                    tempCell.Attributes.Add("callon", onEvent);
                                    tempCell.Attributes.Add("callfun", functionName);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the pair to cells StartColumnIndex up to EndColumn (exclusive) in every row. A
        /// missing cell is skipped on its own, and the optimized read-only filter applies.
        /// </summary>
        public void setColumnsAttribute(ColumnType columnType, int StartColumnIndex, int EndColumn, string onEvent, string functionName)
        {
            if (columnType == ColumnType.Freeze)
            {
                foreach (TableRow temprow in this.sTFreeze.Rows)
                {

                    // The try sits inside the column loop, so only the missing cell is skipped.
                    for (int i = StartColumnIndex; i < EndColumn; i++)
                    {
                        TableCell tempCell;
                        try
                        {
                            tempCell = temprow.Cells[i];

                            if (_IsOptimized != true || tempCell.Attributes["CellReadOnly"] == null || tempCell.Attributes["CellReadOnly"] != "true" || onEvent.ToUpper() == "ONKEYDOWN" || onEvent.ToUpper() == "ONDBLCLICK")
                            {
                                if (tempCell.Attributes["callon"] != null)
                                {
                                    tempCell.Attributes["callon"] = tempCell.Attributes["callon"] + "~" + onEvent;
                                    tempCell.Attributes["callfun"] = tempCell.Attributes["callfun"] + "~" + functionName;
                                }
                                else
                                {
                                    tempCell.Attributes.Add("callon", onEvent);
                                    tempCell.Attributes.Add("callfun", functionName);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            else
            {
                foreach (TableRow temprow in this.sT.Rows)
                {

                    for (int i = StartColumnIndex; i < EndColumn; i++)
                    {
                        TableCell tempCell;
                        try
                        {
                            tempCell = temprow.Cells[i];

                            if (_IsOptimized != true || tempCell.Attributes["CellReadOnly"] == null || tempCell.Attributes["CellReadOnly"] != "true" || onEvent.ToUpper() == "ONKEYDOWN" || onEvent.ToUpper() == "ONDBLCLICK")
                            {
                                if (tempCell.Attributes["callon"] != null)
                                {
                                    tempCell.Attributes["callon"] = tempCell.Attributes["callon"] + "~" + onEvent;
                                    tempCell.Attributes["callfun"] = tempCell.Attributes["callfun"] + "~" + functionName;
                                }
                                else
                                {
                                    tempCell.Attributes.Add("callon", onEvent);
                                    tempCell.Attributes.Add("callfun", functionName);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the pair to one cell. Unlike the row and column methods, it applies no optimized
        /// read-only filter.
        /// </summary>
        public void setCellAttribute(ColumnType columnType, int RowIndex, int ColumnIndex, string onEvent, string functionName)
        {
            // A position outside the table is caught and ignored.
            if (_DataSource.Rows.Count > RowIndex && _DataSource.Columns.Count > ColumnIndex)
            {
                try
                {
                    if (columnType == ColumnType.Freeze)
                    {
                        if (this.sTFreeze.Rows[RowIndex].Cells[ColumnIndex].Attributes["callon"] != null)
                        {
                            this.sTFreeze.Rows[RowIndex].Cells[ColumnIndex].Attributes["callon"] = this.sTFreeze.Rows[RowIndex].Cells[ColumnIndex].Attributes["callon"] + "~" + onEvent;
                            this.sTFreeze.Rows[RowIndex].Cells[ColumnIndex].Attributes["callfun"] = this.sTFreeze.Rows[RowIndex].Cells[ColumnIndex].Attributes["callfun"] + "~" + functionName;
                        }
                        else
                        {
                            this.sTFreeze.Rows[RowIndex].Cells[ColumnIndex].Attributes.Add("callon", onEvent);
                            this.sTFreeze.Rows[RowIndex].Cells[ColumnIndex].Attributes.Add("callfun", functionName);
                        }
                    }
                    else if (columnType == ColumnType.UnFreeze)
                    {
                        if (this.sT.Rows[RowIndex].Cells[ColumnIndex].Attributes["callon"] != null)
                        {
                            this.sT.Rows[RowIndex].Cells[ColumnIndex].Attributes["callon"] = this.sT.Rows[RowIndex].Cells[ColumnIndex].Attributes["callon"] + "~" + onEvent;
                            this.sT.Rows[RowIndex].Cells[ColumnIndex].Attributes["callfun"] = this.sT.Rows[RowIndex].Cells[ColumnIndex].Attributes["callfun"] + "~" + functionName;
                        }
                        else
                        {
                            this.sT.Rows[RowIndex].Cells[ColumnIndex].Attributes.Add("callon", onEvent);
                            this.sT.Rows[RowIndex].Cells[ColumnIndex].Attributes.Add("callfun", functionName);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Adds the pair to a rectangle of cells, with exclusive ends and no read-only filter. Each
        /// missing cell is skipped on its own.
        /// </summary>
        public void setCellsAttribute(ColumnType columnType, int StartRowIndex, int StartColumnIndex, int EndRow, int EndColumn, string onEvent, string functionName)
        {
            for (int i = StartRowIndex; i < EndRow; i++)
            {
                for (int j = StartColumnIndex; j < EndColumn; j++)
                {
                    try
                    {
                        if (columnType == ColumnType.Freeze)
                        {
                            if (this.sTFreeze.Rows[i].Cells[j].Attributes["callon"] != null)
                            {
                                this.sTFreeze.Rows[i].Cells[j].Attributes["callon"] = this.sTFreeze.Rows[i].Cells[j].Attributes["callon"] + "~" + onEvent;
                                this.sTFreeze.Rows[i].Cells[j].Attributes["callfun"] = this.sTFreeze.Rows[i].Cells[j].Attributes["callfun"] + "~" + functionName;
                            }
                            else
                            {
                                this.sTFreeze.Rows[i].Cells[j].Attributes.Add("callon", onEvent);
                                this.sTFreeze.Rows[i].Cells[j].Attributes.Add("callfun", functionName);
                            }
                        }
                        else if (columnType == ColumnType.UnFreeze)
                        {
                            if (this.sT.Rows[i].Cells[j].Attributes["callon"] != null)
                            {
                                this.sT.Rows[i].Cells[j].Attributes["callon"] = this.sT.Rows[i].Cells[j].Attributes["callon"] + "~" + onEvent;
                                this.sT.Rows[i].Cells[j].Attributes["callfun"] = this.sT.Rows[i].Cells[j].Attributes["callfun"] + "~" + functionName;
                            }
                            else
                            {
                                this.sT.Rows[i].Cells[j].Attributes.Add("callon", onEvent);
                                this.sT.Rows[i].Cells[j].Attributes.Add("callfun", functionName);
                            }
                        }
                    }
                    catch
                    {
                    }

                }
            }
        }

        /// <summary>
        /// Returns the list box at an index in ListToColumns order, or null for a bad index or a
        /// missing box.
        /// </summary>
        public ListBox findListControl(int ListIndex, bool RemoveBinding)
        {
            try
            {
                if (listBox != null && listBox.Length > ListIndex)
                {
                    Control tempControl = listBox[ListIndex];
                    if (tempControl != null && typeof(ListBox) == tempControl.GetType())
                    {
                        // With RemoveBinding, a box without a DataSource is cleared and bound to
                        // one empty item, and a box with one has it removed; either way DataBind
                        // is called again.
                        if (RemoveBinding)
                        {
                            if (((ListBox)tempControl).DataSource == null)
                            {
                                ((ListBox)tempControl).SelectedValue = null;
                                ((ListBox)tempControl).DataTextField = null;
                                ((ListBox)tempControl).DataValueField = null;
                                ((ListBox)tempControl).DataSource = new string[] { "" };
                            }
                            else
                            {
                                ((ListBox)tempControl).DataSource = null;
                            }
                            ((ListBox)tempControl).DataBind();
                        }
                        return (ListBox)tempControl;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        public DropDownList findComboControl(int ComboIndex, bool RemoveBinding)
        {
            try
            {
                // Same lookup and unbinding for drop-down lists, in ComboToColumns order.
                if (cmbBox != null && cmbBox.Length > ComboIndex)
                {
                    Control tempControl = cmbBox[ComboIndex];
                    if (tempControl != null && typeof(DropDownList) == tempControl.GetType())
                    {
                        if (RemoveBinding)
                        {
                            if (((DropDownList)tempControl).DataSource == null)
                            {
                                ((DropDownList)tempControl).SelectedValue = null;
                                ((DropDownList)tempControl).DataTextField = null;
                                ((DropDownList)tempControl).DataValueField = null;
                                ((DropDownList)tempControl).DataSource = new string[] { "" };
                            }
                            else
                            {
                                ((DropDownList)tempControl).DataSource = null;
                            }
                            ((DropDownList)tempControl).DataBind();
                        }
                        return (DropDownList)tempControl;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Sets the raw Text of a block of cells. Unlike bound values, it does not go through
        /// formatStr.
        /// </summary>
        public void setCellText(ColumnType columnType, int startRowIndex, int startColumnIndex, int NoOfRows, int NoOfColumns, string cellText)
        {
            // An empty text becomes "&nbsp;", so the client reads the cell as blank.
            if (cellText == "")
            {
                cellText = "&nbsp;";
            }
            Table tab = new Table();

            if (columnType == ColumnType.Freeze)
            {
                tab = sTFreeze;
            }
            else
            {
                tab = sT;
            }

            for (int i = startRowIndex; i < (startRowIndex + NoOfRows); i++)
            {
                try
                {
                    for (int j = startColumnIndex; j < (startColumnIndex + NoOfColumns); j++)
                    {
                        // A missing cell ends the rest of that row, because the catch wraps the
                        // row.
                        tab.Rows[i].Cells[j].Text = cellText;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Stores the function name on sTFreeze when there is a frozen block, otherwise on sT, for
        /// the client script to call on row deletion.
        /// </summary>
        public void setAttributeonRowDeleted(string functionName)
        {
            try
            {
                Table tempTable = new Table();
                if (this.FreezeColumn > 0)
                {
                    tempTable = this.sTFreeze;
                }
                else
                {
                    tempTable = this.sT;
                }
                // Attributes.Add replaces any earlier value, so only the last function name is
                // kept.
                tempTable.Attributes.Add("callfunonDeleted", functionName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as setAttributeonRowDeleted, using the callfunonDeleting attribute.
        /// </summary>
        public void setAttributeonRowDeleting(string functionName)
        {
            try
            {
                Table tempTable = new Table();
                if (this.FreezeColumn > 0)
                {
                    tempTable = this.sTFreeze;
                }
                else
                {
                    tempTable = this.sT;
                }
                tempTable.Attributes.Add("callfunonDeleting", functionName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the text of one total cell. With BalanceOption, row 1 holds the sums. Out-of-range
        /// indexes are ignored.
        /// </summary>
        public void setCellTextofTotal(ColumnType columnType, int RowIndex, int ColumnIndex, string CellText)
        {
            Table tab = new Table();

            if (columnType == ColumnType.Freeze)
            {
                tab = this.FreezeTotalTable;
            }
            else
            {
                tab = this.TotalTable;
            }

            try
            {
                // The text is written as given, with no formatting or "&nbsp;" fallback.
                tab.Rows[RowIndex].Cells[ColumnIndex].Text = CellText;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marks a block of cells with showContextMenu="false", so the client script can skip its
        /// menu for them.
        /// </summary>
        public void setCellContextMenuDisable(ColumnType columnType, int StartRowIndex, int StartColumnIndex, int NoOfRows, int NoOfColumns)
        {
            Table tab = new Table();

            if (columnType == ColumnType.Freeze)
            {
                tab = sTFreeze;
            }
            else
            {
                tab = sT;
            }

            for (int i = StartRowIndex; i < (StartRowIndex + NoOfRows); i++)
            {
                try
                {
                    for (int j = StartColumnIndex; j < (StartColumnIndex + NoOfColumns); j++)
                    {
                        // A missing cell ends the rest of that row.
                        tab.Rows[i].Cells[j].Attributes.Add("showContextMenu", "false");
                    }
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Applies a font to a block of cells after DataBind. Size is in px, unlike the pt default
        /// of GridFontStyle. Bold or italic false writes "normal", overriding earlier styles.
        /// </summary>
        public void setCellsFontStyle(ColumnType columnType, int startRowIndex, int startColumnIndex, int NoOfRows, int NoOfColumns, string FontName, int FontSize, bool Bold, bool Italic)
        {
            Table tab = new Table();

            if (columnType == ColumnType.Freeze)
            {
                tab = sTFreeze;
            }
            else
            {
                tab = sT;
            }

            for (int i = startRowIndex; i < (startRowIndex + NoOfRows); i++)
            {
                try
                {
                    for (int j = startColumnIndex; j < (startColumnIndex + NoOfColumns); j++)
                    {
                        if (FontName != "" && FontName != null)
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontFamily, FontName);
                        }
                        // A size of 0 keeps the current size.
                        if (FontSize != 0)
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontSize, FontSize + "px");
                        }
                        // Either branch writes a weight, so cells already bold become normal when
                        // Bold is false.
                        if (Bold)
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
                        }
                        else
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontWeight, "normal");
                        }
                        if (Italic)
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                        }
                        else
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontStyle, "normal");
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same as the overload above, plus background and text colour. A blank colour leaves that
        /// style unchanged.
        /// </summary>
        public void setCellsFontStyle(ColumnType columnType, int startRowIndex, int startColumnIndex, int NoOfRows, int NoOfColumns, string FontName, int FontSize, bool Bold, bool Italic, string BGColor, string FontColor)
        {
            Table tab = new Table();

            if (columnType == ColumnType.Freeze)
            {
                tab = sTFreeze;
            }
            else
            {
                tab = sT;
            }

            for (int i = startRowIndex; i < (startRowIndex + NoOfRows); i++)
            {
                try
                {
                    for (int j = startColumnIndex; j < (startColumnIndex + NoOfColumns); j++)
                    {
                        if (FontName != "" && FontName != null)
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontFamily, FontName);
                        }
                        if (FontSize != 0)
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontSize, FontSize + "px");
                        }
                        if (Bold)
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontWeight, "bold");
                        }
                        else
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontWeight, "normal");
                        }
                        if (Italic)
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                        }
                        else
                        {
                            tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.FontStyle, "normal");
                        }
                        // The colours are trimmed only for the blank test and written as given.
                        if (BGColor.Trim() != "") tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.BackgroundColor, BGColor);
                        if (FontColor.Trim() != "") tab.Rows[i].Cells[j].Style.Add(HtmlTextWriterStyle.Color, FontColor);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Stores the function name as callfunonAfterInsert on sTFreeze when there is a frozen
        /// block, otherwise on sT.
        /// </summary>
        public void setAttributeonAfterInsert(string functionName)
        {
            try
            {
                Table tempTable = new Table();
                if (this.FreezeColumn > 0)
                {
                    tempTable = this.sTFreeze;
                }
                else
                {
                    tempTable = this.sT;
                }
                tempTable.Attributes.Add("callfunonAfterInsert", functionName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as setAttributeonAfterInsert, using callfunonBeforeInsert.
        /// </summary>
        public void setAttributeonBeforeInsert(string functionName)
        {
            try
            {
                Table tempTable = new Table();
                if (this.FreezeColumn > 0)
                {
                    tempTable = this.sTFreeze;
                }
                else
                {
                    tempTable = this.sT;
                }
                tempTable.Attributes.Add("callfunonBeforeInsert", functionName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the text of one total cell, or null when the position is out of range.
        /// </summary>
        public string getCellTextofTotal(ColumnType columnType, int RowIndex, int ColumnIndex)
        {
            Table tab = new Table();

            if (columnType == ColumnType.Freeze)
            {
                tab = this.FreezeTotalTable;
            }
            else
            {
                tab = this.TotalTable;
            }

            try
            {
                return tab.Rows[RowIndex].Cells[ColumnIndex].Text;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Turns a ValidationType into event and call lists and attaches them to a block of cells.
        /// The two lists pair one to one by position. PAN, TAN and CIN use four events with four
        /// calls aimed at the scrolling editor's text area. Name and Email use one blur call. PIN
        /// uses a length call on keyup and a check on blur.
        /// </summary>
        public void setCellsAttribute(ColumnType columnType, int StartRowIndex, int StartColumnIndex, int NoofRows, int NoofColumns, ValidationType vt)
        {
            string onEvent = "";
            string functionName = "";

            int i;
            int j;

            switch (vt)
            {
                // The masks are passed to ValidFormat as given, once for onfocus and once for
                // onkeydown. The last call checks the length on blur.
                case ValidationType.PAN:
                    onEvent = "onfocus~onkeydown~onkeyup~onblur";
                    functionName = "ValidFormat('" + UnfreezeTextBoxClientID + "', 'XXXXX9999X');~" +
                        "ValidFormat('" + UnfreezeTextBoxClientID + "', 'XXXXX9999X');~" +
                        "UpperCase('" + UnfreezeTextBoxClientID + "');~" +
                        "chklen(10);";
                    break;
                // A single event with a single call, the same for Name and Email.
                case ValidationType.Name:
                    onEvent = "blur";
                    functionName = "GrdValidateName();";
                    break;
                case ValidationType.Email:
                    onEvent = "blur";
                    functionName = "GrdValidateEmail();";
                    break;
                case ValidationType.TAN:
                    onEvent = "onfocus~onkeydown~onkeyup~onblur";
                    functionName = "ValidFormat('" + UnfreezeTextBoxClientID + "', 'XXXX99999X');~" +
                        "ValidFormat('" + UnfreezeTextBoxClientID + "', 'XXXX99999X');~" +
                        "UpperCase('" + UnfreezeTextBoxClientID + "');~" +
                        "chklen(10);";
                    break;
                case ValidationType.CIN:
                    onEvent = "onfocus~onkeydown~onkeyup~onblur";
                    functionName = "ValidFormat('" + UnfreezeTextBoxClientID + "', 'X99999XX9999XXX999999');~" +
                        "ValidFormat('" + UnfreezeTextBoxClientID + "', 'X99999XX9999XXX999999');~" +
                        "UpperCase('" + UnfreezeTextBoxClientID + "');~" +
                        "chklen(21);";
                    break;
                // Two events paired with two calls.
                case ValidationType.PIN:
                    onEvent = "onkeyup~blur";
                    functionName = "txtlen(6);~GrdvalidatePIN();";
                    break;
            }

            // Types without a case, and any case that leaves a list empty, end here with no
            // change.
            if (onEvent == "" || functionName == "")
            {
                return;
            }
            else
            {
                // The counts become exclusive end indexes. For example, start 1 with 3 columns
                // gives indexes 1 to 3.
                NoofColumns = StartColumnIndex + NoofColumns;
                NoofRows = StartRowIndex + NoofRows;
                // When the block starts at row 0 and reaches the last data row, the work goes to
                // setColumnsAttribute, which walks every table row and applies the optimized
                // read-only filter.
                if (StartRowIndex == 0 && NoofRows >= _DataSource.Rows.Count)
                {
                    this.setColumnsAttribute(columnType, StartColumnIndex, NoofColumns, onEvent, functionName);
                    return;
                }
            }

            // Otherwise the pair is added cell by cell without that filter, and each missing cell
            // is skipped on its own.
            for (i = StartRowIndex; i < NoofRows; i++)
            {
                for (j = StartColumnIndex; j < NoofColumns; j++)
                {
                    try
                    {
                        if (columnType == ColumnType.Freeze)
                        {
                            if (this.sTFreeze.Rows[i].Cells[j].Attributes["callon"] != null)
                            {
                                this.sTFreeze.Rows[i].Cells[j].Attributes["callon"] = this.sTFreeze.Rows[i].Cells[j].Attributes["callon"] + "~" + onEvent;
                                this.sTFreeze.Rows[i].Cells[j].Attributes["callfun"] = this.sTFreeze.Rows[i].Cells[j].Attributes["callfun"] + "~" + functionName;
                            }
                            else
                            {
                                this.sTFreeze.Rows[i].Cells[j].Attributes.Add("callon", onEvent);
                                this.sTFreeze.Rows[i].Cells[j].Attributes.Add("callfun", functionName);
                            }
                        }
                        else if (columnType == ColumnType.UnFreeze)
                        {
                            if (this.sT.Rows[i].Cells[j].Attributes["callon"] != null)
                            {
                                this.sT.Rows[i].Cells[j].Attributes["callon"] = this.sT.Rows[i].Cells[j].Attributes["callon"] + "~" + onEvent;
                                this.sT.Rows[i].Cells[j].Attributes["callfun"] = this.sT.Rows[i].Cells[j].Attributes["callfun"] + "~" + functionName;
                            }
                            else
                            {
                                this.sT.Rows[i].Cells[j].Attributes.Add("callon", onEvent);
                                this.sT.Rows[i].Cells[j].Attributes.Add("callfun", functionName);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        #endregion
    }
}

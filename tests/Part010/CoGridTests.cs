using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Tests.Web;
using Xunit;

namespace Tests.Part010
{
    // co_grid on a page, as the forms use it: set its headings and types, bind a DataTable in Page_Load, render.
    public class CoGridTests
    {
        public abstract class GridPage : Page
        {
            protected co_grid.co_grid Grid = new co_grid.co_grid { ID = "grid1" };
            protected abstract void Bind(co_grid.co_grid grid);
            protected override void FrameworkInitialize()
            {
                base.FrameworkInitialize();
                var form = new HtmlForm { ID = "form1" };
                form.Controls.Add(Grid);
                Controls.Add(new HtmlHead());
                Controls.Add(form);
            }
            protected override void OnLoad(EventArgs e)
            {
                base.OnLoad(e);
                Bind(Grid);
            }
            protected static DataTable Table(params string[] row)
            {
                var dt = new DataTable();
                dt.Columns.Add("Name");
                dt.Columns.Add("Amount");
                if (row.Length > 0) dt.Rows.Add(row);
                return dt;
            }
        }

        public class JobPage : GridPage
        {
            protected override void Bind(co_grid.co_grid grid)
            {
                grid.Top1RowHead = "Particulars~Amount";
                grid.SetColumnType("T~A");
                grid.DecimalFormat = "~2";
                grid.DataSource = Table("Rent & Tax", "1234567.5");
                grid.DataBind();
            }
        }

        // The data cells of one table of the grid (by its id), as "text|class" per cell.
        static string[] Cells(string html, string tableId)
        {
            Match table = Regex.Match(html, "<table id=\"grid1_" + tableId + "\".*?</table>", RegexOptions.Singleline);
            Assert.True(table.Success, tableId);
            var cells = Regex.Matches(table.Value, "<td class=\"([^\"]*)\"[^>]*>(.*?)</td>");
            var result = new string[cells.Count];
            for (int i = 0; i < cells.Count; i++) result[i] = cells[i].Groups[2].Value + "|" + cells[i].Groups[1].Value;
            return result;
        }

        [Fact]
        public void RendersGridForBoundTable()
        {
            string html = PageRenderer.Render(typeof(JobPage));
            Assert.Contains(">Particulars</td>", html);
            Assert.Contains(">Amount</td>", html);
            Assert.Equal(new[] { "Rent and Tax|cD tal", "12,34,567.50|cD tar" }, Cells(html, "sT"));
            Assert.Contains("<link id=\"GrdCss\"", html);
            Assert.Contains("setGridVariables2('grid1_sT', 'grid1'", html);
        }

        public class EmptyPage : GridPage
        {
            protected override void Bind(co_grid.co_grid grid) { grid.DataSource = Table(); grid.DataBind(); }
        }

        public class PaddedPage : GridPage
        {
            protected override void Bind(co_grid.co_grid grid)
            {
                grid.NoofRows = 3;
                grid.AppendBlankRows = 1;
                grid.DataSource = Table("Rent", "10");
                grid.DataBind();
            }
        }

        [Fact]
        public void BlankRowsFillTheGrid()
        {
            // No data and no row count: one blank row to edit.
            Assert.Equal(new[] { "&nbsp;|cD tal", "&nbsp;|cD tal" }, Cells(PageRenderer.Render(typeof(EmptyPage)), "sT"));
            // NoofRows rows at least, then AppendBlankRows more.
            string[] cells = Cells(PageRenderer.Render(typeof(PaddedPage)), "sT");
            Assert.Equal(8, cells.Length);
            Assert.Equal("Rent|cD tal", cells[0]);
            Assert.Equal("&nbsp;|cD tal", cells[7]);
        }

        public class FrozenPage : GridPage
        {
            protected override void Bind(co_grid.co_grid grid)
            {
                grid.FreezeColumn = 1;
                grid.DataSource = Table("Rent", "10");
                grid.DataBind();
            }
        }

        [Fact]
        public void FrozenColumnsRenderInTheirOwnTable()
        {
            string html = PageRenderer.Render(typeof(FrozenPage));
            Assert.Equal(new[] { "Rent|cD tal" }, Cells(html, "sTFreeze"));
            Assert.Equal(new[] { "10|cD tal" }, Cells(html, "sT"));
        }

        public class PercentPage : GridPage
        {
            protected override void Bind(co_grid.co_grid grid)
            {
                grid.FreezeColumn = 1;
                grid.FreezeColumnPerCentwidth = "40";
                grid.UnfreezeColumnPerCentwidth = "100";
                grid.DataSource = Table("Rent", "10");
                grid.DataBind();
            }
        }

        [Fact]
        public void PercentWidthsReachTheFrozenColumnsAndTheScript()
        {
            string html = PageRenderer.Render(typeof(PercentPage));
            Assert.Contains("width:40%", Regex.Match(html, "<table id=\"grid1_sTFreeze\".*?</table>", RegexOptions.Singleline).Value);
            Assert.Contains("'40', '100'", html);
        }
    }
}

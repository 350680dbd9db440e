using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using FarPoint.Web.Spread;

namespace ASP
{
    // The PrintMaster user control (~/Usercontrols/PrintMaster.ascx) that the grade page holds: a
    // printable report of a grid, which opens the browser's print dialog.
    public class usercontrols_printmaster_ascx : System.Web.UI.UserControl
    {
        // Shows the title, then the grid's active sheet, header row first.
        public void loadspreaddetails(FpSpread spread, string title)
        {
            SheetView sheet = spread.Sheets[spread.ActiveSheetViewIndex];
            Controls.Add(new LiteralControl("<h2>" + HttpUtility.HtmlEncode(title) + "</h2>"));
            Table table = new Table { GridLines = GridLines.Both };
            for (int row = -1; row < sheet.RowCount; row++)
            {
                TableRow line = new TableRow();
                for (int column = 0; column < sheet.ColumnCount; column++)
                    line.Cells.Add(row < 0 ? new TableHeaderCell { Text = HttpUtility.HtmlEncode(sheet.ColumnHeader.Cells[0, column].Text) }
                        : new TableCell { Text = HttpUtility.HtmlEncode(sheet.Cells[row, column].Text) });
                table.Rows.Add(line);
            }
            Controls.Add(table);
            Controls.Add(new LiteralControl("<script type=\"text/javascript\">window.print();</script>"));
            Visible = true;
        }
    }
}

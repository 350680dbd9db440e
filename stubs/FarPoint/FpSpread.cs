// Stand-in for FarPoint Spread for ASP.NET, which no registry serves: only the members the pages
// use. FpSpread renders its active sheet as an HTML table, header row first, and keeps its sheets'
// sizes and cells in view state, so that a later postback still has the grid.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace FarPoint.Web.Spread
{
    public enum ButtonType
    {
        PushButton
    }

    public class CommandBarInfo
    {
        public Color BackColor { get; set; }

        public Color ButtonFaceColor { get; set; }

        public Color ButtonHighlightColor { get; set; }

        public Color ButtonShadowColor { get; set; }

        public ButtonType ButtonType { get; set; }
    }

    // As a cell's CellType: the cell shows an image whose source is the cell's value.
    public class ImageCellType
    {
    }

    public class Cell
    {
        public string Text { get; set; }

        public object Value { get; set; }

        public object CellType { get; set; }
    }

    public class CellCollection
    {
        private readonly Dictionary<string, Cell> cells = new Dictionary<string, Cell>();

        public Cell this[int row, int column]
        {
            get
            {
                string key = row + "," + column;
                Cell cell;
                if (!cells.TryGetValue(key, out cell))
                    cells[key] = cell = new Cell();
                return cell;
            }
        }
    }

    public class ColumnHeader
    {
        public ColumnHeader()
        {
            Cells = new CellCollection();
        }

        public CellCollection Cells { get; private set; }
    }

    public class SheetView
    {
        public SheetView()
        {
            Cells = new CellCollection();
            ColumnHeader = new ColumnHeader();
        }

        public string SheetName { get; set; }

        /// <summary>
        /// Only stored in this stub; in FarPoint it makes the sheet post back on the user's
        /// changes, which this stub never does.
        /// </summary>
        public bool AutoPostBack { get; set; }

        public int RowCount { get; set; }

        public int ColumnCount { get; set; }

        public CellCollection Cells { get; private set; }

        public ColumnHeader ColumnHeader { get; private set; }

        internal object SaveState()
        {
            string[] header = new string[ColumnCount];
            object[] cells = new object[RowCount * ColumnCount * 3];
            for (int column = 0; column < ColumnCount; column++)
            {
                header[column] = ColumnHeader.Cells[0, column].Text;
                for (int row = 0; row < RowCount; row++)
                {
                    Cell cell = Cells[row, column];
                    int at = (row * ColumnCount + column) * 3;
                    cells[at] = cell.Text;
                    cells[at + 1] = cell.Value;
                    cells[at + 2] = cell.CellType is ImageCellType;
                }
            }
            return new object[] { SheetName, RowCount, ColumnCount, header, cells };
        }

        internal void LoadState(object state)
        {
            object[] saved = (object[])state;
            SheetName = (string)saved[0];
            RowCount = (int)saved[1];
            ColumnCount = (int)saved[2];
            string[] header = (string[])saved[3];
            object[] cells = (object[])saved[4];
            for (int column = 0; column < ColumnCount; column++)
            {
                ColumnHeader.Cells[0, column].Text = header[column];
                for (int row = 0; row < RowCount; row++)
                {
                    Cell cell = Cells[row, column];
                    int at = (row * ColumnCount + column) * 3;
                    cell.Text = (string)cells[at];
                    cell.Value = cells[at + 1];
                    cell.CellType = (bool)cells[at + 2] ? new ImageCellType() : null;
                }
            }
        }
    }

    public class SheetViewCollection : List<SheetView>
    {
    }

    public class FpSpread : WebControl
    {
        public FpSpread()
        {
            CommandBar = new CommandBarInfo();
            Sheets = new SheetViewCollection();
        }

        /// <summary>
        /// The command bar's colors and button type are only stored here and nothing is rendered
        /// from them, unlike FarPoint's FpSpread, which draws a command bar.
        /// </summary>
        public CommandBarInfo CommandBar { get; private set; }

        public SheetViewCollection Sheets { get; private set; }

        public int ActiveSheetViewIndex { get; set; }

        public string DesignString { get; set; }

        public bool EnableClientScript { get; set; }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Table; }
        }

        protected override object SaveViewState()
        {
            object[] sheets = new object[Sheets.Count];
            for (int i = 0; i < Sheets.Count; i++)
                sheets[i] = Sheets[i].SaveState();
            return new object[] { base.SaveViewState(), ActiveSheetViewIndex, sheets };
        }

        protected override void LoadViewState(object savedState)
        {
            object[] saved = (object[])savedState;
            base.LoadViewState(saved[0]);
            ActiveSheetViewIndex = (int)saved[1];
            object[] sheets = (object[])saved[2];
            for (int i = 0; i < sheets.Length; i++)
            {
                if (i == Sheets.Count)
                    Sheets.Add(new SheetView());
                Sheets[i].LoadState(sheets[i]);
            }
        }

        // Writes the active sheet as an Excel (.xls) workbook: the header row, then the rows' texts.
        public void SaveExcel(Stream stream)
        {
            SheetView sheet = Sheets[ActiveSheetViewIndex];
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet excel = workbook.CreateSheet(sheet.SheetName);
            for (int row = -1; row < sheet.RowCount; row++)
            {
                IRow line = excel.CreateRow(row + 1);
                for (int column = 0; column < sheet.ColumnCount; column++)
                    line.CreateCell(column).SetCellValue(row < 0 ? sheet.ColumnHeader.Cells[0, column].Text : sheet.Cells[row, column].Text);
            }
            workbook.Write(stream);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            SheetView sheet = Sheets[ActiveSheetViewIndex];
            writer.Write("<tr>");
            for (int column = 0; column < sheet.ColumnCount; column++)
                writer.Write("<th>" + HttpUtility.HtmlEncode(sheet.ColumnHeader.Cells[0, column].Text) + "</th>");
            writer.Write("</tr>");
            for (int row = 0; row < sheet.RowCount; row++)
            {
                writer.Write("<tr>");
                for (int column = 0; column < sheet.ColumnCount; column++)
                {
                    Cell cell = sheet.Cells[row, column];
                    if (cell.CellType is ImageCellType)
                        writer.Write("<td><img src=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(cell.Value)) + "\" /></td>");
                    else
                        writer.Write("<td>" + HttpUtility.HtmlEncode(cell.Text) + "</td>");
                }
                writer.Write("</tr>");
            }
        }
    }
}

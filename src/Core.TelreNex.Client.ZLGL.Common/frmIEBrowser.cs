/*
 * Opens a workbook through Excel automation and shows each sheet's used range in its own tab as a
 * grid, with the sheet's own row numbers and column letters as headers. Cells whose style is
 * locked are read-only and gray. Go must run before the form is shown, and it leaves the workbook
 * open. Each committed grid edit is written straight back to the matching sheet cell, so saving
 * the workbook afterwards keeps the edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Core.TelreNex.Client.ZLGL.Common
{
    /// <summary>
    /// Shows a workbook for viewing and in-place editing: one tab a sheet, the sheet's used range in a
    /// grid; locked cells are read-only, every committed edit goes to the cell's Value at once.
    /// The caller saves and releases xlApp/xlWb after the dialog closes.
    /// </summary>
    public class frmIEBrowser : Form
    {
        public Excel.ApplicationClass xlApp;
        public Excel.Workbook xlWb;
        private TabControl tabSheets;

        public frmIEBrowser()
        {
            this.tabSheets = new TabControl();
            this.tabSheets.Dock = DockStyle.Fill;
            this.Controls.Add(this.tabSheets);
            this.ClientSize = new Size(900, 600);
            this.Text = "预览";
        }

        public void Go(string url)
        {
            this.xlApp = new Excel.ApplicationClass();
            this.xlApp.Visible = false;
            this.xlWb = this.xlApp.Workbooks.Open(url);
            this.tabSheets.TabPages.Clear();
            // Sheets are 1-based in Excel automation, so j runs from 1 through Count.
            for (int j = 1; j < this.xlWb.Sheets.Count + 1; j++)
            {
                Excel.Worksheet xlSheet = (Excel.Worksheet)this.xlWb.Sheets[j];
                TabPage page = new TabPage(xlSheet.Name);
                page.Controls.Add(this.CreateGrid(xlSheet, j));
                this.tabSheets.TabPages.Add(page);
            }
        }

        private DataGridView CreateGrid(Excel.Worksheet xlSheet, int index)
        {
            DataGridView grid = new DataGridView();
            grid.Name = "grid" + index;
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.RowHeadersWidth = 50;
            Excel.Range used = xlSheet.UsedRange;
            int cols = used.Columns.Count, rows = used.Rows.Count;
            for (int i = 1; i < cols + 1; i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                // used.Column is the 1-based sheet column of the range's first cell, so a range
                // starting at column C gives the headers C, D, E and so on.
                col.HeaderText = ColumnName(used.Column + i - 1);
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // ColumnWidth is in characters; this allows about 7 pixels a character plus 5 of
                // padding, so a width of 10 gives 75 pixels.
                col.Width = (int)(used.Cells[1, i].ColumnWidth * 7) + 5;
                grid.Columns.Add(col);
            }
            // DataGridView.Rows.Add(int) throws for a count below 1, hence the guard.
            if (rows > 0) grid.Rows.Add(rows);
            for (int i2 = 1; i2 < rows + 1; i2++)
            {
                DataGridViewRow row = grid.Rows[i2 - 1];
                row.HeaderCell.Value = (used.Row + i2 - 1).ToString();
                for (int i = 1; i < cols + 1; i++)
                {
                    Excel.Range xlRange = used.Cells[i2, i];
                    DataGridViewCell cell = row.Cells[i - 1];
                    cell.Value = xlRange.Text;
                    cell.ReadOnly = xlRange.Locked;
                    cell.Style.BackColor = xlRange.Locked ? Color.Gainsboro : Color.White;
                }
            }
            // Wired only after the grid is filled, so setting the initial values does not write
            // back to the sheet; grid indices are 0-based and range indices 1-based, hence the +1.
            grid.CellValueChanged += delegate (object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                object val = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                used.Cells[e.RowIndex + 1, e.ColumnIndex + 1].Value = val == null ? "" : val.ToString();
            };
            return grid;
        }

        /// <summary>
        /// Converts a 1-based column number to letters in bijective base 26. For example, 28 first
        /// gives (27 % 26) = 1, which is 'B', and col becomes 27 / 26 = 1. That then gives 'A', and
        /// col becomes 0, so the result is "AB".
        /// </summary>
        private static string ColumnName(int col)
        {
            string s = "";
            for (; col > 0; col = (col - 1) / 26) s = (char)('A' + (col - 1) % 26) + s;
            return s;
        }
    }
}

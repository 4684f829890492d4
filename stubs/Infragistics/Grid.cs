// Replacement of the Infragistics grid, combo, data source and grid Excel exporter, written from the forms' calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum SummaryType { Sum }
    public enum SummaryPosition { UseSummaryPositionColumn }
    public enum SelectType { Default, Extended }
    public enum HeaderClickAction { Default, SortSingle, SortMulti }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum UltraComboStyle { DropDown, DropDownList }

    public class ColumnHeader
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; } = -1;
    }

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
    }

    public class UltraGridColumn
    {
        internal readonly bool Unbound;
        public UltraGridColumn(string key) { Key = key; }
        public UltraGridColumn(string key, int unboundIndex) : this(key) { Unbound = true; }
        /// <summary>
        /// The index, value list, sort index, sort indicator and descending flag are ignored,
        /// whereas Infragistics applies the sort indicator to the column.
        /// </summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool descending) : this(key) { }
        public string Key { get; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        private bool hidden;
        public bool Hidden
        {
            get { return hidden; }
            set { if (hidden != value) { hidden = value; Band?.Grid?.RefreshView(); } }
        }
        public string Format { get; set; }
        public int Width { get; set; }
        /// <summary>
        /// CellActivation and CellAppearance are only stored: every cell stays read-only and
        /// unstyled, whereas Infragistics allows editing and applies the appearance per column.
        /// </summary>
        public Activation CellActivation { get; set; }
        public Appearance CellAppearance { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        internal string Caption => string.IsNullOrEmpty(Header.Caption) ? Key : Header.Caption;
    }

    public class SummarySettings
    {
        /// <summary>
        /// Only the key, type and source column are kept; no summary is ever computed or shown,
        /// unlike Infragistics, which shows summaries in the footer.
        /// </summary>
        public SummarySettings(string key, SummaryType type, object formula, string sourceColumn, int sourceIndex, bool sourceBound,
            string bandKey, int bandIndex, SummaryPosition position, string positionColumn, int positionIndex, bool positionBound)
        { Key = key; SummaryType = type; SourceColumn = sourceColumn; }
        public string Key { get; }
        public SummaryType SummaryType { get; }
        public string SourceColumn { get; }
        public string DisplayFormat { get; set; }
        public Appearance GroupBySummaryValueAppearance { get; set; }
    }

    public class UltraGridBand
    {
        private readonly List<UltraGridColumn> known = new List<UltraGridColumn>();
        public UltraGridBand(string key, int parentIndex) { Key = key; }
        public string Key { get; }
        public int Index { get; internal set; }
        internal UltraGridBase Grid { get; set; }
        public KeyedList<UltraGridColumn> Columns { get; } = new KeyedList<UltraGridColumn>(c => c.Key);
        public List<SummarySettings> Summaries { get; } = new List<SummarySettings>();
        public string SummaryFooterCaption { get; set; }
        /// <summary>
        /// Only stored; the columns are laid out in one line by VisiblePosition, whereas
        /// Infragistics arranges them by RowLayoutColumnInfo when this is true.
        /// </summary>
        public bool UseRowLayout { get; set; }

        // Columns = the data's columns (keeping the layout's settings of the same key), then the layout's unbound ones.
        internal void Bind(IList<string> keys)
        {
            foreach (var c in Columns) if (!known.Contains(c)) known.Add(c);
            var list = new List<UltraGridColumn>();
            foreach (var k in keys)
            {
                var c = known.Find(x => string.Equals(x.Key, k, StringComparison.OrdinalIgnoreCase));
                if (c == null) known.Add(c = new UltraGridColumn(k));
                list.Add(c);
            }
            list.AddRange(known.Where(c => c.Unbound && !list.Contains(c)));
            Columns.Clear();
            Columns.AddRange(list);
            foreach (var c in list) c.Band = this;
        }

        internal List<UltraGridColumn> VisibleColumns() =>
            Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition < 0 ? 1000 + Columns.IndexOf(c) : c.Header.VisiblePosition).ToList();
    }

    public class UltraGridOverride
    {
        /// <summary>
        /// Only stored; no filter row appears, unlike in Infragistics.
        /// </summary>
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        /// <summary>
        /// Only stored; headers never sort, whereas SortSingle and SortMulti make Infragistics sort
        /// when a header is clicked.
        /// </summary>
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public List<UltraGridBand> Bands { get; } = new List<UltraGridBand>();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }

        // Band i is the designer's band keyed "Band i" (kept with its settings across data sources).
        internal void Bind(List<IList<string>> schemas, UltraGridBase grid)
        {
            Bands.Clear();
            for (int i = 0; i < schemas.Count; i++)
            {
                var band = BandsSerializer.Find(b => b.Key == "Band " + i);
                if (band == null) BandsSerializer.Add(band = new UltraGridBand("Band " + i, i - 1));
                band.Index = i;
                band.Grid = grid;
                band.Bind(schemas[i]);
                Bands.Add(band);
            }
        }
    }

    public class RowsCollection : ReadOnlyCollection<UltraGridRow>
    {
        internal RowsCollection(IList<UltraGridRow> rows) : base(rows) { }
    }

    public class UltraGridChildBand
    {
        internal UltraGridChildBand(RowsCollection rows) { Rows = rows; }
        public RowsCollection Rows { get; }
    }

    public class UltraGridRow
    {
        private readonly UltraGridBase grid;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        private RowsCollection children;
        private bool expanded;

        internal UltraGridRow(UltraGridBase grid, UltraGridBand band, DataRow row, UltraGridRow parent, int index)
        { this.grid = grid; Band = band; DataRow = row; ParentRow = parent; Index = index; }

        internal DataRow DataRow { get; }
        internal UltraGridBase Grid => grid;
        public UltraGridBand Band { get; }
        public UltraGridRow ParentRow { get; }
        public int Index { get; }
        public CellsCollection Cells => new CellsCollection(this);

        internal UltraGridCell Cell(UltraGridColumn column)
        {
            if (!cells.TryGetValue(column, out var cell)) cells[column] = cell = new UltraGridCell(this, column);
            return cell;
        }

        internal RowsCollection ChildRows
        {
            get
            {
                if (children == null)
                {
                    var list = new List<UltraGridRow>();
                    if (grid.Relation != null && Band.Index == 0)
                        foreach (var r in DataRow.GetChildRows(grid.Relation))
                            list.Add(new UltraGridRow(grid, grid.DisplayLayout.Bands[1], r, this, list.Count));
                    children = new RowsCollection(list);
                }
                return children;
            }
        }

        public UltraGridChildBand[] ChildBands =>
            grid.Relation != null && Band.Index == 0 ? new[] { new UltraGridChildBand(ChildRows) } : new UltraGridChildBand[0];

        public bool HasChild() => ChildRows.Count > 0;

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded != value) { expanded = value; grid.RefreshView(); } }
        }

        public void ExpandAll() => Expanded = true;
        public void CollapseAll() => Expanded = false;
    }

    public class CellsCollection
    {
        private readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public int Count => row.Band.Columns.Count;
        public UltraGridCell this[int index] => row.Cell(row.Band.Columns[index]);
        public UltraGridCell this[string key] => row.Cell(row.Band.Columns[key]);
    }

    public class UltraGridCell
    {
        private object unboundValue;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public ValueList ValueList { get; set; }

        private bool IsUnbound => Row.DataRow == null || !Row.DataRow.Table.Columns.Contains(Column.Key);

        public object Value
        {
            get { return IsUnbound ? unboundValue : Row.DataRow[Column.Key]; }
            set
            {
                if (IsUnbound) unboundValue = value;
                else Row.DataRow[Column.Key] = value ?? DBNull.Value;
                Row.Grid.RefreshView();
            }
        }

        public string Text
        {
            get
            {
                object v = Value;
                if (v == null || v is DBNull) return "";
                if (!string.IsNullOrEmpty(Column.Format) && v is IFormattable f) return f.ToString(Column.Format, null);
                return v.ToString();
            }
        }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    /// <summary>Binding shared by the grid and the combo: a DataSet (table 0 = band 0, its first child relation = band 1) or an UltraDataSource.</summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        private object dataSource;
        private bool initializing;
        internal DataRelation Relation;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public RowsCollection Rows { get; private set; } = new RowsCollection(new List<UltraGridRow>());

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (!initializing) Bind(); }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Bind(); }

        private static IList<string> Keys(DataTable t) => t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
        private static IList<string> Keys(UltraDataBand b) => b.Columns.Select(c => c.Key).ToList();

        private void Bind()
        {
            var schemas = new List<IList<string>>();
            var rows = new List<UltraGridRow>();
            Relation = null;
            // Only a DataSet's first table is bound; a DataTable, DataView or other list set here
            // gives no bands and no rows, whereas Infragistics binds to any list source.
            DataTable table = (dataSource as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
            if (table != null)
            {
                schemas.Add(Keys(table));
                // Only the first child relation becomes band 1, and the child rows get no bands of
                // their own; Infragistics shows every relation at every level.
                if (table.ChildRelations.Count > 0) { Relation = table.ChildRelations[0]; schemas.Add(Keys(Relation.ChildTable)); }
            }
            else if (dataSource is UltraDataSource uds)
            {
                schemas.Add(Keys(uds.Band));
                if (uds.Band.ChildBands.Count > 0) schemas.Add(Keys(uds.Band.ChildBands[0]));
            }
            DisplayLayout.Bind(schemas, this);
            if (table != null)
                foreach (DataRow r in table.Rows)
                    if (r.RowState != DataRowState.Deleted) rows.Add(new UltraGridRow(this, DisplayLayout.Bands[0], r, null, rows.Count));
            Rows = new RowsCollection(rows);
            OnBound();
        }

        internal abstract void OnBound();
        internal abstract void RefreshView();
    }

    /// <summary>Grid shown as a read-only DataGridView: band-0 rows, and under an expanded parent a caption line and its child rows.</summary>
    public class UltraGrid : UltraGridBase
    {
        private readonly DataGridView view = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
        };
        private UltraGridRow active;
        private DataGridViewRow activeLine;

        public UltraGrid()
        {
            Controls.Add(view);
            view.CellClick += (s, e) => { if (RowAt(e.RowIndex) is UltraGridRow r) ActiveRow = r; };
            view.CellDoubleClick += (s, e) => { if (RowAt(e.RowIndex) is UltraGridRow r) DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(r)); };
            // The view selects the clicked line index after CellClick, though the handlers may have redrawn the lines: highlight the active row again.
            view.MouseUp += (s, e) => Highlight();
        }

        public event EventHandler AfterRowActivate;
        public event CancelEventHandler BeforeRowDeactivate;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event InitializeRowEventHandler InitializeRow;

        private UltraGridRow RowAt(int index) => index >= 0 && index < view.Rows.Count ? view.Rows[index].Tag as UltraGridRow : null;

        /// <summary>Setting it is what a click does: BeforeRowDeactivate (cancel keeps the old row), then AfterRowActivate.</summary>
        public UltraGridRow ActiveRow
        {
            get { return active; }
            set
            {
                if (value == active) return;
                if (active != null && BeforeRowDeactivate != null)
                {
                    var e = new CancelEventArgs();
                    BeforeRowDeactivate(this, e);
                    if (e.Cancel) { RefreshView(); return; }
                }
                active = value;
                RefreshView();
                if (value != null) AfterRowActivate?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override void OnBound()
        {
            active = null;
            foreach (var r in Rows) InitializeRow?.Invoke(this, new InitializeRowEventArgs(r, false));
            RefreshView();
            if (Rows.Count > 0) ActiveRow = Rows[0];
        }

        internal override void RefreshView()
        {
            view.Rows.Clear();
            view.Columns.Clear();
            activeLine = null;
            if (DisplayLayout.Bands.Count == 0) return;
            var cols0 = DisplayLayout.Bands[0].VisibleColumns();
            var cols1 = DisplayLayout.Bands.Count > 1 ? DisplayLayout.Bands[1].VisibleColumns() : new List<UltraGridColumn>();
            int n = Math.Max(1, Math.Max(cols0.Count, cols1.Count + 1));
            for (int i = 0; i < n; i++)
                view.Columns.Add(new DataGridViewTextBoxColumn
                {
                    HeaderText = i < cols0.Count ? cols0[i].Caption : "",
                    Width = i < cols0.Count && cols0[i].Width > 0 ? cols0[i].Width : 100,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                });
            foreach (var row in Rows)
            {
                AddLine(row, cols0.Select(c => row.Cell(c).Text), 0, n);
                if (!row.Expanded || !row.HasChild()) continue;
                AddLine(null, cols1.Select(c => c.Caption), 1, n).DefaultCellStyle.BackColor = SystemColors.ControlLight;
                foreach (var child in row.ChildRows) AddLine(child, cols1.Select(c => child.Cell(c).Text), 1, n);
            }
            Highlight();
        }

        private void Highlight()
        {
            view.ClearSelection();
            if (activeLine != null) activeLine.Selected = true;
        }

        private DataGridViewRow AddLine(UltraGridRow row, IEnumerable<string> texts, int offset, int n)
        {
            var values = new object[n];
            int i = offset;
            foreach (var t in texts) values[i++] = t;
            var line = view.Rows[view.Rows.Add(values)];
            line.Tag = row;
            if (row != null && row == active) activeLine = line;
            return line;
        }
    }

    /// <summary>Combo over a DataSet's first table; its Value and Text are the first column (or ValueMember/DisplayMember) of the selected row.</summary>
    public class UltraCombo : UltraGridBase
    {
        /// <summary>
        /// Always a drop-down list, so nothing can be typed. DropDownStyle and CharacterCasing are
        /// only stored, whereas the Infragistics combo lets the DropDown style accept typed text.
        /// </summary>
        private readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private UltraGridRow selected;
        private bool syncing;

        public UltraCombo()
        {
            Size = new Size(100, 21);
            Controls.Add(combo);
            combo.SelectedIndexChanged += (s, e) => { if (!syncing) SelectedRow = combo.SelectedIndex >= 0 ? Rows[combo.SelectedIndex] : null; };
        }

        public event EventHandler ValueChanged;
        public new bool Focus() => combo.Focus();
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public UltraComboStyle DropDownStyle { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public int DropDownWidth { get { return combo.DropDownWidth; } set { combo.DropDownWidth = value; } }

        public UltraGridRow SelectedRow
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                selected = value;
                syncing = true;
                combo.SelectedIndex = value == null ? -1 : value.Index;
                syncing = false;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private static UltraGridCell Member(UltraGridRow row, string key) => string.IsNullOrEmpty(key) ? row.Cells[0] : row.Cells[key];

        public object Value => selected == null ? null : Member(selected, ValueMember).Value;

        public override string Text
        {
            get { return selected == null ? "" : Member(selected, DisplayMember).Text; }
            set { SelectedRow = Rows.FirstOrDefault(r => Member(r, DisplayMember).Text == value); }
        }

        internal override void OnBound()
        {
            RefreshView();
            SelectedRow = null;
        }

        internal override void RefreshView()
        {
            syncing = true;
            combo.Items.Clear();
            if (DisplayLayout.Bands.Count > 0)
            {
                var cols = DisplayLayout.Bands[0].VisibleColumns();
                foreach (var r in Rows) combo.Items.Add(string.Join("  ", cols.Select(c => r.Cell(c).Text)));
            }
            combo.SelectedIndex = selected != null && Rows.Contains(selected) ? selected.Index : -1;
            syncing = false;
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    using NPOI.HSSF.UserModel;

    public class UltraGridExcelExporter : Component
    {
        /// <summary>Writes an .xls: the visible band-0 columns' captions, then each band-0 row's cell texts.</summary>
        public void Export(UltraGrid grid, string fileName)
        {
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var cols = grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0].VisibleColumns() : new List<UltraGridColumn>();
            var header = sheet.CreateRow(0);
            for (int c = 0; c < cols.Count; c++) header.CreateCell(c).SetCellValue(cols[c].Caption);
            for (int r = 0; r < grid.Rows.Count; r++)
            {
                var line = sheet.CreateRow(r + 1);
                // Every cell is written as its formatted text, so numbers arrive as text cells.
                // Child bands are not exported, unlike with the Infragistics exporter.
                for (int c = 0; c < cols.Count; c++) line.CreateCell(c).SetCellValue(grid.Rows[r].Cells[cols[c].Key].Text);
            }
            using (var stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create)) book.Write(stream);
        }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; }
    }

    public class UltraDataBand
    {
        public UltraDataBand(string key) { Key = key; }
        public string Key { get; }
        public KeyedList<UltraDataColumn> Columns { get; } = new KeyedList<UltraDataColumn>(c => c.Key);
        public KeyedList<UltraDataBand> ChildBands { get; } = new KeyedList<UltraDataBand>(b => b.Key);
    }

    /// <summary>Schema-only data source (bands and columns, no rows).</summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataBand Band { get; } = new UltraDataBand("Band 0");
        public void BeginInit() { }
        public void EndInit() { }
    }
}

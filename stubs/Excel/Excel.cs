// Stand-in for Excel automation on NPOI (HSSF, .xls): the members the 质保书 screen calls, and a printer stand-in that writes HTML.
using System;
using System.IO;
using System.Reflection;
using NPOI.HSSF.Record;
using NPOI.HSSF.UserModel;
using NPOI.SS.Converter;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Excel
{
    public enum XlFileFormat { xlHtml = 44 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }

    public class ApplicationClass
    {
        internal Worksheet Clipboard;
        public ApplicationClass() { Workbooks = new Workbooks(this); }
        /// <summary>
        /// Only stored; no window ever appears, whereas Excel shows its window when this is true.
        /// </summary>
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; }
        public void Quit() { Clipboard = null; }

        internal static bool Given(object o) => o != null && !(o is Missing);
    }

    public class Workbooks
    {
        readonly ApplicationClass app;
        internal Workbooks(ApplicationClass app) { this.app = app; }

        /// <summary>
        /// Reads the file as an .xls through NPOI and ignores every optional argument, including
        /// ReadOnly and Password, which Excel applies.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null,
            object Delimiter = null, object Editable = null, object Notify = null, object Converter = null, object AddToMru = null)
        {
            using (FileStream fs = File.OpenRead(Filename))
                return new Workbook(app, new HSSFWorkbook(fs), Path.GetFullPath(Filename));
        }
    }

    public class Workbook
    {
        internal readonly ApplicationClass App;
        internal readonly HSSFWorkbook Book;
        internal readonly DataFormatter Formatter = new DataFormatter();
        internal readonly IFormulaEvaluator Evaluator;
        string file;
        bool html;

        internal Workbook(ApplicationClass app, HSSFWorkbook book, string file)
        {
            App = app; Book = book; this.file = file;
            Evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
            Sheets = new Sheets(this);
        }

        public Sheets Sheets { get; }

        public void Save()
        {
            if (html) { File.WriteAllText(file, ToHtml()); return; }
            using (FileStream fs = File.Create(file)) Book.Write(fs);
        }

        /// <summary>
        /// Only the file name and the HTML format are used; Password, AccessMode and the other
        /// arguments are ignored, unlike in Excel.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null)
        {
            file = Path.GetFullPath((string)Filename);
            html = FileFormat is XlFileFormat f && f == XlFileFormat.xlHtml;
            Save();
        }

        // The printer stand-in: each copy is written as HTML to ZBS_PRINT_DIR (default <temp>/zbs-print).
        public void PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null)
        {
            string dir = Environment.GetEnvironmentVariable("ZBS_PRINT_DIR");
            if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Path.GetTempPath(), "zbs-print");
            Directory.CreateDirectory(dir);
            // From, To, Preview and ActivePrinter are ignored and nothing reaches a printer,
            // whereas Excel prints the chosen pages on the given printer.
            int copies = ApplicationClass.Given(Copies) ? Convert.ToInt32(Copies) : 1;
            string page = ToHtml();
            for (int i = 0; i < copies; i++)
                File.WriteAllText(Path.Combine(dir, Path.GetFileNameWithoutExtension(file) + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".htm"), page);
        }

        string ToHtml()
        {
            // The converter stops after as many rows as the sheet physically has, so a copy gets every row up to the last.
            MemoryStream ms = new MemoryStream();
            Book.Write(ms);
            HSSFWorkbook copy = new HSSFWorkbook(new MemoryStream(ms.ToArray()));
            for (int i = 0; i < copy.NumberOfSheets; i++)
            {
                ISheet s = copy.GetSheetAt(i);
                for (int r = 0; r < s.LastRowNum; r++) if (s.GetRow(r) == null) s.CreateRow(r);
            }
            ExcelToHtmlConverter c = new ExcelToHtmlConverter { OutputColumnHeaders = false, OutputRowNumbers = false };
            c.ProcessWorkbook(copy);
            return c.Document.OuterXml;
        }
    }

    public class Sheets
    {
        readonly Workbook wb;
        internal Sheets(Workbook wb) { this.wb = wb; }

        public int Count => wb.Book.NumberOfSheets;

        /// <summary>1-based, as in Excel.</summary>
        public object this[int index] => new Worksheet(wb, wb.Book.GetSheetAt(index - 1));

        /// <summary>Adds Count new sheets before Before or after After (default: at the end); returns the last one.</summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            int n = ApplicationClass.Given(Count) ? Convert.ToInt32(Count) : 1;
            // With neither Before nor After the new sheets go to the end, whereas Excel inserts
            // them before the active sheet.
            int pos = After is Worksheet a ? a.Index + 1 : Before is Worksheet b ? b.Index : this.Count;
            Worksheet last = null;
            for (int i = 0; i < n; i++, pos++)
            {
                int k = this.Count + 1;
                while (wb.Book.GetSheet("Sheet" + k) != null) k++;
                ISheet s = wb.Book.CreateSheet("Sheet" + k);
                wb.Book.SetSheetOrder(s.SheetName, pos);
                last = new Worksheet(wb, s);
            }
            return last;
        }
    }

    public class Worksheet
    {
        internal readonly Workbook Wb;
        internal readonly ISheet Sheet;
        internal Worksheet(Workbook wb, ISheet sheet) { Wb = wb; Sheet = sheet; }

        internal int Index => Wb.Book.GetSheetIndex(Sheet);
        public string Name => Sheet.SheetName;
        public PageSetup PageSetup => new PageSetup(this);

        public void Activate()
        {
            for (int i = 0; i < Wb.Book.NumberOfSheets; i++) Wb.Book.GetSheetAt(i).IsSelected = i == Index;
            Wb.Book.SetActiveSheet(Index);
        }

        public Range Cells => new Range(this, 0, 0, 65536, 256);

        /// <summary>From the first row and column that hold a cell to the last ones; A1 alone on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                int top = Sheet.PhysicalNumberOfRows == 0 ? 0 : Sheet.FirstRowNum, left = int.MaxValue, right = 1;
                for (int r = top; r <= Sheet.LastRowNum; r++)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row == null || row.FirstCellNum < 0) continue;
                    left = Math.Min(left, row.FirstCellNum);
                    right = Math.Max(right, row.LastCellNum);
                }
                if (left >= right) left = 0;
                return new Range(this, top, left, Math.Max(1, Sheet.LastRowNum - top + 1), right - left);
            }
        }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            CellReference a = new CellReference((string)Cell1), b = ApplicationClass.Given(Cell2) ? new CellReference((string)Cell2) : a;
            int r = Math.Min(a.Row, b.Row), c = Math.Min(a.Col, b.Col);
            return new Range(this, r, c, Math.Abs(a.Row - b.Row) + 1, Math.Abs(a.Col - b.Col) + 1);
        }

        /// <summary>Pastes the copied sheet over this one: cells with values and styles, merged regions, column widths, row heights.</summary>
        public void Paste(object Destination = null, object Link = null)
        {
            // Destination and Link are ignored and the copied sheet replaces this whole sheet,
            // whereas Excel pastes the clipboard at the selection or at Destination.
            ISheet src = Wb.App.Clipboard?.Sheet, dst = Sheet;
            if (src == null || src == dst) return;
            while (dst.NumMergedRegions > 0) dst.RemoveMergedRegion(0);
            for (int r = dst.LastRowNum; r >= 0; r--) { IRow old = dst.GetRow(r); if (old != null) dst.RemoveRow(old); }
            dst.DefaultColumnWidth = src.DefaultColumnWidth;
            dst.DefaultRowHeight = src.DefaultRowHeight;
            for (int r = 0; r <= src.LastRowNum; r++)
            {
                IRow sr = src.GetRow(r);
                if (sr == null) continue;
                IRow dr = dst.CreateRow(r);
                dr.Height = sr.Height;
                if (sr.RowStyle != null) dr.RowStyle = sr.RowStyle;
                foreach (ICell sc in sr.Cells)
                {
                    ICell dc = dr.CreateCell(sc.ColumnIndex);
                    dc.CellStyle = sc.CellStyle;
                    switch (sc.CellType)
                    {
                        case CellType.String: dc.SetCellValue(sc.RichStringCellValue); break;
                        case CellType.Numeric: dc.SetCellValue(sc.NumericCellValue); break;
                        case CellType.Boolean: dc.SetCellValue(sc.BooleanCellValue); break;
                        case CellType.Formula: dc.SetCellFormula(sc.CellFormula); break;
                        case CellType.Error: dc.SetCellErrorValue(sc.ErrorCellValue); break;
                    }
                }
            }
            for (int c = 0; c < 256; c++)
            {
                if (dst.GetColumnWidth(c) != src.GetColumnWidth(c)) dst.SetColumnWidth(c, src.GetColumnWidth(c));
                if (dst.IsColumnHidden(c) != src.IsColumnHidden(c)) dst.SetColumnHidden(c, src.IsColumnHidden(c));
            }
            for (int i = 0; i < src.NumMergedRegions; i++) dst.AddMergedRegion(src.GetMergedRegion(i));
        }
    }

    public class Range
    {
        readonly Worksheet ws;
        readonly int row, col, rows, cols, kind; // kind: 0 cells, 1 rows, 2 columns
        internal Range(Worksheet ws, int row, int col, int rows, int cols, int kind = 0)
        {
            this.ws = ws; this.row = row; this.col = col; this.rows = rows; this.cols = cols; this.kind = kind;
        }

        public Range Rows => new Range(ws, row, col, rows, cols, 1);
        public Range Columns => new Range(ws, row, col, rows, cols, 2);
        public Range Cells => new Range(ws, row, col, rows, cols);
        public int Count => kind == 1 ? rows : kind == 2 ? cols : rows * cols;
        /// <summary>1-based row and column of the range's first cell.</summary>
        public int Row => row + 1;
        public int Column => col + 1;

        /// <summary>1-based, counted from the range's first cell.</summary>
        public Range this[int RowIndex, int ColumnIndex] => new Range(ws, row + RowIndex - 1, col + ColumnIndex - 1, 1, 1);

        ICell Cell(bool create)
        {
            IRow r = ws.Sheet.GetRow(row) ?? (create ? ws.Sheet.CreateRow(row) : null);
            return r == null ? null : r.GetCell(col) ?? (create ? r.CreateCell(col) : null);
        }

        /// <summary>Reads the displayed text; set writes the text into every cell of the range, keeping each cell's style.</summary>
        public object Value
        {
            // Returns the displayed text, whereas Excel's Value gives the stored value, such as a
            // number or a date.
            get => Text;
            set
            {
                for (int r = 0; r < rows; r++)
                    for (int c = 0; c < cols; c++)
                    {
                        ICell cell = this[r + 1, c + 1].Cell(true);
                        // Every value is stored as text, so a number written here does not become
                        // a numeric cell as it would in Excel.
                        if (value == null) cell.SetCellType(CellType.Blank); else cell.SetCellValue(Convert.ToString(value));
                    }
            }
        }

        /// <summary>Width of the first column in characters.</summary>
        public double ColumnWidth => ws.Sheet.GetColumnWidth(col) / 256.0;

        /// <summary>The displayed text of the first cell.</summary>
        public string Text
        {
            get { ICell c = Cell(false); return c == null ? "" : ws.Wb.Formatter.FormatCellValue(c, ws.Wb.Evaluator); }
        }

        /// <summary>The first cell's style lock; a cell that does not exist is locked.</summary>
        public bool Locked => Cell(false)?.CellStyle.IsLocked ?? true;

        /// <summary>Copies the range's sheet to the application's clipboard (only whole-sheet copies are used).</summary>
        public void Copy(object Destination = null) { ws.Wb.App.Clipboard = ws; }
    }

    public class PageSetup
    {
        readonly Worksheet ws;
        internal PageSetup(Worksheet ws) { this.ws = ws; }
        IPrintSetup Ps => ws.Sheet.PrintSetup;
        double Get(MarginType m) => ws.Sheet.GetMargin(m) * 72;
        void Set(MarginType m, double points) => ws.Sheet.SetMargin(m, points / 72);

        public XlPageOrientation Orientation
        {
            get => Ps.Landscape ? XlPageOrientation.xlLandscape : XlPageOrientation.xlPortrait;
            set => Ps.Landscape = value == XlPageOrientation.xlLandscape;
        }
        public int Zoom { get => Ps.Scale; set => Ps.Scale = (short)value; }
        public int PaperSize { get => Ps.PaperSize; set => Ps.PaperSize = (short)value; }
        /// <summary>Margins in points.</summary>
        public double TopMargin { get => Get(MarginType.TopMargin); set => Set(MarginType.TopMargin, value); }
        public double BottomMargin { get => Get(MarginType.BottomMargin); set => Set(MarginType.BottomMargin, value); }
        public double LeftMargin { get => Get(MarginType.LeftMargin); set => Set(MarginType.LeftMargin, value); }
        public double RightMargin { get => Get(MarginType.RightMargin); set => Set(MarginType.RightMargin, value); }
        public double HeaderMargin { get => Get(MarginType.HeaderMargin); set => Set(MarginType.HeaderMargin, value); }
        public double FooterMargin { get => Get(MarginType.FooterMargin); set => Set(MarginType.FooterMargin, value); }
        public bool CenterHorizontally { get => ws.Sheet.HorizontallyCenter; set => ws.Sheet.HorizontallyCenter = value; }
        public bool CenterVertically { get => ws.Sheet.VerticallyCenter; set => ws.Sheet.VerticallyCenter = value; }

        /// <summary>The print area without sheet name ("$A$1:$H$30"); "" when none.</summary>
        public string PrintArea
        {
            get
            {
                string a = ws.Wb.Book.GetPrintArea(ws.Index);
                if (string.IsNullOrEmpty(a)) return "";
                string[] parts = a.Split(',');
                for (int i = 0; i < parts.Length; i++) parts[i] = parts[i].Substring(parts[i].LastIndexOf('!') + 1);
                return string.Join(",", parts);
            }
            set
            {
                HSSFWorkbook b = ws.Wb.Book;
                if (!string.IsNullOrEmpty(value)) { b.SetPrintArea(ws.Index, value); return; }
                // NPOI 2.4.1's RemovePrintArea leaves the name record in the file, so it is taken out too.
                NameRecord r = b.Workbook.GetSpecificBuiltinRecord(NameRecord.BUILTIN_PRINT_AREA, ws.Index + 1);
                if (r == null) return;
                b.RemovePrintArea(ws.Index);
                b.Workbook.Records.Remove(r);
            }
        }
    }
}

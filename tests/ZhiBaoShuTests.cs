// 质保书 screen (line HB1 unless said): a test for each thing a user does on it, then the rules and branches those rest on.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Core.IxvoZa.Client.Zlgl.Zbs;
using Core.TelreNex.Client.ZLGL.Common;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

/// <summary>
/// Each test starts from the reset seed: on line HB1, certificate HB1S0001 is already effective and
/// HB1S0002 is not, and shipments FH-HB1-0001 to 0003 are listed, the first active when the screen
/// opens.
/// </summary>
public class ZhiBaoShuTests : FormTest
{
    /// <summary>
    /// The date part of the number addZBS builds (line, date, then a three-digit count of that
    /// day), so the first certificate of the day is line + Today + "001".
    /// </summary>
    static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

    /// <summary>
    /// The arguments are the screen's class name, "ZBS" and the production line.
    /// </summary>
    void OpenHB1() => Open("frmZhiBaoShu", "ZBS", "HB1");

    UltraCombo Templates => F<UltraCombo>("ulcmbZBSMB");

    /// <summary>
    /// Setting ActiveRow is what makes the screen's row handlers fill its fields, as a click would.
    /// </summary>
    void Activate(int row, string grid = "ultraGrid1") => Grid(grid).ActiveRow = Grid(grid).Rows[row];

    // The text of a cell (e.g. "B3") of sheet n in the frmIEBrowser dialog.
    static string Cell(Form browser, int sheet, string cell)
    {
        // CellReference turns an address into zero-based indexes, e.g. "B3" into column 1, row 2,
        // which is how the DataGridView of that sheet (named grid1, grid2, ...) is indexed.
        var r = new NPOI.SS.Util.CellReference(cell);
        return (string)((DataGridView)browser.Controls.Find("grid" + sheet, true).Single())[r.Col, r.Row].Value;
    }

    /// <summary>
    /// Sheets are stored as integers (edtZBS_Detail casts them with ::int) and cells as address
    /// text; Value throws when the cell has no row.
    /// </summary>
    static string Detail(string id, int sheet, string cell) =>
        (string)Value("select val from zbs_detail where zbs_bh = '" + id + "' and sheetname = " + sheet + " and sheetcolrow = '" + cell + "'");

    /// <summary>
    /// The server's query sends JLZL as null (null::text in Invoice), so these weights are filled
    /// on the client; the third shipment has none and shows empty. HB1-01 is preselected out of
    /// three templates.
    /// </summary>
    [Fact]
    public void Opens_with_todays_certificates_recent_shipments_with_weights_and_templates()
    {
        OpenHB1();
        Assert.Empty(Modal.Texts);
        Assert.Equal(new[] { "HB1S0001", "HB1S0002" }, Column(Grid(), "ZBS_BH"));
        Assert.Equal(new[] { "FH-HB1-0001", "FH-HB1-0002", "FH-HB1-0003" }, Column(Grid("ulgridFHD"), "SENDID"));
        Assert.Equal(new[] { "32.560", "118.420", "" }, Column(Grid("ulgridFHD"), "JLZL"));
        Assert.Equal(new[] { "HB1-00", "HB1-01", "HB1-02" }, Column(Templates, "TBH"));
        Assert.Equal("HB1-01", Templates.Text);
        Assert.Equal("HB1S0001", Text("ultxtZBSBH"));
    }

    /// <summary>
    /// On GX1 the THICK column of the batch band is captioned 直径 instead.
    /// </summary>
    [Fact]
    public void Opens_for_GX1_with_its_lists_and_diameter_caption()
    {
        Open("frmZhiBaoShu", "ZBS", "GX1");
        Assert.Equal(new[] { "GX1S0001" }, Column(Grid(), "ZBS_BH"));
        Assert.Equal(new[] { "21.250" }, Column(Grid("ulgridFHD"), "JLZL"));
        Assert.Equal("直径", Grid("ulgridFHD").DisplayLayout.Bands[1].Columns["THICK"].Header.Caption);
        Assert.Equal(new[] { "GX1-01" }, Column(Templates, "TBH"));
    }

    /// <summary>
    /// Lower-case, partial inputs such as "s0002" still find HB1S0002, so each search ignores case
    /// and matches part of the field.
    /// </summary>
    [Theory]
    [InlineData("rdbtnBH_Q", "ultxtBH_Q", "s0002", "请输入要查找的质保书编号！")]
    [InlineData("rdbtnSendID_Q", "ultxtSendID_Q", "hb1-0002", "请输入要查找的发货号！")]
    [InlineData("rdbtnVecihle_Q", "ultxtVecihle_Q", "b23456", "请输入要查找的车号！")]
    [InlineData("rdbtnPactNo_Q", "ultxtPactNo_Q", "ht-2402", "请输入要查找的合同号！")]
    public void Query_certificates_by_field_asks_for_an_empty_one(string mode, string field, string value, string message)
    {
        OpenHB1();
        F<RadioButton>(mode).PerformClick();
        Tool("tlbtnQuery");
        Assert.Equal(message, Modal.Texts.Single());
        SetText(field, value);
        Tool("tlbtnQuery");
        Assert.Equal(new[] { "HB1S0002" }, Column(Grid(), "ZBS_BH"));
    }

    [Fact]
    public void Query_certificates_by_time_keeps_to_the_days_and_rejects_a_reversed_range()
    {
        // Moves HB1S0002 back a day so that a range of yesterday alone must return it and leave
        // out today's HB1S0001.
        Sql("update zbs set recordtime = recordtime - interval '1 day' where zbs_bh = 'HB1S0002' returning 1");
        OpenHB1();
        F<UltraDateTimeEditor>("uldtpBegin_Q").DateTime = DateTime.Today.AddDays(1);
        Tool("tlbtnQuery");
        Assert.Equal("请选择正确的时间范围！", Modal.Texts.Single());
        // Begin and end on the same day return that day's certificate, so the end date covers the
        // whole day.
        F<UltraDateTimeEditor>("uldtpBegin_Q").DateTime = F<UltraDateTimeEditor>("uldtpEnd_Q").DateTime = DateTime.Today.AddDays(-1);
        Tool("tlbtnQuery");
        Assert.Equal(new[] { "HB1S0002" }, Column(Grid(), "ZBS_BH"));
    }

    [Fact]
    public void Query_billet_shipments_by_time_rejects_a_reversed_range()
    {
        OpenHB1();
        // Style "1" lists the FP- shipments; the seeded one is only found once the begin date goes
        // two days back.
        F<UltraComboEditor>("Cmb_Style").Value = "1";
        F<UltraDateTimeEditor>("uldtpFHSJ_S").DateTime = DateTime.Today.AddDays(1);
        F<Button>("btnRefresh").PerformClick();
        Assert.Equal("请选择正确的时间范围！", Modal.Texts.Single());
        F<UltraDateTimeEditor>("uldtpFHSJ_S").DateTime = DateTime.Today.AddDays(-2);
        F<Button>("btnRefresh").PerformClick();
        Assert.Equal(new[] { "FP-HB1-0001" }, Column(Grid("ulgridFHD"), "SENDID"));
        Assert.Equal(new[] { "42.380" }, Column(Grid("ulgridFHD"), "JLZL"));
    }

    [Theory]
    [InlineData("rdbtnSendID", "ultxtSendID", "fh-hb1-0003", "FH-HB1-0003", "请输入要查找的发货号！")]
    [InlineData("rdbtnPactNo", "ultxtPactNo", "ht-2402", "FH-HB1-0002", "请输入要查找的合同号！")]
    public void Query_shipments_by_field_asks_for_an_empty_one(string mode, string field, string value, string sendId, string message)
    {
        OpenHB1();
        F<RadioButton>(mode).PerformClick();
        F<Button>("btnRefresh").PerformClick();
        Assert.Equal(message, Modal.Texts.Single());
        SetText(field, value);
        F<Button>("btnRefresh").PerformClick();
        Assert.Equal(new[] { sendId }, Column(Grid("ulgridFHD"), "SENDID"));
    }

    /// <summary>
    /// Row 2 is FH-HB1-0003: no weight, template HB1-00 flagged 模板已失效; row 1 clears the flag and
    /// shows 118.420 and HB1-02.
    /// </summary>
    [Fact]
    public void Picking_a_shipment_shows_its_steel_weight_template_and_expired_flag()
    {
        OpenHB1();
        Activate(2, "ulgridFHD");
        Assert.Equal(new[] { "Q235B", "", "HB1-00", "模板已失效" }, new[] { Text("txt_PH"), Text("textBox1"), Templates.Text, Text("label2") });
        Activate(1, "ulgridFHD");
        Assert.Equal(new[] { "Q355B", "118.420", "HB1-02", "" }, new[] { Text("txt_PH"), Text("textBox1"), Templates.Text, Text("label2") });
        // A shipment without batches: picked, then left for another.
        Sql("delete from send_batch where sendid = 'FH-HB1-0003' returning 1");
        // The refresh reloads the grid without the deleted batches; picking the empty shipment
        // blanks the steel grade, and the next pick must fill it again.
        F<Button>("btnRefresh").PerformClick();
        Activate(2, "ulgridFHD");
        Assert.Equal(new[] { "", "HB1-00" }, new[] { Text("txt_PH"), Templates.Text });
        Activate(1, "ulgridFHD");
        Assert.Equal("Q355B", Text("txt_PH"));
    }

    [Fact]
    public void Picking_a_certificate_fills_the_edit_area()
    {
        OpenHB1();
        Activate(1);
        Assert.Equal(new[] { "HB1S0002", "HB1-02", "东方造船板坯", "按合同附理化性能", "B15" },
            new[] { Text("ultxtZBSBH"), Templates.Text, Text("ultxtDescription"), Text("ultxtMemo"), Text("ultxtMemoInXls") });
    }

    [Fact]
    public void Add_keeps_to_the_memo_cell_rules_and_makes_a_certificate_for_the_picked_shipment()
    {
        // Nothing is picked, so the new certificate takes the shipment active at start,
        // FH-HB1-0001, and the preselected template HB1-01.
        OpenHB1();
        SetText("ultxtDescription", "新增质保书");
        SetText("ultxtMemo", "随车附件");
        SetText("ultxtMemoInXls", "B1001");
        Tool("tlbtnAdd");
        SetText("ultxtMemoInXls", "B16");
        Tool("tlbtnAdd");
        // The memo text ends up in sheet 1 at the accepted cell B16; the rejected B1001 stored
        // nothing, and bz "1" means not yet effective.
        string id = "HB1" + Today + "001";
        Assert.Equal(new[] { "行的值不可超过1000！", "操作完成！" }, Modal.Texts);
        Assert.Equal(id, Text("ultxtZBSBH"));
        Assert.Contains(id, Column(Grid(), "ZBS_BH"));
        Assert.Equal(new object[] { "FH-HB1-0001", "HB1-01", "新增质保书", "B16", "1" },
            Sql("select sendid, templateno, description, memoinxlscol, bz from zbs where zbs_bh like 'HB1" + Today + "%'").Rows.Cast<System.Data.DataRow>().Single().ItemArray);
        Assert.Equal("随车附件", Detail(id, 1, "B16"));
    }

    /// <summary>
    /// The cell is one or two upper-case column letters up to IV (column 256) followed by a row
    /// from 1 to 1000: "b15" fails on case, "IW1" on width, "15" lacks a column, "B1X" a valid row;
    /// IV1000 is the largest accepted. Only an accepted cell replaces the seeded B15.
    /// </summary>
    [Theory]
    [InlineData("", "请输入备注在Excel表格中的列行！")]
    [InlineData("b15", "请输入正确的列行！")]
    [InlineData("ABC1", "列的值不能超过两位！")]
    [InlineData("IW1", "列的值不能超过Excel的最大列数！")]
    [InlineData("15", "必须指定列的值！")]
    [InlineData("B1X", "行的值不正确！")]
    [InlineData("B1001", "行的值不可超过1000！")]
    [InlineData("IV1000", "操作完成！")]
    public void Rebuild_memo_cell_rules(string cell, string message)
    {
        OpenHB1();
        Activate(1);
        SetText("ultxtMemoInXls", cell);
        Tool("tlbtnReBuild");
        Assert.Equal(message, Modal.Texts.Last());
        Assert.Equal(message == "操作完成！" ? cell : "B15", Value("select memoinxlscol from zbs where zbs_bh = 'HB1S0002'"));
    }

    /// <summary>
    /// The confirmation box gets the first button by default; switching to HB1-01 leaves three
    /// detail sheets, and the memo lands in sheet 1 at B16.
    /// </summary>
    [Fact]
    public void Rebuild_remakes_the_certificate_with_the_edit_area()
    {
        OpenHB1();
        Activate(1);
        Templates.Text = "HB1-01";
        SetText("ultxtDescription", "改用通用模板");
        SetText("ultxtMemo", "改版");
        SetText("ultxtMemoInXls", "B16");
        Tool("tlbtnReBuild");
        Assert.Equal(new[] { "您确定要重新形成所选定的质保书？", "操作完成！" }, Modal.Texts);
        Assert.Equal("改用通用模板", Grid().ActiveRow.Cells["DESCRIPTION"].Text);
        Assert.Equal(new object[] { "HB1-01", "改用通用模板", "改版" }, Sql("select templateno, description, memo from zbs where zbs_bh = 'HB1S0002'").Rows[0].ItemArray);
        Assert.Equal(3, Value("select max(sheetname) from zbs_detail where zbs_bh = 'HB1S0002'"));
        Assert.Equal("改版", Detail("HB1S0002", 1, "B16"));
    }

    /// <summary>
    /// The row active at start is the effective HB1S0001. Marking HB1S0002 effective behind the
    /// screen makes the server's update match no row and return 0, and a deleted template also
    /// fails; in both cases the stored template stays HB1-02.
    /// </summary>
    [Fact]
    public void Rebuild_refuses_an_effective_one_and_reports_failed_results()
    {
        OpenHB1();
        Tool("tlbtnReBuild");
        Assert.Equal("该质保书已经生效不可以修改，如需要请负责人同意废除后，重新增加一张新的质保书！", Modal.Texts.Last());
        Activate(1);
        Sql("update zbs set bz = '2' where zbs_bh = 'HB1S0002' returning 1");
        Tool("tlbtnReBuild");
        Assert.Equal("操作失败！", Modal.Texts.Last());
        Sql("update zbs set bz = '1' where zbs_bh = 'HB1S0002' returning 1");
        Templates.Text = "HB1-00";
        Sql("delete from zbs_tpl_map where tbh = 'HB1-00'; delete from zbs_template where tbh = 'HB1-00' returning 1");
        Tool("tlbtnReBuild");
        Assert.Equal("操作失败！", Modal.Texts.Last());
        Assert.Equal("HB1-02", Value("select templateno from zbs where zbs_bh = 'HB1S0002'"));
    }

    /// <summary>
    /// Abolishing sets bz to "0", and the list no longer shows it.
    /// </summary>
    [Fact]
    public void Abolish_takes_the_certificate_off_the_list()
    {
        OpenHB1();
        Activate(1);
        Tool("tlbtnDelete");
        Assert.Equal(new[] { "您确定要废除所选定的质保书？", "操作完成！" }, Modal.Texts);
        Assert.Equal(new[] { "HB1S0001" }, Column(Grid(), "ZBS_BH"));
        Assert.Equal("0", Value("select bz from zbs where zbs_bh = 'HB1S0002'"));
    }

    /// <summary>
    /// The queued action reads the preview's cells before the browser is closed: B3 holds the
    /// certificate number and A11 a batch serial.
    /// </summary>
    [Fact]
    public void Preview_shows_the_filled_certificate()
    {
        OpenHB1();
        string b3 = null, a11 = null;
        Modal.Answer((Action<Form>)(f => { b3 = Cell(f, 1, "B3"); a11 = Cell(f, 1, "A11"); }));
        Tool("tlbtnPreview");
        Assert.Contains("预览", Modal.Texts);
        Assert.Equal("HB1S0001", b3);
        Assert.Equal("FH-HB1-0001-03", a11);
    }

    /// <summary>
    /// HB1-02 has two layout sheets, so the six detail sheets alternate between them: the page mark
    /// sits in H6 on odd sheets and H3 on even ones, and the serial in A9 and A6.
    /// </summary>
    [Fact]
    public void Preview_of_a_two_layout_template_fills_odd_sheets_from_sheet_1_and_even_from_sheet_2()
    {
        OpenHB1();
        Activate(1);
        string[] titles = null, pages = null;
        Modal.Answer((Action<Form>)(f =>
        {
            titles = Enumerable.Range(1, 6).Select(i => Cell(f, i, "A1")).ToArray();
            pages = new[] { Cell(f, 3, "H6"), Cell(f, 4, "H3"), Cell(f, 5, "A9"), Cell(f, 6, "A6") };
        }));
        Tool("tlbtnPreview");
        Assert.Equal(new[] { "产品质量证明书", "化学成分(%)", "产品质量证明书", "化学成分(%)", "产品质量证明书", "化学成分(%)" }, titles);
        Assert.Equal(new[] { "2/3", "2/3", "FH-HB1-0002-11", "FH-HB1-0002-11" }, pages);
        // Five sheets: the last, odd one is a copy of sheet 1 too.
        Sql("delete from zbs_detail where zbs_bh = 'HB1S0002' and sheetname = 6 returning 1");
        Modal.Answer((Action<Form>)(f => titles = new[] { Cell(f, 5, "A1") }));
        Tool("tlbtnPreview");
        Assert.Equal(new[] { "产品质量证明书" }, titles);
    }

    [Fact]
    public void Print_leaves_the_filled_certificate_in_the_print_folder()
    {
        string dir = Path.Combine(Temp, "zbs-test-print");
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        // The print folder is taken from ZBS_PRINT_DIR; one printed file is expected, holding the
        // number and a serial.
        Environment.SetEnvironmentVariable("ZBS_PRINT_DIR", dir);
        OpenHB1();
        Tool("tlbtnPrint");
        string page = File.ReadAllText(Directory.GetFiles(dir).Single());
        Assert.Contains("HB1S0001", page);
        Assert.Contains("FH-HB1-0001-03", page);
        // A two-layout certificate of five sheets prints the title of sheet 1 on sheets 1, 3 and 5.
        Directory.Delete(dir, true);
        Activate(1);
        Sql("delete from zbs_detail where zbs_bh = 'HB1S0002' and sheetname = 6 returning 1");
        // Sheets 1, 3 and 5 follow layout 1, so its title is printed three times.
        Tool("tlbtnPrint");
        Assert.Equal(3, Regex.Matches(File.ReadAllText(Directory.GetFiles(dir).Single()), "产品质量证明书").Count);
    }

    [Fact]
    public void Audit_refuses_an_effective_one_and_writes_the_filled_xls_and_htm()
    {
        // Stale files are deleted so that only files written by this run satisfy the checks.
        foreach (string f in new[] { "zbs1.xls", "zbs1.htm", "zbs2.xls" }) File.Delete(Temp + f);
        OpenHB1();
        Tool("tlbtnAudit");
        Assert.Equal("该质保书已经生效！", Modal.Texts.Single());
        Assert.False(File.Exists(Temp + "zbs1.xls"));
        Activate(1);
        // The audit writes six sheets; the fifth, a layout-1 sheet, has the number in B3, and the
        // htm holds a serial of sheet 6.
        Tool("tlbtnAudit");
        using (var stream = File.OpenRead(Temp + "zbs1.xls"))
        {
            var book = new HSSFWorkbook(stream);
            Assert.Equal(6, book.NumberOfSheets);
            Assert.Equal("HB1S0002", book.GetSheetAt(4).GetRow(2).GetCell(1).StringCellValue);
        }
        Assert.Contains("FH-HB1-0002-14", File.ReadAllText(Temp + "zbs1.htm"));
        Sql("delete from zbs_detail where zbs_bh = 'HB1S0002' and sheetname = 6 returning 1");
        // A second audit writes the next file name, zbs2.xls, and its fifth sheet of five still
        // has the layout-1 title.
        Tool("tlbtnAudit");
        using (var stream = File.OpenRead(Temp + "zbs2.xls"))
            Assert.Equal("产品质量证明书", new HSSFWorkbook(stream).GetSheetAt(4).GetRow(0).GetCell(0).StringCellValue);
    }

    [Fact]
    public void Edit_in_place_sends_the_edited_cells()
    {
        OpenHB1();
        Activate(1);
        string title = null;
        // Grid cell [6, 9] is G10, the address the saved detail must use; the dialog flow is
        // editor, save question, result.
        Modal.Answer((Action<Form>)(f => { title = Cell(f, 3, "A1"); ((DataGridView)f.Controls.Find("grid2", true).Single())[6, 9].Value = "0.008"; }));
        Tool("tlbtnEditDetial");
        Assert.Equal(new[] { "编辑", "是否保存编辑结果到质保书中？", "操作成功！" }, Modal.Texts.SkipWhile(t => t != "编辑").Take(3));
        Assert.Equal("产品质量证明书", title);
        Assert.Equal("0.008", Detail("HB1S0002", 2, "G10"));
        // A layout sheet whose first row is empty: its used range starts below row 1.
        var book = new HSSFWorkbook(new MemoryStream((byte[])Value("select xls from zbs_template where tbh = 'HB1-02'")));
        // With the first row removed, the sheet's used range starts below row 1; writing G10
        // through the workbook must still be saved as G10, not shifted.
        book.GetSheetAt(1).RemoveRow(book.GetSheetAt(1).GetRow(0));
        var xls = new MemoryStream();
        book.Write(xls);
        Sql("update zbs_template set xls = decode('" + Convert.ToBase64String(xls.ToArray()) + "', 'base64') where tbh = 'HB1-02' returning 1");
        Modal.Answer((Action<Form>)(f => ((Excel.Worksheet)((frmIEBrowser)f).xlWb.Sheets[2]).get_Range("G10").Value = "0.009"));
        Tool("tlbtnEditDetial");
        Assert.Equal("0.009", Detail("HB1S0002", 2, "G10"));
    }

    [Fact]
    public void Edit_in_place_reports_a_failed_upload()
    {
        OpenHB1();
        Activate(1);
        // Deleting the certificate while the editor is open leaves the save with nothing to
        // update, so the screen reports 操作失败.
        Modal.Answer((Action<Form>)(f => Sql("delete from zbs_detail where zbs_bh = 'HB1S0002'; delete from zbs where zbs_bh = 'HB1S0002' returning 1")));
        Tool("tlbtnEditDetial");
        Assert.Equal(new[] { "编辑", "是否保存编辑结果到质保书中？", "操作失败！" }, Modal.Texts.SkipWhile(t => t != "编辑").Take(3));
    }

    [Fact]
    public void Edit_upload_address_borrows_for_multiples_of_26()
    {
        // The screen is only created, not shown, to call its private method; assigning Form lets
        // Dispose close it.
        Form = Example.Program.CreateForm(new[] { "frmZhiBaoShu", "ZBS", "HB1" });
        MethodInfo address = typeof(frmZhiBaoShu).GetMethod("NumAddress2ExcelAddress", BindingFlags.NonPublic | BindingFlags.Instance);
        // Columns are 1-based and a multiple of 26 borrows one from the next letter: 26 is Z, 52 =
        // 1×26 + 26 is AZ, and 702 = 26×26 + 26 is ZZ.
        Assert.Equal(new[] { "A5", "Z5", "AA5", "AZ5", "ZZ5" }, new[] { 1, 26, 27, 52, 702 }.Select(c => address.Invoke(Form, new object[] { c, 5 })));
    }

    [Fact]
    public void Weighing_update_stores_the_weight_of_the_picked_shipment()
    {
        OpenHB1();
        Activate(2, "ulgridFHD");
        SetText("textBox1", "25.5");
        F<Button>("button1").PerformClick();
        Assert.Equal("过磅更新成功", Modal.Texts.Single());
        // The typed weight is stored as a number; "abc" fails the numeric cast and gives 过磅更新失败.
        Assert.Equal(25.5m, Value("select gbzl from send where sendid = 'FH-HB1-0003'"));
        SetText("textBox1", "abc");
        F<Button>("button1").PerformClick();
        Assert.Equal("过磅更新失败！", Modal.Texts.Last());
    }

    [Fact]
    public void Steel_grade_update_changes_the_picked_batch()
    {
        OpenHB1();
        var shipment = Grid("ulgridFHD").Rows[1];
        Grid("ulgridFHD").ActiveRow = shipment;
        // The second batch of the second shipment is picked; only its serial FH-HB1-0002-02 takes
        // the new grade.
        Grid("ulgridFHD").ActiveRow = shipment.ChildBands[0].Rows[1];
        SetText("txt_PH", "Q345E");
        F<Button>("button2").PerformClick();
        Assert.Equal("牌号更新成功", Modal.Texts.Single());
        Assert.Equal("FH-HB1-0002-02", Value("select string_agg(serialnumber, ',') from send_batch where steelname = 'Q345E'"));
    }

    [Fact]
    public void Remarks_show_the_contract_remarks_of_the_active_certificate()
    {
        OpenHB1();
        Activate(1);
        // Expanding the group shows the contract remarks of the active certificate, each contract
        // line numbered; picking another certificate replaces them.
        F<UltraExpandableGroupBox>("ultraExpandableGroupBox3").Expanded = true;
        Assert.Equal("1、 备注：船板用坯\n附化学成分\n", Text("richTextBox1"));
        Activate(0);
        Assert.Equal("1、 备注：板坯需喷号标识\n探伤按GB/T 2970 Ⅱ级\n2、 备注：随车附质保书\n", Text("richTextBox1"));
    }

    [Fact]
    public void Close_removes_the_temp_workbooks()
    {
        // Empty files stand for four temporary workbooks; closing must dispose the screen and
        // delete all four.
        string[] files = Enumerable.Range(1, 4).Select(i => Temp + "zbs" + i + ".xls").ToArray();
        foreach (string f in files) File.WriteAllText(f, "");
        OpenHB1();
        Tool("tlbtnClose");
        Assert.True(Form.IsDisposed);
        Assert.DoesNotContain(files, File.Exists);
    }
}

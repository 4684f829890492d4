// 低倍 screen: a test for each thing a user does on it.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

public class LowPowerTests : FormTest
{
    /// <summary>
    /// The picture bytes the seed holds for heat L24101: the update test expects the newest record
    /// to keep exactly these, and the double-click test expects the saved file to equal them.
    /// </summary>
    static readonly byte[] Stored = Convert.FromBase64String("JVBERi0xLjEKJSB0ZXN0IGxvdy1tYWduaWZpY2F0aW9uIHBpY3R1cmUKJSVFT0YK");

    /// <summary>
    /// Opens the screen and runs one query with its starting filters, which the first test shows
    /// return L24101 and L24202; the tests that pick rows need those rows in the grid.
    /// </summary>
    void OpenQueried()
    {
        Open("Frm_LowPower");
        Tool("tlbtnQuery");
    }

    /// <summary>
    /// Single throws when the heat is missing or listed twice, so a duplicate row also fails the
    /// test.
    /// </summary>
    UltraGridRow Heat(string heatNo) => Grid().Rows.Single(r => r.Cells["炉号"].Text == heatNo);

    /// <summary>
    /// Sorted so that the assertions do not depend on the order the query returns.
    /// </summary>
    string[] Heats() => Column(Grid(), "炉号").OrderBy(h => h).ToArray();

    // What a double-click on the row's line of the grid raises: a cell click, then a cell double-click.
    void DoubleClick(UltraGridRow row)
    {
        // The grid keeps its lines in a private DataGridView field named view, and each line's Tag
        // holds the UltraGridRow it shows, which is how the row is turned into a line index.
        var view = (DataGridView)typeof(UltraGrid).GetField("view", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Grid());
        int line = view.Rows.Cast<DataGridViewRow>().Single(l => l.Tag == row).Index;
        // Both protected raisers are called in this order on column 0, as a real double-click
        // would fire them.
        foreach (string raise in new[] { "OnCellClick", "OnCellDoubleClick" })
            typeof(DataGridView).GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new DataGridViewCellEventArgs(0, line) });
    }

    /// <summary>
    /// Ticking chk_CX alone leaves both heats, choosing 4001LGX keeps only L24202, and the heat
    /// filter "L241" keeps only L24101; a begin date of tomorrow is then reversed against the end
    /// editor, and Single also proves no other box appeared.
    /// </summary>
    [Fact]
    public void Query_filters_by_line_and_heat_and_rejects_a_reversed_range()
    {
        OpenQueried();
        Assert.Equal(new[] { "L24101", "L24202" }, Heats());
        F<CheckBox>("chk_CX").Checked = true;
        Tool("tlbtnQuery");
        Assert.Equal(new[] { "L24101", "L24202" }, Heats());
        F<UltraComboEditor>("uCmb_cx").Value = "4001LGX";
        Tool("tlbtnQuery");
        Assert.Equal(new[] { "L24202" }, Heats());
        F<CheckBox>("chk_CX").Checked = false;
        F<CheckBox>("chk_Stove").Checked = true;
        SetText("txt_Stove", "L241");
        Tool("tlbtnQuery");
        Assert.Equal(new[] { "L24101" }, Heats());
        F<UltraDateTimeEditor>("uldtpBegin_Q").DateTime = DateTime.Today.AddDays(1);
        Tool("tlbtnQuery");
        Assert.Equal("请选择正确的时间范围！", Modal.Texts.Single());
    }

    /// <summary>
    /// Each press of tlbtnAdd with a field still empty shows that field's prompt; the loop fills
    /// one field after each press, so four presses give the four prompts in field order, and only
    /// the fifth, after the file is picked, stores the record.
    /// </summary>
    [Fact]
    public void Add_asks_for_each_field_then_stores_the_record_with_its_file()
    {
        string file = Path.Combine(Temp, "低倍L24303.pdf");
        // The temporary file's bytes are read back below and compared with the stored picture.
        File.WriteAllBytes(file, new byte[] { 0x25, 0x50, 0x44, 0x46, 0x0A });
        Open("Frm_LowPower");
        foreach (var step in new[] { ("ult_CX", "一钢厂"), ("txt_Heatno", "L24303"), ("txt_TestN", "1"), ("txt_TestResult", "一般疏松1.0级") })
        {
            Tool("tlbtnAdd");
            SetText(step.Item1, step.Item2);
        }
        Assert.Equal(new[] { "请选择产线！", "请输入炉号！", "请输入试样次数！", "请输入试样结果！" }, Modal.Texts);
        // The queued path answers the file dialog that btn_Select opens.
        Modal.Answer(file);
        F<Button>("btn_Select").PerformClick();
        Assert.Equal(file, Text("txt_Pic"));
        Tool("tlbtnAdd");
        Assert.Equal("操作完成！", Modal.Texts.Last());
        Assert.Contains("L24303", Heats());
        DataRow row = Sql("select pline, picture, picture_describe, isvalid, recoder from cxuser.lowpower_date where heatno = 'L24303'").Rows[0];
        // The picked line text 一钢厂 is stored as the code 4001LG0, and the recorder is the user
        // running the test; the description is checked apart with EndsWith because it may hold the
        // full path.
        Assert.Equal(new object[] { "4001LG0", File.ReadAllBytes(file), "1", Environment.UserName }, new[] { row[0], row[1], row[3], row[4] });
        Assert.EndsWith("低倍L24303.pdf", (string)row[2]);
    }

    /// <summary>
    /// After the update the heat has three records by time, and only the newest is valid; that one
    /// carries the new result together with the old picture and its description, though no file was
    /// chosen.
    /// </summary>
    [Fact]
    public void Update_replaces_the_valid_record_and_keeps_its_file()
    {
        OpenQueried();
        Grid().ActiveRow = Heat("L24101");
        SetText("txt_TestResult", "中心疏松1.5级");
        Tool("tlbtnUpdate");
        Assert.Equal("操作完成！", Modal.Texts.Single());
        Assert.Equal("中心疏松1.5级", Heat("L24101").Cells["试样结果"].Text);
        DataTable rows = Sql("select test_result, isvalid, picture, picture_describe from cxuser.lowpower_date where heatno = 'L24101' order by time_");
        Assert.Equal(new[] { "0", "0", "1" }, rows.Rows.Cast<DataRow>().Select(r => r[1]));
        Assert.Equal(new object[] { "中心疏松1.5级", "1", Stored, "L24101.pdf" }, rows.Rows[2].ItemArray);
    }

    /// <summary>
    /// The picture field stays empty on a pick, while the remark field shows the seeded remark.
    /// </summary>
    [Fact]
    public void Picking_a_row_fills_the_fields()
    {
        OpenQueried();
        Grid().ActiveRow = Heat("L24202");
        Assert.Equal(new[] { "二钢厂", "L24202", "1", "中心偏析0.5级", "", "无图片" },
            new[] { "ult_CX", "txt_Heatno", "txt_TestN", "txt_TestResult", "txt_Pic", "txt_Remark" }.Select(Text));
    }

    [Fact]
    public void Double_click_saves_the_stored_file_or_says_there_is_none()
    {
        // Deleted first so a file left by an earlier run cannot satisfy the first assertion.
        string target = Path.Combine(Temp, "zbs-test-L24101.pdf");
        File.Delete(target);
        OpenQueried();
        Modal.Answer(target);
        DoubleClick(Heat("L24101"));
        Assert.Equal(Stored, File.ReadAllBytes(target));
        DoubleClick(Heat("L24202"));
        Assert.Equal("此炉没有图片！", Modal.Texts.Last());
        // Saved over a larger file, which then holds the stored bytes alone.
        File.WriteAllBytes(target, new byte[200]);
        // The length check is in the equality itself: if the 200 bytes were written over in place,
        // the file would keep a zero tail and differ from the stored bytes.
        Modal.Answer(target);
        DoubleClick(Heat("L24101"));
        Assert.Equal(Stored, File.ReadAllBytes(target));
    }

    /// <summary>
    /// The header row holds the captions, the next two rows the heats in any order, and a null
    /// fourth row proves nothing more was written.
    /// </summary>
    [Fact]
    public void Export_writes_an_xls_with_the_captions_and_rows()
    {
        string target = Path.Combine(Temp, "zbs-test-低倍.xls");
        File.Delete(target);
        OpenQueried();
        // Order matters: a file dialog takes the next answer whatever it is, while a message box
        // takes it only when it is a DialogResult, so the path goes first and No answers the "open
        // the file?" question.
        Modal.Answer(target, DialogResult.No);
        Tool("tlbtnExcel");
        Assert.Equal("数据导出成功！\r\n需要打开所导出文件吗？", Modal.Texts.Last());
        using (var stream = File.OpenRead(target))
        {
            var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
            Assert.Equal(new[] { "炉号", "试样次数", "试样结果" }, sheet.GetRow(0).Cells.Take(3).Select(c => c.StringCellValue));
            Assert.Equal(new[] { "L24101", "L24202" }, new[] { sheet.GetRow(1), sheet.GetRow(2) }.Select(r => r.GetCell(0).StringCellValue).OrderBy(h => h));
            Assert.Null(sheet.GetRow(3));
        }
    }
}

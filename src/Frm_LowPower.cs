/*
 * Records test results per production line and heat number, each with an optional attached .doc or
 * .pdf file, and lists them in a grid. Query turns the filter panel into a WHERE clause, runs it
 * through the remoting helper's GetDataSet call and binds the result to the grid. Activating a
 * grid row copies its cells into the edit area, and Add sends those fields plus any file bytes to
 * the server's AddLowPower method, then calls Query again. Double-clicking a row writes that row's
 * stored file to disk and opens it. btn_Select_Click and Add share strSafeFileName, and toolbar
 * clicks are dispatched by tool key.
 */
namespace Core.IxvoZa.Client.Zlgl.Zbs
{
    using Core.Mes.ClientFrameWork;
    using Core.TelreNex.Client.ZLGL.Common;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class Frm_LowPower : frmStyleBase
    {
        /// <summary>
        /// Line selector in the edit area; its selected data value is the line code that Add sends.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ult_CX;
        private Label lblCx;
        private TextBox txt_TestN;
        private TextBox txt_Heatno;
        private Button btn_Select;
        private TextBox txt_Pic;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Label label3;
        private Label label2;
        private Label label1;
        private Panel panel1;
        private UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private Panel FrmBase_Fill_Panel;
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        private TextBox txt_TestResult;
        private Label label4;
        private TextBox txt_Remark;
        private Label label5;
        private Panel panel3;
        private UltraGrid ultraGrid1;
        private Panel panel2;
        private TextBox txt_Stove;
        private CheckBox chk_Stove;
        /// <summary>
        /// Line selector of the query filter, separate from ult_CX; Query reads its value only
        /// while chk_CX is checked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmb_cx;
        private CheckBox chk_CX;
        private CheckBox chk_Time;
        private Label label6;
        private UltraDateTimeEditor uldtpEnd_Q;
        private UltraDateTimeEditor uldtpBegin_Q;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridExcelExporter ultraGridExcelExporter2;
        /// <summary>
        /// File name without directory from the last file picked in btn_Select_Click; Add stores it
        /// as the description when txt_Pic names an existing file.
        /// </summary>
        private string strSafeFileName = "";
        private System.ComponentModel.IContainer components = null;

        public Frm_LowPower()
        {
            this.InitializeComponent();
        }

        private void chk_CX_CheckedChanged(object sender, EventArgs e)
        {
            // Query decides whether to filter from the check box, not from this Enabled state, so
            // this line only controls whether the user can edit the selector.
            this.uCmb_cx.Enabled = this.chk_CX.Checked;
        }

        private void chk_Stove_CheckedChanged(object sender, EventArgs e)
        {
            this.txt_Stove.Enabled = this.chk_Stove.Checked;
        }

        /// <summary>
        /// Both dates start at today, so a query with the time filter on returns only today's
        /// records.
        /// </summary>
        private void Frm_LowPower_Load(object sender, EventArgs e)
        {
            this.uldtpBegin_Q.Value = DateTime.Now;
            this.uldtpEnd_Q.Value = DateTime.Now;
        }

        private void Query()
        {
            DataSet set;
            string sql = "";
            string errMsg = "";
            string strLine = "";
            string strHeatNo = "";
            string strBegin = "";
            string strEnd = "";
            string strWhere = "";
            // Dates past a fixed upper bound are pulled back to it before the range check.
            if (this.uldtpBegin_Q.DateTime > new DateTime(2056, 8, 1))
            {
                this.uldtpBegin_Q.DateTime = new DateTime(2056, 8, 1);
            }
            if (this.uldtpEnd_Q.DateTime > new DateTime(2056, 8, 1))
            {
                this.uldtpEnd_Q.DateTime = new DateTime(2056, 8, 1);
            }
            if (this.uldtpBegin_Q.DateTime > this.uldtpEnd_Q.DateTime)
            {
                MessageBox.Show("请选择正确的时间范围！");
                this.uldtpEnd_Q.Focus();
            }
            else
            {
                // The begin date is widened to the start of its day and the end date to its last
                // second, so both whole days are included even when begin and end fall on the same
                // day.
                strBegin = this.uldtpBegin_Q.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                strEnd = this.uldtpEnd_Q.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                // "1=1" lets every optional filter below start with AND, and only rows flagged
                // ISVALID = '1' are listed.
                strWhere = " 1=1 AND ISVALID ='1' ";
                if (this.chk_Time.Checked)
                {
                    strWhere = strWhere + "AND TIME_ BETWEEN TO_DATE('" + strBegin + "','yyyy-MM-dd hh24:mi:ss') and TO_DATE('" + strEnd + "','yyyy-MM-dd hh24:mi:ss') ";
                }
                if (this.chk_CX.Checked)
                {
                    // Single quotes are doubled so the value stays inside the SQL string literal;
                    // LIKE with a trailing % matches any line code that begins with the chosen
                    // value.
                    strLine = Convert.ToString(this.uCmb_cx.Value).Replace("'", "''");
                    strWhere = strWhere + " AND PLINE LIKE '" + strLine + "%'";
                }
                if (this.chk_Stove.Checked)
                {
                    strHeatNo = this.txt_Stove.Text.Trim().Replace("'", "''");
                    strWhere = strWhere + " AND HEATNO LIKE '" + strHeatNo + "%'";
                }
                // The Chinese aliases become the grid's column keys, which Query and doDownLoad
                // look up by name, and the SELECT order fixes the cell indexes used in
                // ultraGrid1_AfterRowActivate.
                sql = "SELECT PLINE 产线,HEATNO 炉号,TEST_NUMBER 试样次数,TEST_RESULT 试样结果,picture 图片,REMARK 备注,RECODER 姓名,to_char(TIME_,'yyyy-mm-dd hh24:mi:ss') 时间,ISVALID,PICTURE_DESCRIBE 图片描述 FROM CXUSER.LOWPOWER_DATE@XGCXMES WHERE  " + strWhere;
                set = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "GetDataSet", new object[] { sql }, ref errMsg);
                // A null result leaves the previous grid contents in place and shows the message the
                // call put in errMsg.
                if (set != null)
                {
                    this.ultraGrid1.DataSource = set;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["产线"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["图片"].Hidden = true;
                    // Making every cell ActivateOnly lets rows be selected without being edited in
                    // place; changes go through the edit area instead.
                    for (int i = 0; i < this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 1;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellActivation = Activation.ActivateOnly;
                    }
                }
                else
                {
                    MessageBox.Show(errMsg);
                }
            }
        }

        /// <summary>
        /// Stores the record of the edit area as the valid one of its line, heat number and test
        /// count, with the file named in txt_Pic when it names one, then shows the list again.
        /// </summary>
        private void Add()
        {
            try
            {
                if (this.ult_CX.Value == null)
                {
                    MessageBox.Show("请选择产线！");
                    this.ult_CX.Focus();
                    return;
                }
                if (this.txt_Heatno.Text.Trim() == "")
                {
                    MessageBox.Show("请输入炉号！");
                    this.txt_Heatno.Focus();
                    return;
                }
                if (this.txt_TestN.Text.Trim() == "")
                {
                    MessageBox.Show("请输入试样次数！");
                    this.txt_TestN.Focus();
                    return;
                }
                if (this.txt_TestResult.Text.Trim() == "")
                {
                    MessageBox.Show("请输入试样结果！");
                    this.txt_TestResult.Focus();
                    return;
                }
                // buffer stays null and the description stays as the raw txt_Pic text when no file
                // exists at that path, for example when txt_Pic was filled from a grid row's
                // description.
                byte[] buffer = null;
                string strDescribe = this.txt_Pic.Text.Trim();
                if (File.Exists(this.txt_Pic.Text.Trim()))
                {
                    buffer = File.ReadAllBytes(this.txt_Pic.Text.Trim());
                    strDescribe = this.strSafeFileName;
                }
                string errMsg = "";
                object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "AddLowPower", new object[] { this.ult_CX.Value.ToString(), this.txt_Heatno.Text.Trim(), this.txt_TestN.Text.Trim(), this.txt_TestResult.Text.Trim(), buffer, strDescribe, this.txt_Remark.Text.Trim(), Environment.UserName }, ref errMsg);
                // The call counts as done only when errMsg stays empty and a result object comes
                // back; the list is then refreshed before the confirmation is shown.
                if (errMsg == "" && obj != null)
                {
                    this.Query();
                    MessageBox.Show("操作完成！");
                }
                else
                {
                    MessageBox.Show("操作失败！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the active row's stored file bytes to a location the user picks, then opens the
        /// saved file with the shell's default program.
        /// </summary>
        private void doDownLoad()
        {
            try
            {
                if (this.ultraGrid1.ActiveRow != null)
                {
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Title = "低倍数据保存";
                    dialog.AddExtension = true;
                    dialog.CheckPathExists = true;
                    dialog.CreatePrompt = true;
                    dialog.DefaultExt = ".doc";
                    // The suggested file name is the directory-free part of the row's description.
                    dialog.FileName = Path.GetFileName(this.ultraGrid1.ActiveRow.Cells["图片描述"].Value.ToString());
                    byte[] buffer = (byte[])this.ultraGrid1.ActiveRow.Cells["图片"].Value;
                    // A byte array of length 0 or 1 is treated as no attached file.
                    if (buffer.Length > 1)
                    {
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            // FileMode.Create replaces any existing file at the chosen path.
                            FileStream stream = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write);
                            stream.Write(buffer, 0, buffer.Length);
                            stream.Close();
                            ProcessStartInfo info = new ProcessStartInfo(dialog.FileName);
                            info.WorkingDirectory = Path.GetDirectoryName(dialog.FileName);
                            Process.Start(info);
                        }
                    }
                    else
                    {
                        MessageBox.Show("此炉没有图片！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The cell indexes follow the SELECT column order in Query: 0 line, 1 heat number, 2 test
        /// count, 3 result, 9 file description and 5 remark. Index 4, the file bytes, is not
        /// copied.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.ultraGrid1.ActiveRow != null)
            {
                this.ult_CX.Text = this.ultraGrid1.ActiveRow.Cells[0].Value.ToString();
                this.txt_Heatno.Text = this.ultraGrid1.ActiveRow.Cells[1].Value.ToString();
                this.txt_TestN.Text = this.ultraGrid1.ActiveRow.Cells[2].Value.ToString();
                this.txt_TestResult.Text = this.ultraGrid1.ActiveRow.Cells[3].Value.ToString();
                this.txt_Pic.Text = this.ultraGrid1.ActiveRow.Cells[9].Text;
                this.txt_Remark.Text = this.ultraGrid1.ActiveRow.Cells[5].Text;
            }
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog {
                Title = "打开文件",
                Filter = "文件 (*.doc;*.pdf)|*.doc;*.pdf"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Keeps the text after the last backslash; for a path such as C:\a\b.pdf that is
                // b.pdf.
                this.strSafeFileName = dialog.FileName.Substring(dialog.FileName.LastIndexOf(@"\") + 1);
                // The full path goes to txt_Pic, where Add checks that the file exists and reads
                // its bytes.
                this.txt_Pic.Text = dialog.FileName;
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Update runs the same Add call as add, so the server's AddLowPower handles both
                // cases.
                case "tlbtnAdd":
                    this.Add();
                    break;
                case "tlbtnQuery":
                    this.Query();
                    break;
                case "tlbtnUpdate":
                    this.Add();
                    break;
                case "tlbtnExcel":
                    this.ExportExcel(ref this.ultraGrid1, "低倍检验数据录入");
                    break;
                // Tool keys without a case here do nothing when clicked.
                case "tlbtnExit":
                    this.Close();
                    break;
            }
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.doDownLoad();
        }

        /// <summary>
        /// Does nothing when the grid has no rows; an empty name falls back to a default before the
        /// save dialog opens.
        /// </summary>
        public void ExportExcel(ref UltraGrid ultGrid, string strFileName)
        {
            try
            {
                if (ultGrid.Rows.Count != 0)
                {
                    if (strFileName.Length == 0)
                    {
                        strFileName = "未命名";
                    }
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Title = "保存";
                    dialog.OverwritePrompt = true;
                    dialog.Filter = "Excel文件(*.xls)|*.xls";
                    dialog.AddExtension = true;
                    dialog.FileName = strFileName;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        strFileName = dialog.FileName;
                        // The grid is written to the path the user chose, and the file is opened
                        // only if the user answers yes.
                        this.ultraGridExcelExporter2.Export(ultGrid, strFileName);
                        if (MessageBox.Show("数据导出成功！\r\n需要打开所导出文件吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.ultraGridExcelExporter2.Export(ultGrid, strFileName);
                            ProcessStartInfo info = new ProcessStartInfo(strFileName);
                            info.WorkingDirectory = Path.GetDirectoryName(strFileName);
                            Process.Start(info);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: the filter panel, the toolbar and its keyed tools, the grid band
        /// whose column keys and hidden flags are set before any data is bound, and the edit area.
        /// Each line selector lists two items whose data values are the line codes stored in PLINE.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem item = new ValueListItem();
            Infragistics.Win.ValueListItem item2 = new ValueListItem();
            UltraToolbar toolbar = new UltraToolbar("UltraToolbar1");
            ButtonTool tool = new ButtonTool("tlbtnQuery");
            ButtonTool tool2 = new ButtonTool("tlbtnAdd");
            ButtonTool tool3 = new ButtonTool("tlbtnUpdate");
            ButtonTool tool4 = new ButtonTool("tlbtnExcel");
            ButtonTool tool5 = new ButtonTool("tlbtnExit");
            ButtonTool tool6 = new ButtonTool("tlbtnQuery");
            ButtonTool tool7 = new ButtonTool("tlbtnAdd");
            ButtonTool tool8 = new ButtonTool("tlbtnUpdate");
            ButtonTool tool9 = new ButtonTool("tlbtnDel");
            ButtonTool tool10 = new ButtonTool("tlbtnExcel");
            ButtonTool tool11 = new ButtonTool("tlbtnExit");
            ButtonTool tool12 = new ButtonTool("tlbtnDownLoad");
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("Band 0", -1);
            UltraGridColumn column = new UltraGridColumn("PLINE");
            UltraGridColumn column2 = new UltraGridColumn("HEATNO");
            UltraGridColumn column3 = new UltraGridColumn("TEST_NUMBER");
            UltraGridColumn column4 = new UltraGridColumn("TEST_RESULT");
            UltraGridColumn column5 = new UltraGridColumn("PICTURE_DESCRIBE");
            UltraGridColumn column6 = new UltraGridColumn("REMARK");
            UltraGridColumn column7 = new UltraGridColumn("RECODER");
            UltraGridColumn column8 = new UltraGridColumn("TIME_");
            UltraGridColumn column9 = new UltraGridColumn("ISVALID");
            UltraGridColumn column10 = new UltraGridColumn("PICTURE", 0);
            Infragistics.Win.ValueListItem item3 = new ValueListItem();
            Infragistics.Win.ValueListItem item4 = new ValueListItem();
            this.ult_CX = new UltraComboEditor();
            this.lblCx = new Label();
            this.txt_TestN = new TextBox();
            this.txt_Heatno = new TextBox();
            this.btn_Select = new Button();
            this.txt_Pic = new TextBox();
            this.ultraExpandableGroupBoxPanel1 = new UltraExpandableGroupBoxPanel();
            this.txt_Remark = new TextBox();
            this.label5 = new Label();
            this.txt_TestResult = new TextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this._panel1_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new UltraToolbarsManager(this.components);
            this._panel1_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this.FrmBase_Fill_Panel = new Panel();
            this.panel3 = new Panel();
            this.ultraGrid1 = new UltraGrid();
            this.panel2 = new Panel();
            this.txt_Stove = new TextBox();
            this.chk_Stove = new CheckBox();
            this.uCmb_cx = new UltraComboEditor();
            this.chk_CX = new CheckBox();
            this.chk_Time = new CheckBox();
            this.label6 = new Label();
            this.uldtpEnd_Q = new UltraDateTimeEditor();
            this.uldtpBegin_Q = new UltraDateTimeEditor();
            this.ultraExpandableGroupBox1 = new UltraExpandableGroupBox();
            this.ultraGridExcelExporter2 = new UltraGridExcelExporter();
            this.ult_CX.BeginInit();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraToolbarsManager1.BeginInit();
            this.FrmBase_Fill_Panel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ultraGrid1.BeginInit();
            this.panel2.SuspendLayout();
            this.uCmb_cx.BeginInit();
            this.uldtpEnd_Q.BeginInit();
            this.uldtpBegin_Q.BeginInit();
            this.ultraExpandableGroupBox1.BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.ult_CX.AutoComplete = true;
            this.ult_CX.AutoSize = true;
            this.ult_CX.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            item.DataValue = "4001LG0";
            item.DisplayText = "一钢厂";
            item2.DataValue = "4001LGX";
            item2.DisplayText = "二钢厂";
            this.ult_CX.Items.Add(item);
            this.ult_CX.Items.Add(item2);
            this.ult_CX.Location = new Point(0x2c, 12);
            this.ult_CX.Name = "ult_CX";
            this.ult_CX.Size = new Size(0x4a, 0x15);
            this.ult_CX.TabIndex = 0x10;
            this.lblCx.AutoSize = true;
            this.lblCx.Location = new Point(3, 0x10);
            this.lblCx.Name = "lblCx";
            this.lblCx.Size = new Size(0x1d, 12);
            this.lblCx.TabIndex = 15;
            this.lblCx.Text = "产线";
            this.txt_TestN.Location = new Point(0x143, 13);
            this.txt_TestN.Name = "txt_TestN";
            this.txt_TestN.Size = new Size(100, 0x15);
            this.txt_TestN.TabIndex = 8;
            this.txt_Heatno.Location = new Point(0x9e, 12);
            this.txt_Heatno.Name = "txt_Heatno";
            this.txt_Heatno.Size = new Size(100, 0x15);
            this.txt_Heatno.TabIndex = 7;
            this.btn_Select.FlatStyle = FlatStyle.System;
            this.btn_Select.Location = new Point(0x256, 0x2c);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new Size(0x16, 0x17);
            this.btn_Select.TabIndex = 10;
            this.btn_Select.Text = "<<";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new EventHandler(this.btn_Select_Click);
            this.txt_Pic.Location = new Point(0x143, 0x2c);
            this.txt_Pic.Name = "txt_Pic";
            this.txt_Pic.Size = new Size(0x109, 0x15);
            this.txt_Pic.TabIndex = 9;
            this.ultraExpandableGroupBoxPanel1.BackgroundImageLayout = ImageLayout.None;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txt_Remark);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txt_TestResult);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ult_CX);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblCx);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.btn_Select);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txt_Pic);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txt_TestN);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txt_Heatno);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label1);
            this.ultraExpandableGroupBoxPanel1.Dock = DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.ImeMode = ImeMode.NoControl;
            this.ultraExpandableGroupBoxPanel1.Location = new Point(2, 20);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new Size(0x3f0, 0x60);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.txt_Remark.Location = new Point(0x277, 15);
            this.txt_Remark.Multiline = true;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new Size(0x12b, 0x4d);
            this.txt_Remark.TabIndex = 20;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x252, 0x12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x1d, 12);
            this.label5.TabIndex = 0x13;
            this.label5.Text = "备注";
            this.txt_TestResult.Location = new Point(0x1e8, 12);
            this.txt_TestResult.Name = "txt_TestResult";
            this.txt_TestResult.Size = new Size(100, 0x15);
            this.txt_TestResult.TabIndex = 0x12;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x1ad, 0x12);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x35, 12);
            this.label4.TabIndex = 0x11;
            this.label4.Text = "试样结果";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x108, 0x31);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x35, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "图片选取";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x108, 0x10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "试样次数";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x7c, 0x10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1d, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "炉号";
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x3f4, 0x1a);
            this.panel1.TabIndex = 2;
            this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(0xe5, 0xe5, 0xd7);
            this._panel1_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._panel1_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Left.Location = new Point(0, 0x19);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.Size = new Size(0, 1);
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.panel1;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = ToolbarStyle.Office2003;
            toolbar.DockedColumn = 0;
            toolbar.DockedRow = 0;
            toolbar.Text = "UltraToolbar1";
            tool2.InstanceProps.IsFirstInGroup = true;
            tool4.InstanceProps.IsFirstInGroup = true;
            ToolBase[] tools = new ToolBase[] { tool, tool2, tool3, tool4, tool5 };
            toolbar.Tools.AddRange(tools);
            this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { toolbar });
            tool6.SharedProps.Caption = "查询(&Q)";
            tool6.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            tool7.SharedProps.Caption = "增加(&A)";
            tool7.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            tool8.SharedProps.Caption = "修改(&U)";
            tool8.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            tool9.SharedProps.Caption = "删除(&D)";
            tool9.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            tool10.SharedProps.Caption = "导出Excel(&E)";
            tool10.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            tool11.SharedProps.Caption = "退出(&X)";
            tool11.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            appearance.ForeColor = Color.Blue;
            tool12.SharedProps.AppearancesSmall.Appearance = appearance;
            tool12.SharedProps.Caption = "规程文件下载";
            tool12.SharedProps.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
            this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { tool6, tool7, tool8, tool9, tool10, tool11, tool12 });
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(0xe5, 0xe5, 0xd7);
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new Point(0x3f4, 0x19);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.Size = new Size(0, 1);
            this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(0xe5, 0xe5, 0xd7);
            this._panel1_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._panel1_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
            this._panel1_Toolbars_Dock_Area_Top.Size = new Size(0x3f4, 0x19);
            this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(0xe5, 0xe5, 0xd7);
            this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Bottom.Location = new Point(0, 0x1a);
            this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new Size(0x3f4, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            this.FrmBase_Fill_Panel.Controls.Add(this.panel3);
            this.FrmBase_Fill_Panel.Controls.Add(this.panel2);
            this.FrmBase_Fill_Panel.Controls.Add(this.panel1);
            this.FrmBase_Fill_Panel.Controls.Add(this.ultraExpandableGroupBox1);
            this.FrmBase_Fill_Panel.Cursor = Cursors.Default;
            this.FrmBase_Fill_Panel.Dock = DockStyle.Fill;
            this.FrmBase_Fill_Panel.Location = new Point(0, 0);
            this.FrmBase_Fill_Panel.Name = "FrmBase_Fill_Panel";
            this.FrmBase_Fill_Panel.Size = new Size(0x3f4, 0x1f9);
            this.FrmBase_Fill_Panel.TabIndex = 6;
            this.panel3.Controls.Add(this.ultraGrid1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0x44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x3f4, 0x13f);
            this.panel3.TabIndex = 4;
            this.ultraGrid1.Cursor = Cursors.Default;
            column.Header.Caption = "产线";
            column.Header.VisiblePosition = 0;
            column.Hidden = true;
            column.RowLayoutColumnInfo.OriginX = 0;
            column.RowLayoutColumnInfo.OriginY = 0;
            column.RowLayoutColumnInfo.SpanX = 1;
            column.RowLayoutColumnInfo.SpanY = 1;
            column2.Header.Caption = "炉号";
            column2.Header.VisiblePosition = 1;
            column2.RowLayoutColumnInfo.OriginX = 2;
            column2.RowLayoutColumnInfo.OriginY = 0;
            column2.RowLayoutColumnInfo.SpanX = 1;
            column2.RowLayoutColumnInfo.SpanY = 1;
            column3.Header.Caption = "试样次数";
            column3.Header.VisiblePosition = 2;
            column3.RowLayoutColumnInfo.OriginX = 3;
            column3.RowLayoutColumnInfo.OriginY = 0;
            column3.RowLayoutColumnInfo.SpanX = 1;
            column3.RowLayoutColumnInfo.SpanY = 1;
            column4.Header.Caption = "试样结果";
            column4.Header.VisiblePosition = 3;
            column4.RowLayoutColumnInfo.OriginX = 5;
            column4.RowLayoutColumnInfo.OriginY = 0;
            column4.RowLayoutColumnInfo.SpanX = 1;
            column4.RowLayoutColumnInfo.SpanY = 1;
            column5.Header.Caption = "图片描述";
            column5.Header.VisiblePosition = 4;
            column5.RowLayoutColumnInfo.OriginX = 6;
            column5.RowLayoutColumnInfo.OriginY = 0;
            column5.RowLayoutColumnInfo.SpanX = 1;
            column5.RowLayoutColumnInfo.SpanY = 1;
            column6.Header.Caption = "备注";
            column6.Header.VisiblePosition = 5;
            column6.RowLayoutColumnInfo.OriginX = 9;
            column6.RowLayoutColumnInfo.OriginY = 0;
            column6.RowLayoutColumnInfo.SpanX = 1;
            column6.RowLayoutColumnInfo.SpanY = 1;
            column7.Header.Caption = "姓名";
            column7.Header.VisiblePosition = 6;
            column7.RowLayoutColumnInfo.OriginX = 11;
            column7.RowLayoutColumnInfo.OriginY = 0;
            column7.RowLayoutColumnInfo.SpanX = 1;
            column7.RowLayoutColumnInfo.SpanY = 1;
            column8.Header.Caption = "时间";
            column8.Header.VisiblePosition = 7;
            column8.RowLayoutColumnInfo.OriginX = 13;
            column8.RowLayoutColumnInfo.OriginY = 0;
            column8.RowLayoutColumnInfo.SpanX = 1;
            column8.RowLayoutColumnInfo.SpanY = 1;
            column9.Header.VisiblePosition = 8;
            column9.Hidden = true;
            column9.RowLayoutColumnInfo.OriginX = 15;
            column9.RowLayoutColumnInfo.OriginY = 0;
            column9.RowLayoutColumnInfo.SpanX = 1;
            column9.RowLayoutColumnInfo.SpanY = 1;
            column10.Header.Caption = "图片";
            column10.Header.VisiblePosition = 9;
            column10.Hidden = true;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10 });
            band.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.ultraGrid1.Location = new Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(0x3f4, 0x13f);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.AfterRowActivate += new EventHandler(this.ultraGrid1_AfterRowActivate);
            this.ultraGrid1.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.panel2.Controls.Add(this.txt_Stove);
            this.panel2.Controls.Add(this.chk_Stove);
            this.panel2.Controls.Add(this.uCmb_cx);
            this.panel2.Controls.Add(this.chk_CX);
            this.panel2.Controls.Add(this.chk_Time);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.uldtpEnd_Q);
            this.panel2.Controls.Add(this.uldtpBegin_Q);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0x1a);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x3f4, 0x2a);
            this.panel2.TabIndex = 3;
            this.txt_Stove.Enabled = false;
            this.txt_Stove.Location = new Point(0x1d3, 8);
            this.txt_Stove.Name = "txt_Stove";
            this.txt_Stove.Size = new Size(100, 0x15);
            this.txt_Stove.TabIndex = 0x13;
            this.chk_Stove.AutoSize = true;
            this.chk_Stove.Location = new Point(0x1a6, 10);
            this.chk_Stove.Name = "chk_Stove";
            this.chk_Stove.Size = new Size(0x30, 0x10);
            this.chk_Stove.TabIndex = 0x12;
            this.chk_Stove.Text = "炉号";
            this.chk_Stove.UseVisualStyleBackColor = true;
            this.chk_Stove.CheckedChanged += new EventHandler(this.chk_Stove_CheckedChanged);
            this.uCmb_cx.AutoComplete = true;
            this.uCmb_cx.AutoSize = true;
            this.uCmb_cx.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmb_cx.Enabled = false;
            item3.DataValue = "4001LG0";
            item3.DisplayText = "一钢厂";
            item4.DataValue = "4001LGX";
            item4.DisplayText = "二钢厂";
            this.uCmb_cx.Items.Add(item3);
            this.uCmb_cx.Items.Add(item4);
            this.uCmb_cx.Location = new Point(0x156, 7);
            this.uCmb_cx.Name = "uCmb_cx";
            this.uCmb_cx.Size = new Size(0x4a, 0x15);
            this.uCmb_cx.TabIndex = 0x11;
            this.chk_CX.AutoSize = true;
            this.chk_CX.Location = new Point(0x12a, 10);
            this.chk_CX.Name = "chk_CX";
            this.chk_CX.Size = new Size(0x30, 0x10);
            this.chk_CX.TabIndex = 9;
            this.chk_CX.Text = "产线";
            this.chk_CX.UseVisualStyleBackColor = true;
            this.chk_CX.CheckedChanged += new EventHandler(this.chk_CX_CheckedChanged);
            this.chk_Time.AutoSize = true;
            this.chk_Time.Checked = true;
            this.chk_Time.CheckState = CheckState.Checked;
            this.chk_Time.Location = new Point(10, 11);
            this.chk_Time.Name = "chk_Time";
            this.chk_Time.Size = new Size(0x30, 0x10);
            this.chk_Time.TabIndex = 8;
            this.chk_Time.Text = "时间";
            this.chk_Time.UseVisualStyleBackColor = true;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0xb0, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(11, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "-";
            this.uldtpEnd_Q.Location = new Point(0xc0, 7);
            this.uldtpEnd_Q.MaskInput = "yyyy-mm-dd";
            this.uldtpEnd_Q.Name = "uldtpEnd_Q";
            this.uldtpEnd_Q.Size = new Size(100, 0x15);
            this.uldtpEnd_Q.TabIndex = 6;
            this.uldtpBegin_Q.Location = new Point(0x47, 7);
            this.uldtpBegin_Q.MaskInput = "yyyy-mm-dd";
            this.uldtpBegin_Q.Name = "uldtpBegin_Q";
            this.uldtpBegin_Q.Size = new Size(100, 0x15);
            this.uldtpBegin_Q.TabIndex = 5;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = DockStyle.Bottom;
            this.ultraExpandableGroupBox1.ExpandedSize = new Size(0x3f4, 0x7c);
            this.ultraExpandableGroupBox1.Location = new Point(0, 0x183);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new Size(0x3f4, 0x76);
            this.ultraExpandableGroupBox1.SupportThemes = false;
            this.ultraExpandableGroupBox1.TabIndex = 1;
            this.ultraExpandableGroupBox1.Text = "编辑区域";
            this.ultraExpandableGroupBox1.ViewStyle = GroupBoxViewStyle.Office2003;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3f4, 0x1f9);
            base.Controls.Add(this.FrmBase_Fill_Panel);
            base.Name = "Frm_LowPower";
            this.Text = "低倍检验数据录入";
            base.Load += new EventHandler(this.Frm_LowPower_Load);
            this.ult_CX.EndInit();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ultraToolbarsManager1.EndInit();
            this.FrmBase_Fill_Panel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ultraGrid1.EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.uCmb_cx.EndInit();
            this.uldtpEnd_Q.EndInit();
            this.uldtpBegin_Q.EndInit();
            this.ultraExpandableGroupBox1.EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}

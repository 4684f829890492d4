/*
 * Event handlers and helpers for a WinForms form that load shipment data from a remoting server
 * and show it in Infragistics grids and combos. Every server call goes through
 * ClientCommon._RemotingHelp.ExecuteMethod against "ZlOperation2" / "Core.IxvoZa.Server.ZLGL.ZBS",
 * with an error string passed by ref. UpdateMinxi is the central refresh: it builds the query from
 * the form's filter controls, then asks the SOAP WeightService for a weight for each returned row
 * before binding the grid. The refresh button calls UpdateMinxi, and so do the two update buttons
 * after a successful update. The handlers share form fields such as _sPL, isLoaded, sDtSrcFlag,
 * sCarNo, sSendID and strPH.
 */
namespace Core.IxvoZa.Client.Zlgl.Zbs
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Core.IxvoZa.Client.Zlgl.Zbs.TqJL;
    using Core.Mes.ClientFrameWork;
    using Core.TelreNex.Client.ZLGL.Common;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using PO.XLS;

    public partial class frmZhiBaoShu : frmStyleBase
    {
        /// <summary>
        /// Kills "Excel" processes whose start time lies strictly between the two bounds, so an
        /// Excel instance started outside that window is left running. Every Process object is
        /// disposed, whether it was killed or not.
        /// </summary>
        private void KillExcelProcess(DateTime beforeTime, DateTime afterTime)
        {
            Process[] processes = Process.GetProcessesByName("Excel");
            foreach (Process process in processes)
            {
                DateTime dt = process.StartTime;
                if ((dt > beforeTime) && (dt < afterTime))
                {
                    process.Kill();
                }
                process.Dispose();
            }
        }

        /// <summary>
        /// Turns a 1-based column number and a row number into an A1-style address. For example, 28
        /// gives ndHigh 1 and ndLow 2, so "AB". 26 gives ndLow 0, so the else branch makes "Z" and
        /// lowers ndHigh to 0. 52 gives "AZ". Only one or two letters are built, so valid columns
        /// run from 1 to 702 ("ZZ").
        /// </summary>
        private string NumAddress2ExcelAddress(int colIndex, int rowIndex)
        {
            string addr = "";
            int ndHigh = colIndex / 26;
            int ndLow = colIndex % 26;
            if (ndLow > 0)
            {
                addr = ((char)('A' + ndLow - 1)).ToString();
            }
            else
            {
                ndHigh--;
                addr = "Z";
            }
            if (ndHigh > 0)
            {
                addr = ((char)('A' + ndHigh - 1)).ToString() + addr;
            }
            return addr + rowIndex.ToString();
        }

        /// <summary>
        /// Removes the four temp workbooks when the form closes; File.Delete does not throw when a
        /// file is absent.
        /// </summary>
        private void frmZhiBaoShu_Closing(object sender, CancelEventArgs e)
        {
            File.Delete(Path.GetTempPath() + "zbs1.xls");
            File.Delete(Path.GetTempPath() + "zbs2.xls");
            File.Delete(Path.GetTempPath() + "zbs3.xls");
            File.Delete(Path.GetTempPath() + "zbs4.xls");
        }

        /// <summary>
        /// Asks the server for unshipped records, passing "4001" followed by _sPL and the steel
        /// name. It then copies only the schema of the first table (no rows) and adds two string
        /// columns to that copy.
        /// </summary>
        private void InitShipGrid(string sSteelName)
        {
            string strMethod = "getNoShipInfo";
            string strErrMsg = "";
            object objT = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", strMethod, new object[] { "4001" + this._sPL, sSteelName }, ref strErrMsg);
            if (objT != null)
            {

                DataTable t = ((DataSet)objT).Tables[0].Clone();
                t.Columns.Add("TEMPLATENO", typeof(string));
                t.Columns.Add("ISMATCHPHY", typeof(string));
                t.AcceptChanges();
            }
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
           
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnInAll_Click(object sender, EventArgs e)
        {
           
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOutAll_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Before another row becomes active, collapses the active row's hierarchy. For a top-level
        /// row that is the row itself; for a child row it is its parent, so the child row's
        /// siblings fold away too.
        /// </summary>
        private void ulgridFHD_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            if (this.ulgridFHD.ActiveRow != null)
            {
                if (this.ulgridFHD.ActiveRow.ParentRow == null)
                {
                    this.ulgridFHD.ActiveRow.CollapseAll();
                }
                else
                {
                    this.ulgridFHD.ActiveRow.ParentRow.CollapseAll();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            UpdateMinxi();
        }

        /// <summary>
        /// When checked, re-runs the row-activation handler so that the template combo is rebuilt
        /// for the active shipment row, but only if the grid has rows. When unchecked, the combo is
        /// reloaded with blank filters for the current _sPL.
        /// </summary>
        private void chkFilterMB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkFilterMB.Checked)
            {
                if (this.ulgridFHD.Rows.Count > 0)
                    ulgridFHD_AfterRowActivate(this.ulgridFHD, new EventArgs());
            }
            else
            {
                InitMBCombox("", "", "", this._sPL);
            }
        }

        /// <summary>
        /// Builds the dropdown for cell 3 once per row; the null check stops it being rebuilt when
        /// the row is initialized again. With filtering on, cell 2 is the standard id and cell 1
        /// the steel name. Each row that needs a list costs one server call.
        /// </summary>
        private void ulgrid_ready_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells[3].ValueList == null)
            {
                if (this.chkFilterMB.Checked)
                    e.Row.Cells[3].ValueList = getCellVlst(e.Row.Cells[2].Value.ToString(), e.Row.Cells[1].Value.ToString());
                else
                    e.Row.Cells[3].ValueList = getCellVlst("", "");
            }
        }

        /// <summary>
        /// Each result row becomes one item: column 0 is the stored value, and "col0-col1" is the
        /// display text. Any exception is swallowed, so the caller gets an empty or partly filled
        /// list instead of an error.
        /// </summary>
        private ValueList getCellVlst(string sStand_ID, string sSteelName)
        {
            ValueList lst = new ValueList();
            try
            {
                string strMethod = "getZBSTempletInfo";
                string strErrMsg = "";
                object objT = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", strMethod, new object[] { sStand_ID, sSteelName, "" }, ref strErrMsg);
                if (objT != null)
                {
                    DataTable dtResult = ((DataSet)objT).Tables[0];
                    foreach (DataRow row in dtResult.Rows)
                        lst.ValueListItems.Add(row[0].ToString(), row[0].ToString() + '-' + row[1].ToString());
                }
            }
            catch
            {
            }
            return lst;
        }

        /// <summary>
        /// Expanding or collapsing the group box reloads the contract detail for the SENDID of the
        /// active row in ultraGrid1.
        /// </summary>
        private void ultraExpandableGroupBox3_ExpandedStateChanged(object sender, EventArgs e)
        {
            if (this.ultraGrid1.ActiveRow != null)
            {
                this.GetPactDetail(this.ultraGrid1.ActiveRow.Cells["SENDID"].Text);
            }
        }

        /// <summary>
        /// Shows the "template expired" label in blue when the selected template number appears in
        /// the TBH column of the server's list. Otherwise it clears the label and sets it to gray.
        /// If the server returns null, the label is left as it was. If the table is empty and the
        /// combo value is null, Convert.ToString gives "", which equals the unchanged strTBH, so
        /// neither branch runs and the label also keeps its old state.
        /// </summary>
        private void ulcmbZBSMB_ValueChanged(object sender, EventArgs e)
        {
            DataTable dtExpired = new DataTable();
            string strTBH = "";

            try
            {
                string strErrMsg = "";
                object objT = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "gettxtempletInfo", new object[] { }, ref strErrMsg);

                if (objT != null)
                {
                    dtExpired = ((DataSet)objT).Tables[0];
                    for (int i = 0; i < dtExpired.Rows.Count; i++)
                    {
                        // After the loop, strTBH holds either the matching TBH or the last row's
                        // TBH. The comparison below relies on that to decide whether a match was
                        // found.
                        strTBH = dtExpired.Rows[i]["TBH"].ToString();
                        if (Convert.ToString(this.ulcmbZBSMB.Value) == strTBH)
                        {
                            label2.Text = "模板已失效";
                            label2.BackColor = System.Drawing.Color.Blue;
                            break;
                        }
                    }
                    if (Convert.ToString(this.ulcmbZBSMB.Value) != strTBH)
                    {
                        label2.Text = "";
                        label2.BackColor = System.Drawing.Color.Gray;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void uloptsDSource_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends textBox1's text with the current vehicle and send id to UpdateGB. Success is
        /// judged only by an empty error string; the returned object is not read. The grid is
        /// refreshed only on success.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string strErrMsg = "";
            object obj = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "UpdateGB", new object[] { textBox1.Text, this.sCarNo, this.sSendID }, ref strErrMsg);
            if (strErrMsg == "")
            {
                MessageBox.Show("过磅更新成功", "提示");
                UpdateMinxi();
            }
            else
            {
                MessageBox.Show("过磅更新失败！", "出错");
            }
        }

        private void ulgridFHD_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
        }

        /// <summary>
        /// The WeightService client is created before the isLoaded check, so it exists even when
        /// the method returns early.
        /// </summary>
        private void UpdateMinxi()
        {

            WeightService ws = new WeightService();
            if (!this.isLoaded) return;  //如果窗体没有加载，就不查
            //发货时间范围控制，不能超过2056-8-1
            if (this.uldtpFHSJ_S.DateTime > new DateTime(2056, 8, 1)) this.uldtpFHSJ_S.DateTime = new DateTime(2056, 8, 1);
            if (this.uldtpFHSJ_E.DateTime > new DateTime(2056, 8, 1)) this.uldtpFHSJ_E.DateTime = new DateTime(2056, 8, 1);

            string strBeginTime = "";
            string strEndTime = "";
            string strSendID = "";
            string strPactNo = "";

            string strWhere = "";
            // The radio-button checks are independent; each one that is checked validates its own
            // input and fills its own parameter, and any parameter left blank goes to the server
            // as "". The date range covers the start date from 00:00:00 to the end date at
            // 23:59:59.
            if (this.rdbthSendTime.Checked)
            {
                if (this.uldtpFHSJ_S.DateTime > this.uldtpFHSJ_E.DateTime)
                {
                    MessageBox.Show("请选择正确的时间范围！");
                    this.uldtpFHSJ_S.Focus();
                    return;
                }
                else
                {
                    strBeginTime = this.uldtpFHSJ_S.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                    strEndTime = this.uldtpFHSJ_E.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                }
            }

            if (this.rdbtnSendID.Checked)
            {
                if (this.ultxtSendID.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查找的发货号！");
                    this.ultxtSendID.Focus();
                    return;
                }
                else
                {
                    strSendID = this.ultxtSendID.Text.Trim().ToUpper();
                }
            }

            if (this.rdbtnPactNo.Checked)
            {
                if (this.ultxtPactNo.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查找的合同号！");
                    this.ultxtPactNo.Focus();
                    return;
                }
                else
                {
                    strPactNo = this.ultxtPactNo.Text.Trim().ToUpper();
                }
            }

            // Cleared so that no earlier shipment row stays marked as current after the reload.
            this.sCurSendID = "";//显示发货号的当前行
            bool b_YS_ZL = false;
             
            try
            { 
                string strErr = "";
                string strMethod = "";
                // Chooses between getInvoice and getInvoice_FP from the style combo; both take the
                // same eight arguments, with b_YS_ZL false and strWhere empty.
                if (this.Cmb_Style.Value == "0")
                {
                    strMethod = "getInvoice";
                }
                else 
                {
                    strMethod = "getInvoice_FP";
                }
                object myDataSet = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", strMethod, new object[] { this._sPL, strBeginTime, strEndTime, strSendID, strPactNo, sDtSrcFlag, b_YS_ZL, strWhere }, ref strErr);
                // Each row triggers one blocking GetWeight call with PLANVEHICLEID, and the result
                // goes into JLZL. The DataSource is assigned only after the loop, so if any weight
                // call throws, the message box appears and the grid keeps its previous data.
                // strErr is not checked here.
                if (myDataSet != null)
                {
                    for (int i = 0; i < ((DataSet)myDataSet).Tables[0].Rows.Count; i++)
                    {
                        ((DataSet)myDataSet).Tables[0].Rows[i]["JLZL"] = ws.GetWeight(((DataSet)myDataSet).Tables[0].Rows[i]["PLANVEHICLEID"].ToString());
                    }
                    this.ulgridFHD.DataSource = (DataSet)myDataSet;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Renames the steel grade from strPH to the trimmed text in txt_PH. As with button1,
        /// success means an empty error string, and the grid refreshes only then.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string strErrMsg = "";
            object obj = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "UpdateSteel", new object[] { txt_PH.Text.Trim(), this.strPH }, ref strErrMsg);
            if (strErrMsg == "")
            {
                MessageBox.Show("牌号更新成功", "提示");
                UpdateMinxi();
            }
            else
            {
                MessageBox.Show("牌号更新失败！", "出错");
            }
        }
    }
}

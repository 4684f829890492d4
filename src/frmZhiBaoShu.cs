/*
 * Manages quality-certificate records for one production line, identified by `_sPL` from the
 * form's query strings. Certificate rows come from remote `ExecuteMethod` calls on the
 * "ZlOperation2" service, whose `ref` string returns a message that is empty on success.
 * Activating a shipment row in `ulgridFHD` stores its send id, steel name, batch and car number in
 * fields and reloads the template combo. `addZBS_NEW` later reads those fields. Activating a
 * certificate row in `ultraGrid1` copies its values into the edit controls, which `reBuldZBS`
 * reads back. Toolbar clicks dispatch to the add, rebuild, delete, query, print and audit actions,
 * and each action reports failures in a message box.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Core.Mes.ClientFrameWork;
using Core.IxvoZa.Client.Zlgl.Common;
using Core.TelreNex.Client.ZLGL.Common;


namespace Core.IxvoZa.Client.Zlgl.Zbs
{
	public partial class frmZhiBaoShu : frmStyleBase
	{
///<summary>
/// 获取一些状态信息
///</summary>
		private void getBaseInfos()
		{
            // Asks the server's `Select_Sort` for three columns of the sort rows whose code is in
            // the given list. When a `DataSet` comes back, its first table's default view is
            // narrowed by a row filter on one sort code. Errors are only shown to the user.
            try
            {
                string vRet = "";
                // The argument array is passed as column list then where-condition, and `vRet`
                // receives any message from the remote side.
                object o = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2",
                    "Core.IxvoZa.Server.ZLGL.ZBS",
                    "Select_Sort", new object[] { "ID_, NAME_, SORT_CODE", "SORT_CODE in ('4011', '4012', '1022','4014','5126')" }, ref vRet);
                if (o != null)
                {
                    DataView dataView = ((DataSet)o).Tables[0].DefaultView;
                    dataView.RowFilter = "SORT_CODE = '4012'";
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}

		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			try
			{
                // Dispatches on the tool key. Keys not listed do nothing, and any exception from
                // an action is caught here and shown, so it does not escape the event handler.
                switch (e.Tool.Key)
				{
                    case "tlbtnAdd":
                        this.addZBS_NEW();
						break;
					case "tlbtnReBuild":
						this.reBuldZBS();
						break;
					case "tlbtnEditDetial":
						this.edtZBSDetial();
						break;
					case "tlbtnDelete":
						this.delZBS();
						break;
                    case "tlbtnQuery":
						this.QueryGrid1Data();
						break;

					case "tlbtnPreview":
						this.previewXLS();

						break;
					case "tlbtnPrint":
						this.printXLS();
						break;
                    case"tlbtnAudit":
                        this.doAudit();
                        break;
                    case "tlbtnClose":
                        Close();
						break;
				}
			}
            catch (System.Exception ex)
			{
                MessageBox.Show(ex.Message);
			}
		}

		private void frmZhiBaoShu_Load(object sender, System.EventArgs e)
		{
            // Hides the toolbar's `tlContainer` tool before anything else is set up.
            ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = false;

            getBaseInfos();
            // `_sPL` must be set before `QueryGrid1Data` runs, because that method uses it to
            // build the certificate-number prefix filter.
            _sPL = this.QueryStrings[1];

            this.Cmb_Style.Value = "0";//默认的日历
            //根据产线判断，显中文界面
            if (_sPL == "GX2" || _sPL == "GX1")
            {
                // For the GX1 and GX2 lines, the child band's `THICK` column is captioned as
                // diameter, and two shipment-level columns are hidden.
                this.ulgridFHD.DisplayLayout.Bands[1].Columns["THICK"].Header.Caption = "直径";
                this.ulgridFHD.DisplayLayout.Bands[0].Columns["VISITSCAR"].Hidden = true;
                this.ulgridFHD.DisplayLayout.Bands[0].Columns["FIXSIZE"].Hidden = true;
            }
            else if (_sPL == "HB1" || _sPL == "ZB1" || _sPL == "LG1")
            {
                // Of the three lines in this branch, only LG1 changes the layout: it hides three
                // columns and renames the batch-number caption.
                if (_sPL == "LG1")
                {
                    this.ulgridFHD.DisplayLayout.Bands[0].Columns["VISITSCAR"].Hidden = true;
                    this.ulgridFHD.DisplayLayout.Bands[0].Columns["ATTESTATIONRESULT"].Hidden = true;
                    this.ulgridFHD.DisplayLayout.Bands[1].Columns["DELIVERYSTATE"].Hidden = true;
                    this.ulgridFHD.DisplayLayout.Bands[1].Columns["SERIALNUMBER"].Header.Caption = "板坯号";
                }
            }
            // Loads the certificate list using whatever query mode and picker values the controls
            // hold at this point.
            QueryGrid1Data();

            //界面加载时，起始日期默认2天前
            this.uldtpFHSJ_S.DateTime = this.uldtpFHSJ_E.DateTime.AddDays(-2);

            // The loaded flag is set before the refresh handler is invoked directly with a null
            // sender.
            this.isLoaded = true;// 设定加载完成标志位

            this.btnRefresh_Click(null, new System.EventArgs());

            // When the shipment grid is empty, no row activation will fill the template combo, so
            // it is filled here with every template of the line, using empty filter arguments.
            if (this.ulgridFHD.Rows.Count == 0)
                InitMBCombox("", "", "",_sPL);
            
        }

        //初始化可用模板
        private void InitMBCombox(string sForStandard,string sForSteelName,string sForCutState,string sPL)
        {
            // Asks `getZBSTempletInfo` for templates matching standard, steel name, cut state and
            // line. Empty strings are what callers pass for an unfiltered list. A non-null result
            // is bound, and its first row is selected if there is one. A null result shows the
            // server message instead.
            try
            {
                string vRet = "";
                object o = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2",
                    "Core.IxvoZa.Server.ZLGL.ZBS", "getZBSTempletInfo", new object[] { sForStandard,sForSteelName,sForCutState,sPL }, ref vRet);

                if (o != null)
                {
                    this.ulcmbZBSMB.DataSource = (DataSet)o;
                    if(this.ulcmbZBSMB.Rows.Count > 0)
                        this.ulcmbZBSMB.SelectedRow = this.ulcmbZBSMB.Rows[0];
                }
                else
                    MessageBox.Show(vRet);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //查询质保书记录
        private void QueryGrid1Data()
        {
            // Builds the where-clause text sent to `getZBSRec`. It always restricts to BZ values
            // '1' or '2' and to certificate numbers starting with the line code. BY is two
            // characters long, so only it compares a two-character prefix. For example, `_sPL`
            // "HB1" adds substr(A.ZBS_BH, 1, 3)='HB1'.
            string strFilter = "", sBegin_Q, sEnd_Q;

            strFilter = "where (BZ='1' or BZ='2') ";
            if (_sPL == "BY")
                strFilter += " and substr(A.ZBS_BH, 1, 2)='" + _sPL + "'";
            else
                strFilter += " and substr(A.ZBS_BH, 1, 3)='" + _sPL + "'";



            // Exactly one extra condition is added, chosen by the checked radio button. The final
            // else branch, the contract-number search, is taken whenever none of the first three
            // is checked.
            if (this.rdbtnTime_Q.Checked)
            {
                // Both pickers are pulled back to a fixed upper bound before comparing, and the
                // clamped value stays visible in the control.
                if (uldtpBegin_Q.DateTime > new DateTime(2056, 8, 1))
                    uldtpBegin_Q.DateTime = new DateTime(2056, 8, 1);
                if (uldtpEnd_Q.DateTime > new DateTime(2056, 8, 1))
                    uldtpEnd_Q.DateTime = new DateTime(2056, 8, 1);

                // An inverted range aborts the query: the end picker gets focus and the grid keeps
                // its current rows.
                if (this.uldtpBegin_Q.DateTime > this.uldtpEnd_Q.DateTime)
                {
                    MessageBox.Show("请选择正确的时间范围！");
                    this.uldtpEnd_Q.Focus();
                    return;
                }	
                // Widens the range to whole days: the start gets 00:00:00 and the end gets
                // 23:59:59. Both are passed through Oracle `to_date` with a matching mask, so
                // picking the same day for both covers that entire day.
                sBegin_Q = this.uldtpBegin_Q.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                sEnd_Q = this.uldtpEnd_Q.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                strFilter = strFilter + " and A.RECORDTIME between to_date('" + sBegin_Q + "', 'yyyy-mm-dd hh24:mi:ss') and to_date('" + sEnd_Q + "', 'yyyy-mm-dd hh24:mi:ss')";
            }
            else if (this.rdbtnBH_Q.Checked)
            {
                if (this.ultxtBH_Q.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查找的质保书编号！");
                    this.ultxtBH_Q.Focus();
                    return;
                }
                // Free-text searches trim, uppercase and double single quotes, then wrap the text
                // in % for a substring match. For example, input ab'c becomes LIKE '%AB''C%'.
                strFilter = strFilter + " and A.ZBS_BH like '%" + this.ultxtBH_Q.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            }

            else if (this.rdbtnSendID_Q.Checked)
            {
                if (this.ultxtSendID_Q.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查找的发货号！");
                    this.ultxtSendID_Q.Focus();
                    return;
                }
                strFilter = strFilter + " and A.SENDID like '%" + this.ultxtSendID_Q.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            }


            else if (this.rdbtnVecihle_Q.Checked)
            {
                if (this.ultxtVecihle_Q.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查找的车号！");
                    this.ultxtVecihle_Q.Focus();
                    return;
                }
                strFilter = strFilter + " and B.CARNO like '%" + this.ultxtVecihle_Q.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            }
            else
            {
                if (this.ultxtPactNo_Q.Text.Trim() == "")
                {
                    MessageBox.Show("请输入要查找的合同号！");
                    this.ultxtPactNo_Q.Focus();
                    return;
                }
                strFilter = strFilter + " and B.PACTID like '%" + this.ultxtPactNo_Q.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            }

            try
            {
                string RetunInfo = "";
                object o = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2",
                    "Core.IxvoZa.Server.ZLGL.ZBS", "getZBSRec", new object[] { strFilter }, ref RetunInfo);


                // The grid is rebound only when the server returns data. A null result leaves the
                // previous rows in place.
                if (o != null)
                {
                    this.ultraGrid1.DataSource = (DataSet)o;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void ulchkP_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void ulchkW_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// 获取半成品合同备注
        /// </summary>
        private void GetPactDetail(string strID)
        {
            // Chooses the table name sent to `GetPactRemark` by line: ZB1 uses the kcz table, and
            // every other line, HB1 included, uses the kch table.
            try
            {
                string strPact = "cxuser.kch_turnoffsendlist";
                if (_sPL == "HB1")
                {
                    strPact = "cxuser.kch_turnoffsendlist";
                }
                else if (_sPL == "ZB1")
                {
                    strPact = "cxuser.kcz_turnoffsendlist";
                }
                string strRet = "";
                object o = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2",
                    "Core.IxvoZa.Server.ZLGL.ZBS", "GetPactRemark",
                    new object[] { strID, strPact }, ref strRet);
                string strNote = "";
                // Only an empty return message fills the box. When a message comes back, the rich
                // text box keeps its earlier text.
                if (strRet == "")
                {
                    DataTable dt = (o as DataSet).Tables[0];
                    // Numbers each row and appends column 0 as a remark line and column 1 as a
                    // further line, skipping null cells. For example, two rows with both cells set
                    // give "1、 备注：x\ny\n2、 备注：…".
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        strNote += (i + 1).ToString() + "、 ";
                        if (dt.Rows[i][0] != DBNull.Value)
                        {
                            strNote = strNote + "备注：" + dt.Rows[i][0].ToString();
                            strNote +=  "\n";

                        }
                        if (dt.Rows[i][1] != DBNull.Value)
                        {
                            strNote += dt.Rows[i][1].ToString();
                            strNote += "\n";

                        }
                    }

                    richTextBox1.Text = strNote;
                }
            }
            catch
            {
                // Any failure, including a null result reaching the cast, just empties the box
                // without a message.
                richTextBox1.Clear();
            }
        }      
      
        /// <summary>
        /// `ulgridFHD` has shipment rows in band 0 and plan rows beneath them, and both levels feed
        /// the same shared fields.
        /// </summary>
        private void ulgridFHD_AfterRowActivate(object sender, System.EventArgs e)
        {
            string strSign = "";
            string strStandard = "";
            string sCutState = "";

            // A top-level shipment row takes steel name and batch from its first child row, or
            // empty strings if it has none. Only this branch reads the standard, so plan rows
            // later filter templates with an empty standard. The cut state is empty in both
            // branches.
            if (this.ulgridFHD.ActiveRow.ParentRow == null)
            {
                //发货单粒度
                strSign = this.ulgridFHD.ActiveRow.Cells["ZBSTEMPLET"].Text;//质保书模板
                sSendID = this.ulgridFHD.ActiveRow.Cells[0].Text;//当前发货单号
                // `txt_PH` and `sSteelName` get the same value through a chained assignment.
                this.txt_PH.Text = sSteelName = this.ulgridFHD.ActiveRow.HasChild() ? this.ulgridFHD.ActiveRow.ChildBands[0].Rows[0].Cells["STEELNAME"].Text : "";//当前发货单对应的钢种
                strPH = this.ulgridFHD.ActiveRow.HasChild() ? this.ulgridFHD.ActiveRow.ChildBands[0].Rows[0].Cells["SERIALNUMBER"].Text : "";//当前发货单对应的批号
                strStandard = this.ulgridFHD.ActiveRow.Cells["STANDARDDOC"].Text;//执行标准
                sCarNo = this.ulgridFHD.ActiveRow.Cells["CARNO"].Text;//车号
                this.ulgridFHD.ActiveRow.ExpandAll();//活动行展开
                this.textBox1.Text = this.ulgridFHD.ActiveRow.Cells["JLZL"].Text;
            }
            else
            {//计划粒度
                strSign = this.ulgridFHD.ActiveRow.ParentRow.Cells["ZBSTEMPLET"].Text;//质保书模板
                // For a plan row, the template, send id and car number come from the parent
                // shipment row.
                sSendID = this.ulgridFHD.ActiveRow.ParentRow.Cells[0].Text;//发货单

                this.txt_PH.Text = sSteelName = this.ulgridFHD.ActiveRow.Cells["STEELNAME"].Text;//当前发货单对应的钢种
                sCarNo = this.ulgridFHD.ActiveRow.ParentRow.Cells["CARNO"].Text;//车号
                strPH = this.ulgridFHD.ActiveRow.Cells["SERIALNUMBER"].Text;//当前发货单对应的批号
            }

            showQYBZ(sSendID, _sPL);

            // With `chkFilterMB` checked, templates are narrowed by standard and steel name;
            // otherwise every template of the line is listed.
            if (this.chkFilterMB.Checked)
                InitMBCombox(strStandard, sSteelName, sCutState,_sPL);
            else
                InitMBCombox("", "", "",_sPL);

            // This must follow `InitMBCombox`, which selects the combo's first row. Set
            // afterwards, the row's stored template is what stays displayed.
            this.ulcmbZBSMB.Text = strSign;

           
            InitShipGrid(sSteelName);
        }
        //牵引标准
        void showQYBZ(string sSendID,string _sPL)
        {
            try
            {
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //重新形成
        private void reBuldZBS()
        {
            // Re-forms the certificate selected in `ultraGrid1` from the edit controls. In order,
            // it requires rows to exist, a status other than in effect, a chosen template and a
            // valid memo location, and then asks for confirmation.
            try
            {
                string sID, sSignID, sDes, sTemplateNo, sMemo,strMemoInXls;

                if (this.ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("请选择需要重新形成的质保书记录！");
                    return;
                }

                // The status is compared against the displayed cell text, so only a row showing
                // the in-effect text is blocked.
                if (this.ultraGrid1.ActiveRow.Cells["BZ"].Text == "已生效")
                {
                    MessageBox.Show("该质保书已经生效不可以修改，如需要请负责人同意废除后，重新增加一张新的质保书！");
                    return;
                }

                if (this.ulcmbZBSMB.Text == "")
                {
                    this.ulcmbZBSMB.Focus();
                    MessageBox.Show("请选择质保书模板！");
                    return;
                }

                strMemoInXls = this.ultxtMemoInXls.Text.Trim();
                if (!checkMemoInXls(strMemoInXls))
                    return;

                sDes = this.ultxtDescription.Text.Trim();
                sTemplateNo = this.ulcmbZBSMB.Text;
                sMemo = this.ultxtMemo.Text.Trim();

                if (MessageBox.Show("您确定要重新形成所选定的质保书？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    sID = this.ultraGrid1.ActiveRow.Cells[0].Text;
                    // Cell 0 is sent as the record id and cell 3 as the sign id. The remaining
                    // values are read by column key, and `ISADDITION` counts as true only when its
                    // text is exactly "1".
                    sSignID = this.ultraGrid1.ActiveRow.Cells[3].Text;
                    bool isAddition = this.ultraGrid1.ActiveRow.Cells["ISADDITION"].Text == "1";
                    string steelName = this.ultraGrid1.ActiveRow.Cells["INSTEADSTEELNAME"].Text;
                    string standardDoc = this.ultraGrid1.ActiveRow.Cells["INSTEADSTANDARDDOC"].Text;
                    string matchPhy = this.ultraGrid1.ActiveRow.Cells["ISMATCHPHY"].Text;
                    string strttype = this.ultraGrid1.ActiveRow.Cells["TTYPE"].Text;

                    string vRet = "";
                    Object o = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2",
                        "Core.IxvoZa.Server.ZLGL.ZBS", "reBuldZBS",
                        new object[] { sID, sSignID, sDes, sTemplateNo, sMemo, strMemoInXls, isAddition, steelName, standardDoc, matchPhy,strttype }, ref vRet);

                    // Success needs both an empty message and a positive integer result. A
                    // non-numeric result makes `int.Parse` throw, which the outer catch shows.
                    if (vRet == "")
                    {
                        int vInt = int.Parse(o.ToString());

                        if (vInt > 0)
                        {
                            //重新形成成功后才可以修改界面相关数据
                            this.ultraGrid1.ActiveRow.Cells["DESCRIPTION"].Value = sDes;
                            this.ultraGrid1.ActiveRow.Cells["TEMPLATENO"].Value = sTemplateNo;
                            this.ultraGrid1.ActiveRow.Cells["MEMO"].Value = sMemo;
                            this.ultraGrid1.ActiveRow.Cells["MEMOINXLSCOL"].Value = strMemoInXls;
                            this.ultraGrid1.ActiveRow.Cells["RECORDTIME"].Value = DateTime.Now;
                            MessageBox.Show("操作完成！");
                        }
                        else
                        {
                            MessageBox.Show("操作失败！");
                        }
                    }
                    else
                    {
                        MessageBox.Show("操作失败！");
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //检查备注在Excel表格中的列行
        private bool checkMemoInXls(string strMemoInXls)
        {
            // Checks the memo location only when a memo is entered; with an empty memo it returns
            // true whatever the location text. The location must be uppercase column letters
            // followed by row digits. For example, C12 passes, while c12 and C-1 are rejected as
            // invalid.
            if (this.ultxtMemo.Text != "")
            {
                if (strMemoInXls == "")
                {
                    this.ultxtMemoInXls.Focus();
                    MessageBox.Show("请输入备注在Excel表格中的列行！");
                    return false;
                }

                bool boIsInvalidate = false;
                int charPosition = 0;
                // Letters are skipped until the first digit, so `charPosition` ends up equal to
                // the number of leading letters. Any other character stops the scan as invalid.
                for (int i = 0; i < strMemoInXls.Length; i++)
                {
                    char ch_L = strMemoInXls[i];

                    if (ch_L <= '9' && ch_L >= '0')
                    {
                        charPosition = i;
                        break;
                    }
                    else if (ch_L <= 'Z' && ch_L >= 'A')
                    {

                    }
                    else
                    {
                        boIsInvalidate = true;
                        break;
                    }
                }

                if (boIsInvalidate == true)
                {
                    this.ultxtMemoInXls.Focus();
                    MessageBox.Show("请输入正确的列行！");
                    return false;
                }

                // Three or more letters are refused. For example, ABC1 gives `charPosition` 3.
                if (charPosition > 2)
                {
                    this.ultxtMemoInXls.Focus();
                    MessageBox.Show("列的值不能超过两位！");
                    return false;
                }

                if (charPosition == 2)
                {
                    // Two-letter columns may not pass IV: IW5 or JA5 is rejected, and IV5 or HZ5
                    // is accepted.
                    if (strMemoInXls[0] == 'I' && strMemoInXls[1] > 'V' ||
                        strMemoInXls[0] > 'I')
                    {
                        this.ultxtMemoInXls.Focus();
                        MessageBox.Show("列的值不能超过Excel的最大列数！");
                        return false;
                    }
                }
                else if (charPosition == 0)
                {
                    this.ultxtMemoInXls.Focus();
                    MessageBox.Show("必须指定列的值！");
                    return false;
                }

                // Whatever follows the letters must parse as an Int32 and be at most 1000. For
                // example, A1001 fails the second test.
                if (!Globals.IsInt32(strMemoInXls.Substring(charPosition)))
                {
                    this.ultxtMemoInXls.Focus();
                    MessageBox.Show("行的值不正确！");
                    return false;
                }

                if (int.Parse(strMemoInXls.Substring(charPosition)) > 1000)
                {
                    this.ultxtMemoInXls.Focus();
                    MessageBox.Show("行的值不可超过1000！");
                    return false;
                }
            }
            return true;
        }

        //增加质保书
        private void addZBS_NEW()
        {
            // Creates a certificate for the shipment chosen in `ulgridFHD`, so a shipment row must
            // have been activated to set `sSendID`. A template must be chosen and the memo
            // location must be valid.
            try
            {
                if (this.sSendID == "")
                {
                    MessageBox.Show("请选择需要形成质保书的发货单！");
                    return;
                }

                if (this.ulcmbZBSMB.Text == "")
                {
                    this.ulcmbZBSMB.Focus();
                    MessageBox.Show("请选择质保书模板！");
                    return;
                }

                string strMemoInXls = this.ultxtMemoInXls.Text.Trim();
                if (!checkMemoInXls(strMemoInXls))
                    return;

                string vRet = "";
                object o = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2",
                    "Core.IxvoZa.Server.ZLGL.ZBS", "addZBS",
                    new object[] { _sPL, sSendID, this.ulcmbZBSMB.Text, this.ultxtDescription.Text.Trim(), this.ultxtMemo.Text.Trim(), strMemoInXls }, ref vRet);

                // The server returns the new certificate number. The list is re-queried, and the
                // row with that number is activated; if several match, the last one wins. The
                // number is also shown in `ultxtZBSBH`.
                if (vRet == "" && o != null)
                {
                    QueryGrid1Data();
                    for (int i = 0; i < this.ultraGrid1.Rows.Count; i++)
                    {
                        if (this.ultraGrid1.Rows[i].Cells["ZBS_BH"].Text == o.ToString())
                            this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[i];
                    }
                    this.ultxtZBSBH.Text = o.ToString();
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

        //废除质保书
        private void delZBS()
        {
            // Voids the active certificate after confirmation. Only a result of exactly 1 with an
            // empty message counts as success, and it triggers a re-query.
            try
            {
                if (this.ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("请选择需要废除的质保书记录！");
                    return;
                }

                if (MessageBox.Show("您确定要废除所选定的质保书？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string vRet = "";
                    object o = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2",
                        "Core.IxvoZa.Server.ZLGL.ZBS", "delZBS",
                        new object[] { this.ultraGrid1.ActiveRow.Cells[0].Text }, ref vRet);

                    if (vRet == "" && o != null && int.Parse(o.ToString()) == 1)
                    {
                        QueryGrid1Data();
                        MessageBox.Show("操作完成！");
                    }
                    else
                    {
                        MessageBox.Show("操作失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //质保书记录变化时，编辑区域显示该质保书
        private void ultraGrid1_AfterRowActivate(object sender, System.EventArgs e)
        {
            // Copies the activated certificate's number, template, description, memo and memo
            // location into the edit controls that `reBuldZBS` reads back. Contract remarks are
            // fetched from the server only while `ultraExpandableGroupBox3` is expanded.
            try
            {
                UltraGridRow row = this.ultraGrid1.ActiveRow;
                if (row == null)
                    return;
                this.ultxtZBSBH.Text = row.Cells["ZBS_BH"].Text;
                this.ulcmbZBSMB.Text = row.Cells["TEMPLATENO"].Text;
                this.ultxtDescription.Text = row.Cells["DESCRIPTION"].Text;
                this.ultxtMemo.Text = row.Cells["MEMO"].Text;
                this.ultxtMemoInXls.Text = row.Cells["MEMOINXLSCOL"].Text;
                if (this.ultraExpandableGroupBox3.Expanded)
                    this.GetPactDetail(row.Cells["SENDID"].Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
	}
}

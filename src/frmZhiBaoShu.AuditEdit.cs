/*
 * Fills an Excel template from server-side detail records, then either uploads it for approval or
 * lets the user edit it and sends the changed cells back. Both methods read the active grid row's
 * ID and template number and download the template bytes into a temp .xls file whose name
 * alternates through _URl. They grow the workbook to the highest sheet number in the detail rows,
 * clone sheet 1 (and sheet 2 for templates flagged HASCE) onto the extra sheets, and write each
 * record's VAL into its sheet and cell. doAudit also saves an HTML copy, posts both files with
 * auditZBS and marks the row's BZ cell on success. edtZBSDetial opens the filled file in
 * frmIEBrowser and, if the user confirms, posts the unlocked non-empty cells with edtZBS_Detail.
 */
using System;
using System.IO;
using System.Data;
using System.Reflection;

using System.Windows.Forms;
using System.Data.SqlClient;
using Core.Mes.ClientFrameWork;
using System.Collections;
using PO.XLS.OPT;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Core.TelreNex.Client.ZLGL.Common;
namespace Core.IxvoZa.Client.Zlgl.Zbs
{
	public partial class frmZhiBaoShu : Core.TelreNex.Client.ZLGL.Common.frmStyleBase
	{
        //EXCEL审核
        private void doAudit()
        {
            // Errors outside the Excel block, such as a missing active row, are shown by the catch
            // at the bottom.
            try
            {
                // An empty grid stops here, before ActiveRow is read by any later line.
                if (this.ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("没有质保书可供审核！");
                    return;
                }
                // The BZ cell is set to this same text further down once auditZBS reports success,
                // so a second audit of an already approved row stops here.
                if (this.ultraGrid1.ActiveRow.Cells["BZ"].Text == "已生效")
                {
                    MessageBox.Show("该质保书已经生效！");
                    return;
                }
                // Cells are read by position: 0 is the ID sent to getZBS_DetailRec and auditZBS, 2
                // is the template number matched against ulcmbZBSMB's TBH column, and 3 is the
                // account passed to auditZBS.
                string strZBSID = this.ultraGrid1.ActiveRow.Cells[0].Text;
                string strTBH = this.ultraGrid1.ActiveRow.Cells[2].Text;
                string strAccount = this.ultraGrid1.ActiveRow.Cells[3].Text;
                bool blnHasContainer = false;
                // The first template row whose TBH matches decides the layout; if none matches,
                // blnHasContainer stays false and sheet 1 is the only pattern sheet.
                for (int i = 0; i < this.ulcmbZBSMB.Rows.Count; i++)
                {
                    if (this.ulcmbZBSMB.Rows[i].Cells["TBH"].Text == strTBH)
                    {
                        blnHasContainer = (this.ulcmbZBSMB.Rows[i].Cells["HASCE"].Text == "1");
                        break;
                    }
                }
                string strErr = "";
                // The template arrives as raw bytes; a null result ends the method through the
                // else branch without a message.
                object objWS = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS_Template", "getZBS_MB_FileBytes", new object[] { strTBH }, ref strErr);
                if (objWS != null)
                {
                    byte[] objFileByteAry = (byte[])objWS;
                    string tempFileName = Path.GetTempPath() + "zbs1.xls";
                    string tempFileName2 = Path.GetTempPath() + "zbs1.htm";
                    // The name alternates: if _URl still holds zbs1.xls from the previous run,
                    // this run writes zbs2.xls and zbs2.htm, and the other way round, so a run
                    // never writes over the file the previous run left in _URl.
                    if (this._URl == tempFileName)
                    {
                        tempFileName = Path.GetTempPath() + "zbs2.xls";
                        tempFileName2 = Path.GetTempPath() + "zbs2.htm";

                    }
                    // _URl is also set by edtZBSDetial, so the alternation spans both methods.
                    this._URl = tempFileName;
                    // A false return stops before the progress display and Excel are started.
                    if (!PO.XLS.OPT.XLS.CreateXLS(tempFileName, objFileByteAry, 1024))
                    {
                        MessageBox.Show("过程出现异常！");
                        return;
                    }


                    // An HTML file left from an earlier run is removed so the SaveAs below does
                    // not meet an existing file of that name.
                    if (System.IO.File.Exists(tempFileName2))
                        System.IO.File.Delete(tempFileName2);
                    //开启等待容器
                    this.ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = true;
                    // Everything runs on the UI thread, so DoEvents is what lets the toolbar
                    // container and progress bar repaint between steps.
                    System.Windows.Forms.Application.DoEvents();
                    this.progressBar1.Maximum = 100;
                    this.progressBar1.Step = 1;
                    this.progressBar1.Value = 0;
                    //////////提取
                    object objWS2 = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "getZBS_DetailRec", new object[] { strZBSID }, ref strErr);
                    // If this call returns null or a table with no rows, nothing is filled and the
                    // container shown above is hidden again after this block.
                    if (objWS2 != null)
                    {
                        // Each detail row gives a 1-based sheet number in SHEETNAME, a cell
                        // address in SHEETCOLROW and the text to write in VAL.
                        DataTable objWSDT = ((DataSet)objWS2).Tables[0];
                        if (objWSDT.Rows.Count > 0)
                        {
                            this.progressBar1.Value = 30;
                            System.Windows.Forms.Application.DoEvents();
                            // dt and dt2 bracket the start of Excel and are passed to
                            // KillExcelProcess in the finally block, whether the fill succeeds or
                            // throws.
                            DateTime dt = System.DateTime.Now;
                            Excel.ApplicationClass xlApp = new Excel.ApplicationClass();
                            DateTime dt2 = System.DateTime.Now;
                            this.progressBar1.Value = 60;
                            System.Windows.Forms.Application.DoEvents();
                            try
                            {
                                if (xlApp != null)
                                {
                                    xlApp.Visible = false;
                                    Excel.Workbook xlBook = xlApp.Workbooks.Open(tempFileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                                    int intSheetCount = xlBook.Sheets.Count;
                                    // The last row's SHEETNAME is taken as the highest sheet
                                    // number, so the rows must arrive ordered by sheet; an earlier
                                    // row with a larger number would address a sheet that was
                                    // never added.
                                    int intSN = System.Convert.ToInt32(objWSDT.Rows[objWSDT.Rows.Count - 1]["SHEETNAME"].ToString());
                                    if (intSN > intSheetCount)
                                    {
                                        // Sheets are appended after the current last one until the
                                        // count equals intSN; a 2-sheet template with intSN = 5
                                        // gets 3 new sheets, numbered 3 to 5. When intSN is not
                                        // larger, none are added.
                                        for (int i = 0; i < intSN - intSheetCount; i++)
                                            xlBook.Sheets.Add(Missing.Value, xlBook.Sheets[xlBook.Sheets.Count], 1, Missing.Value);
                                    }
                                    ((Excel.Worksheet)xlBook.Sheets[1]).Activate();
                                    // intMB is the pattern sheet, intStart the first sheet to
                                    // clone onto and intInter the stride; without HASCE every
                                    // sheet from 2 to intSN becomes a copy of sheet 1.
                                    int intMB = 1; int intStart = 2; int intInter = 1;
                                    if (blnHasContainer)
                                    {
                                        intMB = 2; intStart = 4; intInter = 2;
                                        // With HASCE this loop first copies sheet 1 onto the odd
                                        // sheets from 3, and the loop below copies sheet 2 onto
                                        // the even sheets from 4; for intSN = 6 that makes 3 and 5
                                        // from sheet 1 and 4 and 6 from sheet 2.
                                        for (int i = 3; i < intSN + 1; i += intInter)
                                        {
                                            ((Excel.Worksheet)xlBook.Sheets[1]).Cells.Copy();
                                            ((Excel.Worksheet)xlBook.Sheets[i]).Paste();
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.Orientation = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.Orientation;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.Zoom = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.Zoom;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.PaperSize = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.PaperSize;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.TopMargin = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.TopMargin;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.BottomMargin = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.BottomMargin;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.LeftMargin = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.LeftMargin;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.RightMargin = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.RightMargin;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.HeaderMargin = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.HeaderMargin;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.FooterMargin = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.FooterMargin;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.CenterHorizontally = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.CenterHorizontally;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.CenterVertically = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.CenterVertically;
                                            ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.PrintArea = ((Excel.Worksheet)xlBook.Sheets[1]).PageSetup.PrintArea;
                                        }
                                    }
                                    // Copying Cells and pasting carries contents and formatting,
                                    // but page setup belongs to each sheet, so every print setting
                                    // is copied across one by one to make the clone print like its
                                    // pattern.
                                    for (int i = intStart; i < intSN + 1; i += intInter)
                                    {
                                        ((Excel.Worksheet)xlBook.Sheets[intMB]).Cells.Copy();
                                        ((Excel.Worksheet)xlBook.Sheets[i]).Paste();
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.Orientation = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.Orientation;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.Zoom = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.Zoom;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.PaperSize = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.PaperSize;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.TopMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.TopMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.BottomMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.BottomMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.LeftMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.LeftMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.RightMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.RightMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.HeaderMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.HeaderMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.FooterMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.FooterMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.CenterHorizontally = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.CenterHorizontally;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.CenterVertically = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.CenterVertically;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.PrintArea = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.PrintArea;
                                    }
                                    // The bar is reset for the fill phase with one step per detail
                                    // row plus 15 kept for the upload; 40 rows give a maximum of
                                    // 55, and the += 15 further down brings it to full.
                                    this.progressBar1.Value = 100;
                                    System.Windows.Forms.Application.DoEvents();
                                    this.progressBar1.Maximum = objWSDT.Rows.Count + 15;
                                    this.progressBar1.Value = 0;
                                    for (int i = 0; i < objWSDT.Rows.Count; i++)
                                    {
                                        int intSN2 = System.Convert.ToInt32(objWSDT.Rows[i]["SHEETNAME"].ToString());
                                        string strSheetColRow = objWSDT.Rows[i]["SHEETCOLROW"].ToString();
                                        string strVal = objWSDT.Rows[i]["VAL"].ToString();
                                        // The target sheet must already exist, which the growth
                                        // step above ensures only up to intSN.
                                        Excel.Worksheet xlSheet = (Excel.Worksheet)xlBook.Sheets[intSN2];
                                        xlSheet.get_Range(strSheetColRow, strSheetColRow).Value = strVal;
                                        this.progressBar1.Value += 1;
                                        System.Windows.Forms.Application.DoEvents(); //添加异步
                                    }
                                    // The .xls is saved first so the uploaded workbook holds the
                                    // filled values, then SaveAs writes the HTML copy to
                                    // tempFileName2.
                                    xlBook.Save();
                                    xlBook.SaveAs(tempFileName2, Excel.XlFileFormat.xlHtml, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                                    // The workbook is released before Quit and the application
                                    // after it; GC.Collect lets remaining runtime wrappers be
                                    // finalised before the files are read back.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlBook);
                                    xlBook = null;
                                    xlApp.Quit();
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                    xlApp = null;
                                    GC.Collect();
                                    //上传文件
                                    byte[] objZBSFileByteAry = PO.XLS.OPT.XLS.GetFileByteAry(tempFileName, 2097152L);
                                    byte[] objZBSHTMFileByteAry = PO.XLS.OPT.XLS.GetFileByteAry(tempFileName2, 2097152L);
                                    // auditZBS receives the ID, the account from column 3 and the
                                    // bytes of both files; only a return of 1 with an empty strErr
                                    // counts as success.
                                    object objWS3 = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "auditZBS", new object[] { strZBSID, strAccount, objZBSFileByteAry, objZBSHTMFileByteAry }, ref strErr);

                                    if (((int)objWS3 == 1) && (strErr == ""))
                                    {
                                        // Only the grid cell changes on success; the grid is not
                                        // reloaded, and this is the value the check at the top
                                        // compares with.
                                        this.ultraGrid1.ActiveRow.Cells["BZ"].Value = "已生效";
                                    }

                                    this.progressBar1.Value += 15;
                                    System.Windows.Forms.Application.DoEvents(); //添加异步
                                }
                            }
                            catch (System.Exception e)
                            {
                                // Errors from Excel or the upload are shown here; the finally
                                // block still hides the container and calls KillExcelProcess.
                                MessageBox.Show(e.Message);
                            }
                            finally
                            {
                                //关闭等待容器
                                this.ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = false;
                                // This runs even when Quit above was never reached, using the
                                // timestamps taken around Excel's start.
                                KillExcelProcess(dt, dt2);
                            }
                        }
                    }
                    //关闭等待容器
                    this.ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = false;
                }
                else
                {
                    // No template bytes were returned, so nothing is shown and no file is written.
                    return;
                }
            }
            catch (System.Exception e)
            {
                // Remoting, file and grid errors outside the Excel block end here with their
                // message.
                MessageBox.Show(e.Message);
            }
        }
        //编辑
        private void edtZBSDetial()
        {
            // Unlike doAudit, editing does not check the status cell, reads no account, writes no
            // HTML copy and shows no progress while filling; the .xls is filled the same way and
            // then opened in frmIEBrowser.
            try
            {
                if (this.ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("没有质保书可供预览！");
                    return;
                }
                // Columns 0 and 2 hold the same ID and template number that doAudit reads.
                string strZBSID = this.ultraGrid1.ActiveRow.Cells[0].Text;
                string strTBH = this.ultraGrid1.ActiveRow.Cells[2].Text;
                bool blnHasContainer = false;
                for (int i = 0; i < this.ulcmbZBSMB.Rows.Count; i++)
                {
                    if (this.ulcmbZBSMB.Rows[i].Cells["TBH"].Text == strTBH)
                    {
                        blnHasContainer = (this.ulcmbZBSMB.Rows[i].Cells["HASCE"].Text == "1");
                        break;
                    }
                }
                string strErr = "";
                object objWS = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS_Template", "getZBS_MB_FileBytes", new object[] { strTBH }, ref strErr);
                if (objWS != null)
                {
                    byte[] objFileByteAry = (byte[])objWS;
                    string tempFileName = Path.GetTempPath() + "zbs1.xls";
                    // _URl is shared with doAudit, so this picks whichever of zbs1.xls and
                    // zbs2.xls the last run of either method did not use.
                    if (this._URl == tempFileName)
                    {
                        tempFileName = Path.GetTempPath() + "zbs2.xls";

                    }
                    this._URl = tempFileName;
                    // A false return stops before Excel starts or the browser form opens.
                    if (!PO.XLS.OPT.XLS.CreateXLS(tempFileName, objFileByteAry, 1024))
                    {
                        MessageBox.Show("过程出现异常！");
                        return;
                    }


                    //////////提取
                    object objWS2 = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "getZBS_DetailRec", new object[] { strZBSID }, ref strErr);
                    if (objWS2 != null)
                    {
                        DataTable objWSDT = ((DataSet)objWS2).Tables[0];
                        // If getZBS_DetailRec gives null or no rows, the fill is skipped and the
                        // browser below opens the downloaded template as it is.
                        if (objWSDT.Rows.Count > 0)
                        {
                            // dt and dt2 bracket Excel's start for the KillExcelProcess call in
                            // this block's finally.
                            DateTime dt = System.DateTime.Now;
                            Excel.ApplicationClass xlApp = new Excel.ApplicationClass();
                            DateTime dt2 = System.DateTime.Now;
                            try
                            {
                                if (xlApp != null)
                                {
                                    xlApp.Visible = false;
                                    Excel.Workbook xlBook = xlApp.Workbooks.Open(tempFileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                                    int intSheetCount = xlBook.Sheets.Count;
                                    // As in doAudit, the last row's SHEETNAME must be the highest
                                    // sheet number for the added sheets to cover every record.
                                    int intSN = System.Convert.ToInt32(objWSDT.Rows[objWSDT.Rows.Count - 1]["SHEETNAME"].ToString());
                                    if (intSN > intSheetCount)
                                    {
                                        for (int i = 0; i < intSN - intSheetCount; i++)
                                            xlBook.Sheets.Add(Missing.Value, xlBook.Sheets[xlBook.Sheets.Count], 1, Missing.Value);

                                    }
                                    ((Excel.Worksheet)xlBook.Sheets[1]).Activate();

                                    int intMB = 1; int intStart = 2;
                                    if (blnHasContainer)
                                    {
                                        // As in approval, the odd sheets from 3 on copy sheet 1
                                        // and the even ones sheet 2. For example, intSN = 5 gives
                                        // sheets 3 and 5 from sheet 1 and sheet 4 from sheet 2.
                                        intMB = 2; intStart = 3;
                                    }

                                    // Without HASCE intMB stays 1 for every sheet from 2 to intSN;
                                    // each clone receives the same cell copy and page-setup copy
                                    // as in doAudit.
                                    for (int i = intStart; i < intSN + 1; i++)
                                    {
                                        if (blnHasContainer) intMB = 2 - i % 2;
                                        ((Excel.Worksheet)xlBook.Sheets[intMB]).Cells.Copy();
                                        ((Excel.Worksheet)xlBook.Sheets[i]).Paste();
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.Orientation = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.Orientation;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.Zoom = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.Zoom;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.PaperSize = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.PaperSize;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.TopMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.TopMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.BottomMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.BottomMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.LeftMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.LeftMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.RightMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.RightMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.HeaderMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.HeaderMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.FooterMargin = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.FooterMargin;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.CenterHorizontally = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.CenterHorizontally;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.CenterVertically = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.CenterVertically;
                                        ((Excel.Worksheet)xlBook.Sheets[i]).PageSetup.PrintArea = ((Excel.Worksheet)xlBook.Sheets[intMB]).PageSetup.PrintArea;
                                    }
                                    // Each record writes its text into the named sheet and cell;
                                    // no progress is shown in this phase.
                                    for (int i = 0; i < objWSDT.Rows.Count; i++)
                                    {
                                        int intSN2 = System.Convert.ToInt32(objWSDT.Rows[i]["SHEETNAME"].ToString());
                                        string strSheetColRow = objWSDT.Rows[i]["SHEETCOLROW"].ToString();
                                        string strVal = objWSDT.Rows[i]["VAL"].ToString();
                                        Excel.Worksheet xlSheet = (Excel.Worksheet)xlBook.Sheets[intSN2];
                                        xlSheet.get_Range(strSheetColRow, strSheetColRow).Value = strVal;
                                    }
                                    // The filled file is saved and this Excel instance shut down
                                    // before the browser form is given the same path.
                                    xlBook.Save();
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlBook);
                                    xlBook = null;
                                    xlApp.Quit();
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                    xlApp = null;
                                    GC.Collect();

                                }
                            }
                            catch (System.Exception e)
                            {
                                MessageBox.Show(e.Message);
                            }
                            finally
                            {
                                KillExcelProcess(dt, dt2);
                            }
                        }
                    }
                    // dt3 and dt4 bracket the lifetime of the browser dialog and are passed to
                    // KillExcelProcess only on the save path.
                    DateTime dt3 = System.DateTime.Now;
                    Core.TelreNex.Client.ZLGL.Common.frmIEBrowser frmIE = new Core.TelreNex.Client.ZLGL.Common.frmIEBrowser();
                    frmIE.Text = "编辑";
                    // The form receives the temp path before it is shown; ShowDialog blocks until
                    // the user closes it.
                    frmIE.Go(tempFileName);
                    frmIE.StartPosition = FormStartPosition.CenterScreen;
                    frmIE.WindowState = FormWindowState.Maximized;
                    frmIE.ShowDialog();
                    DateTime dt4 = System.DateTime.Now;
                    // The question is asked after the dialog closes; the save path reads through
                    // the form's xlApp and xlWb, so nothing is collected when xlApp is null.
                    if (MessageBox.Show("是否保存编辑结果到质保书中？", "选择", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (frmIE.xlApp != null)
                        {
                            try
                            {
                                this.ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = true;
                                // Saving first writes the user's edits to the temp file before the
                                // cells are read back.
                                frmIE.xlWb.Save();
                                ArrayList arrSN = new ArrayList();
                                ArrayList arrSCR = new ArrayList();
                                ArrayList arrVal = new ArrayList();
                                progressBar1.Minimum = 0;
                                // The maximum becomes the sum of used-range cell counts over all
                                // sheets, one step per cell visited below; a sheet whose used
                                // range is 5 columns by 20 rows adds 100.
                                progressBar1.Maximum = 0;
                                for (int j = 1; j < frmIE.xlWb.Sheets.Count + 1; j++)
                                {
                                    Excel.Worksheet xlSheet0 = (Excel.Worksheet)frmIE.xlWb.Sheets[j];
                                    this.progressBar1.Maximum += xlSheet0.UsedRange.Columns.Count * xlSheet0.UsedRange.Rows.Count;
                                }
                                this.progressBar1.Value = 0;
                                System.Windows.Forms.Application.DoEvents();
                                for (int j = 1; j < frmIE.xlWb.Sheets.Count + 1; j++)
                                {
                                    Excel.Worksheet xlSheet = (Excel.Worksheet)frmIE.xlWb.Sheets[j];
                                    // Cells are visited column by column inside each sheet's used
                                    // range, with i and i2 as 1-based offsets into it.
                                    for (int i = 1; i < xlSheet.UsedRange.Columns.Count + 1; i++)
                                    {
                                        for (int i2 = 1; i2 < xlSheet.UsedRange.Rows.Count + 1; i2++)
                                        {
                                            Excel.Range xlRange = (Excel.Range)xlSheet.UsedRange.Cells[i2, i];
                                            // Only unlocked cells whose trimmed displayed text has
                                            // at most 100 characters qualify, so locked template
                                            // cells and longer texts are never sent back. Text is
                                            // the displayed string, so a formatted number is
                                            // collected as it appears.
                                            if (((bool)xlRange.Locked == false) && ((((string)xlRange.Text).Trim().Length) < 101))
                                            {
                                                if (((string)xlRange.Text).Trim() != "")
                                                {
                                                    // The three lists stay parallel: entry k of arrSN,
                                                    // arrSCR and arrVal describes one cell, with the
                                                    // sheet given as its 1-based index in text form.
                                                    arrSN.Add(j.ToString());
                                                    // NumAddress2ExcelAddress takes the column first and
                                                    // the row second; i and i2 count from the used
                                                    // range's first cell.
                                                    arrSCR.Add(NumAddress2ExcelAddress(xlSheet.UsedRange.Column + i - 1, xlSheet.UsedRange.Row + i2 - 1));
                                                    arrVal.Add(((string)xlRange.Text).Trim());
                                                }
                                            }
                                            // The bar advances for every cell, collected or not,
                                            // so Value ends exactly at the maximum computed above.
                                            this.progressBar1.Value += 1;
                                            System.Windows.Forms.Application.DoEvents(); //防止变灰
                                        }
                                    }
                                }
                                // edtZBS_Detail receives the ID and the three lists; success needs
                                // an empty strErr and a return of 1.
                                objWS2 = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "edtZBS_Detail", new object[] { strZBSID, arrSN, arrSCR, arrVal }, ref strErr);
                                if (strErr == "" && (int)objWS2 == 1)
                                    MessageBox.Show("操作成功！");
                                else
                                    MessageBox.Show("操作失败！");
                            }
                            finally
                            {
                                // There is no catch here, so an exception still runs this cleanup
                                // and then reaches the outer catch. Setting xlApp to null
                                // afterwards makes the block below skip this form's Excel.
                                this.ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = false;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(frmIE.xlWb);
                                frmIE.xlWb = null;
                                frmIE.xlApp.Quit();
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(frmIE.xlApp);
                                frmIE.xlApp = null;
                                GC.Collect();
                                KillExcelProcess(dt3, dt4);
                            }
                        }
                    }
                    // A live xlApp reaches here only when the user answered No: the workbook is
                    // still saved to the temp file and Excel is quit and released, but nothing
                    // goes to the server and KillExcelProcess is not called.
                    if (frmIE.xlApp != null)
                    {
                        frmIE.xlWb.Save();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(frmIE.xlWb);
                        frmIE.xlWb = null;
                        frmIE.xlApp.Quit();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(frmIE.xlApp);
                        frmIE.xlApp = null;
                        GC.Collect();
                    }

                }
                else
                {
                    // No template bytes were returned, so no file is written and the browser form
                    // is not opened.
                    return;
                }
            }
            catch (System.Exception e)
            {
                // Errors from the remoting calls, the browser form or the save path's cleanup are
                // shown here.
                MessageBox.Show(e.Message);
            }
        }




    }
}

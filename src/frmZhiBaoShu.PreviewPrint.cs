/*
 * Builds a filled-in quality certificate workbook for the grid's active row, then either shows it
 * in a browser form (previewXLS) or sends it to the printer (printXLS). Both methods follow the
 * same path: they look up the template's HASCE flag in the template combo and fetch the template
 * bytes and the certificate's cell records over remoting. They then write the template to a temp
 * .xls file and drive Excel through COM to add sheets, copy layouts and write each record into its
 * cell. The form field _URl holds the last temp path written and is read and set by both methods.
 * Once Excel is started, a finally block calls KillExcelProcess with the timestamps taken around
 * its start.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Infragistics.Win.UltraWinToolbars;
using Core.TelreNex.Client.ZLGL.Common;
using Excel;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.IO;
using PO.XLS.OPT;

namespace Core.IxvoZa.Client.Zlgl.Zbs
{
	/// <summary>
	/// frmZhiBaoShu 的摘要说明。
	/// </summary>
	public partial class frmZhiBaoShu : Core.TelreNex.Client.ZLGL.Common.frmStyleBase
	{
        /// <summary>
        /// 质保书预览
        /// </summary>
        private void previewXLS()
        {

            // Any exception the inner handler does not catch ends here with its message shown,
            // including a failed cast of a remoting result.
            try
            {
                if (this.ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("没有质保书可供预览！");
                    return;
                }
                // Cells[0] is the certificate ID and Cells[2] the template number. If rows
                // exist but none is active, ActiveRow is null and the outer catch shows the error.
                string zbsid = this.ultraGrid1.ActiveRow.Cells[0].Text;
                string templateno = this.ultraGrid1.ActiveRow.Cells[2].Text;
                bool hasce = false;
                // Only the first combo row whose TBH text exactly equals the template number is
                // used.
                for (int i = 0; i < this.ulcmbZBSMB.Rows.Count; i++)
                {
                    if (this.ulcmbZBSMB.Rows[i].Cells["TBH"].Text == templateno)
                    {
                        // hasce stays false when the template is not listed in the combo, and
                        // the single-layout copy is used.
                        hasce = this.ulcmbZBSMB.Rows[i].Cells["HASCE"].Text == "1";
                        break;
                    }
                }
                // strCommunicationError is passed by reference to both remoting calls and is not
                // displayed by this method.
                string strCommunicationError = "";
                // Asks the server's ZBS_Template object for the template file as a byte array; a
                // null result goes to the else branch, which returns without a message.
                object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS_Template", "getZBS_MB_FileBytes", new object[] { templateno }, ref  strCommunicationError);
                if (obj != null)
                {
                    // A non-null result of another type throws InvalidCastException here, which
                    // the outer handler shows.
                    byte[] bytes = (byte[])obj;
                    // Alternates between zbs1.xls and zbs2.xls in the temp folder: if the previous
                    // call used zbs1.xls this one uses zbs2.xls, otherwise zbs1.xls. Three
                    // previews in a row write zbs1, zbs2, zbs1; after a print, which leaves zbs3
                    // or zbs4 in _URl, the next preview starts at zbs1.
                    string url = System.IO.Path.GetTempPath() + "zbs1.xls";
                    if (_URl == url)
                    {
                        url = System.IO.Path.GetTempPath() + "zbs2.xls";
                    }
                    // Records the chosen path so the next preview or print call picks a different
                    // file.
                    _URl = url;
                    // The template bytes go to XLS.CreateXLS with the path; a false return shows a
                    // generic message and ends the method before any browser is opened.
                    if (!XLS.CreateXLS(url, bytes, 1024))
                    {
                        MessageBox.Show("过程出现异常！");
                        return;
                    }

                    // Fetches the certificate's cell records by its ID; table 0 must carry
                    // SHEETNAME, SHEETCOLROW and VAL columns. If the result is null or has no
                    // rows, Excel is never started and the browser below shows the unfilled
                    // template.
                    obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "getZBS_DetailRec", new object[] { zbsid }, ref  strCommunicationError);
                    if (obj != null)
                    {
                        System.Data.DataTable datatable = ((DataSet)obj).Tables[0];
                        if (datatable.Rows.Count > 0)
                        {
                            #region 进行质保书数据填充
                            // dt and dt1 bracket the creation of the Excel application and are
                            // handed to KillExcelProcess in the finally block.
                            DateTime dt = DateTime.Now;

                            Excel.ApplicationClass xlApp = new ApplicationClass();
                            DateTime dt1 = DateTime.Now;

                            // Errors while filling are shown and swallowed here, so after finally
                            // runs the browser below still opens on whatever the file holds.
                            try
                            {
                                if (xlApp != null)
                                {
                                    // Keeps the Excel instance hidden while the workbook is
                                    // filled.
                                    xlApp.Visible = false;

                                    Excel.Workbook xlWb = xlApp.Workbooks.Open(url, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                                    int sheetcount = xlWb.Sheets.Count;
                                    // The sheet count comes from the SHEETNAME of the last data
                                    // row, so rows must arrive sorted by ascending sheet number.
                                    // If a higher sheet number appears earlier, too few sheets are
                                    // added and the later Sheets[sheetno] lookup fails.
                                    int lastsheet = int.Parse( datatable.Rows[datatable.Rows.Count - 1]["SHEETNAME"].ToString());
                                    // Adds one sheet at a time after the current last sheet until
                                    // the workbook has lastsheet sheets; a two-sheet template with
                                    // lastsheet = 5 gets 3 new sheets. Template sheets beyond
                                    // lastsheet are left as they are.
                                    if (lastsheet>sheetcount)
                                    {
                                        for (int i=0;i< lastsheet-sheetcount;i++)
                                            xlWb.Sheets.Add(Missing.Value, xlWb.Sheets[xlWb.Sheets.Count], 1, Missing.Value);
                                    }

                                    ((Worksheet)xlWb.Sheets[1]).Activate();
                                    // Default single layout: sheet 1 is the source and every sheet
                                    // from 2 to lastsheet receives a copy of it.
                                    int srcsheet = 1;
                                    int dstsheet = 2;
                                    int dststep = 1;
                                    // With hasce, sheets 1 and 2 are two distinct layouts: odd
                                    // sheets from 3 on copy sheet 1, even sheets from 4 on copy
                                    // sheet 2. For lastsheet = 6 the loop below visits 4 and 6
                                    // with sheet 2 as source.
                                    if (hasce)
                                    {
                                        srcsheet = 2;
                                        dstsheet = 4;
                                        dststep = 2;

                                        // This loop fills the odd sheets from sheet 1, starting at
                                        // 3 and stepping by dststep (2). For lastsheet
                                        // = 6 it visits 3 and 5.
                                        for (int i = 3; i < lastsheet + 1; i = i + dststep)
                                        {
                                            ((Worksheet)xlWb.Sheets[1]).Cells.Copy(Missing.Value);
                                            ((Worksheet)xlWb.Sheets[i]).Paste(Missing.Value, Missing.Value);
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.Orientation = ((Worksheet)xlWb.Sheets[1]).PageSetup.Orientation;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.Zoom = ((Worksheet)xlWb.Sheets[1]).PageSetup.Zoom;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.PaperSize = ((Worksheet)xlWb.Sheets[1]).PageSetup.PaperSize;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.TopMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.TopMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.BottomMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.BottomMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.LeftMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.LeftMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.RightMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.RightMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.HeaderMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.HeaderMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.FooterMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.FooterMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.CenterHorizontally = ((Worksheet)xlWb.Sheets[1]).PageSetup.CenterHorizontally;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.CenterVertically = ((Worksheet)xlWb.Sheets[1]).PageSetup.CenterVertically;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.PrintArea = ((Worksheet)xlWb.Sheets[1]).PageSetup.PrintArea;

                                        }
                                    }
                                    // Copies the whole cell content through the clipboard, then
                                    // copies each page setting one by one, since page setup
                                    // belongs to the sheet and not its cells. The body never runs
                                    // when lastsheet is 1 without hasce, or 3 or less with hasce.
                                    for (int i = dstsheet; i < lastsheet + 1; i = i + dststep)
                                    {
                                        ((Worksheet)xlWb.Sheets[srcsheet]).Cells.Copy(Missing.Value);
                                        ((Worksheet)xlWb.Sheets[i]).Paste(Missing.Value, Missing.Value);
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.Orientation = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.Orientation;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.Zoom = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.Zoom;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.PaperSize = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.PaperSize;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.TopMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.TopMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.BottomMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.BottomMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.LeftMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.LeftMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.RightMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.RightMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.HeaderMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.HeaderMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.FooterMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.FooterMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.CenterHorizontally = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.CenterHorizontally;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.CenterVertically = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.CenterVertically;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.PrintArea = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.PrintArea;
                                    }
                                    #region 填充数据

                                    // Writes each record's VAL as text into the address
                                    // SHEETCOLROW on sheet number SHEETNAME, passing the address
                                    // as both corners of get_Range. Records apply in table order,
                                    // so a later record for the same cell overwrites an earlier
                                    // one. A non-numeric SHEETNAME or an address Excel rejects
                                    // throws into the catch below.
                                    for (int i = 0; i < datatable.Rows.Count; i++)
                                    {
                                        int sheetno = int.Parse(datatable.Rows[i]["SHEETNAME"].ToString());
                                        string sheetcolrow = datatable.Rows[i]["SHEETCOLROW"].ToString();
                                        string val = datatable.Rows[i]["VAL"].ToString();

                                        Excel.Worksheet xlSht = (Excel.Worksheet)xlWb.Sheets[sheetno];
                                        xlSht.get_Range(sheetcolrow, sheetcolrow).Value = val;
                                    }
                                    #endregion
                                    // Saving before quitting puts the filled values into the temp
                                    // file that the browser opens afterwards.
                                    xlWb.Save();
                                    // Releases the workbook and application COM references and
                                    // forces a collection; the finally block still calls
                                    // KillExcelProcess afterwards.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWb);
                                    xlWb = null;
                                    xlApp.Quit();
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                    xlApp = null;
                                    System.GC.Collect();

                                }
                                #endregion

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                // Runs after both success and failure of the filling steps.
                                KillExcelProcess(dt, dt1); //释放
                            }
                        }
                    }
                    // Opens the temp file in the browser form as a maximized modal dialog; this
                    // happens whenever the template was written, whether or not data was filled.
                    Core.TelreNex.Client.ZLGL.Common.frmIEBrowser wf = new Core.TelreNex.Client.ZLGL.Common.frmIEBrowser();
                    wf.Go(url);
                    wf.StartPosition = FormStartPosition.CenterScreen;
                    wf.WindowState = FormWindowState.Maximized;
                    wf.ShowDialog();
                    // If the browser form still holds an Excel application once the dialog closes,
                    // its workbook is saved and both objects are released and quit, so changes
                    // made in the preview are kept in the temp file.
                    if (wf.xlApp != null)
                    {
                        wf.xlWb.Save();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(wf.xlWb);
                        wf.xlWb = null;
                        wf.xlApp.Quit();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(wf.xlApp);
                        wf.xlApp = null;
                        System.GC.Collect();
                    }
                }
                else
                {
                    // A null template result ends the method with no message.
                    return;
                }
               
            }
            catch (Exception ex)
            {
                // Shows the text of any exception that escaped the steps above.
                System.Windows.Forms.MessageBox.Show(ex.Message);
          }

        }

        /// <summary>
        /// 打印质保书
        /// </summary>
        private void printXLS()
        {
            // Follows the same steps as previewXLS but uses zbs3.xls and zbs4.xls and prints the
            // workbook instead of opening a browser; no window is shown.
            try
            {
                // An empty grid stops here with a message; if rows exist but none is active,
                // ActiveRow is null and the outer catch reports the error.
                if (this.ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("没有质保书可供打印！");
                    return;
                }
                // Cells[0] is the certificate ID and Cells[2] the template number, taken
                // from the active row.
                string zbsid = this.ultraGrid1.ActiveRow.Cells[0].Text;
                string templateno = this.ultraGrid1.ActiveRow.Cells[2].Text;
                bool hasce = false;
                // Takes HASCE from the first combo row whose TBH equals the template number; with
                // no match hasce stays false and the single-layout copy is used.
                for (int i = 0; i < this.ulcmbZBSMB.Rows.Count; i++ )
                {
                    if (this.ulcmbZBSMB.Rows[i].Cells["TBH"].Text==templateno)
                    {
                        hasce=this.ulcmbZBSMB.Rows[i].Cells["HASCE"].Text=="1";
                        break;
                    }
                }
                string strCommunicationError = "";

                // Template fetch; a null result returns silently through the else branch.
                object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS_Template", "getZBS_MB_FileBytes", new object[] { templateno }, ref  strCommunicationError);
                if (obj != null)
                {
                    byte[] bytes = (byte[])obj;
                    // Alternates between zbs3.xls and zbs4.xls the same way preview alternates
                    // zbs1 and zbs2; because both methods share _URl, a print right after a
                    // preview always uses zbs3.xls.
                    string url = System.IO.Path.GetTempPath() + "zbs3.xls";
                    if (_URl == url)
                    {
                        url = System.IO.Path.GetTempPath() + "zbs4.xls";
                    }
                    _URl = url;
                    // A false return from CreateXLS ends the method with a generic message, and
                    // nothing is printed.
                    if (!XLS.CreateXLS(url, bytes, 1024))
                    {
                        MessageBox.Show("过程出现异常！");
                        return;
                    }

                    // If this returns null or an empty table, the method ends without starting
                    // Excel and nothing is printed.
                    obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "getZBS_DetailRec", new object[] { zbsid }, ref  strCommunicationError);
                    if (obj != null)
                    {
                        System.Data.DataTable datatable = ((DataSet)obj).Tables[0];
                        if (datatable.Rows.Count > 0)
                        {
                            #region 进行质保书数据填充
                            // The timestamps around the Excel start go to KillExcelProcess in
                            // finally.
                            DateTime dt = DateTime.Now;

                            Excel.ApplicationClass xlApp = new ApplicationClass();
                            DateTime dt1 = DateTime.Now;

                            try
                            {
                                if (xlApp != null)
                                {
                                    xlApp.Visible = false;

                                    Excel.Workbook xlWb = xlApp.Workbooks.Open(url, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                                    int sheetcount = xlWb.Sheets.Count;
                                    // The sheet count comes from the last record, so records must
                                    // be sorted by ascending SHEETNAME; otherwise too few sheets
                                    // are added and a later Sheets[sheetno] lookup fails.
                                    int lastsheet = int.Parse(datatable.Rows[datatable.Rows.Count - 1]["SHEETNAME"].ToString());
                                    if (lastsheet > sheetcount)
                                    {
                                        for (int i = 0; i < lastsheet - sheetcount; i++)
                                            xlWb.Sheets.Add(Missing.Value, xlWb.Sheets[xlWb.Sheets.Count], 1, Missing.Value);
                                    }
                                    ((Worksheet)xlWb.Sheets[1]).Activate();
                                    int srcsheet = 1;
                                    int dstsheet = 2;
                                    int dststep = 1;
                                    // Same two-layout scheme as preview: odd sheets from 3 copy
                                    // sheet 1, even sheets from 4 copy sheet 2.
                                    if (hasce)
                                    {
                                        srcsheet = 2;
                                        dstsheet = 4;
                                        dststep = 2;
                                        for (int i = 3; i < lastsheet + 1; i = i + dststep)
                                        {
                                            ((Worksheet)xlWb.Sheets[1]).Cells.Copy(Missing.Value);
                                            ((Worksheet)xlWb.Sheets[i]).Paste(Missing.Value, Missing.Value);
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.Orientation = ((Worksheet)xlWb.Sheets[1]).PageSetup.Orientation;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.Zoom = ((Worksheet)xlWb.Sheets[1]).PageSetup.Zoom;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.PaperSize = ((Worksheet)xlWb.Sheets[1]).PageSetup.PaperSize;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.TopMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.TopMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.BottomMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.BottomMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.LeftMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.LeftMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.RightMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.RightMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.HeaderMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.HeaderMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.FooterMargin = ((Worksheet)xlWb.Sheets[1]).PageSetup.FooterMargin;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.CenterHorizontally = ((Worksheet)xlWb.Sheets[1]).PageSetup.CenterHorizontally;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.CenterVertically = ((Worksheet)xlWb.Sheets[1]).PageSetup.CenterVertically;
                                            ((Worksheet)xlWb.Sheets[i]).PageSetup.PrintArea = ((Worksheet)xlWb.Sheets[1]).PageSetup.PrintArea;
                                        }
                                    }
                                    // Copies cells, then each page setting, from the source sheet
                                    // to every target sheet.
                                    for (int i = dstsheet; i < lastsheet + 1; i = i + dststep)
                                    {
                                        ((Worksheet)xlWb.Sheets[srcsheet]).Cells.Copy(Missing.Value);
                                        ((Worksheet)xlWb.Sheets[i]).Paste(Missing.Value, Missing.Value);
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.Orientation = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.Orientation;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.Zoom = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.Zoom;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.PaperSize = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.PaperSize;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.TopMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.TopMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.BottomMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.BottomMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.LeftMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.LeftMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.RightMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.RightMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.HeaderMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.HeaderMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.FooterMargin = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.FooterMargin;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.CenterHorizontally = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.CenterHorizontally;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.CenterVertically = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.CenterVertically;
                                        ((Worksheet)xlWb.Sheets[i]).PageSetup.PrintArea = ((Worksheet)xlWb.Sheets[srcsheet]).PageSetup.PrintArea;
                                    }
                                    #region 填充数据

                                    // Each record writes VAL into cell SHEETCOLROW of sheet
                                    // SHEETNAME, in table order.
                                    for (int i = 0; i < datatable.Rows.Count; i++)
                                    {
                                        int sheetno = int.Parse(datatable.Rows[i]["SHEETNAME"].ToString());
                                        string sheetcolrow = datatable.Rows[i]["SHEETCOLROW"].ToString();
                                        string val = datatable.Rows[i]["VAL"].ToString();

                                        Excel.Worksheet xlSht = (Excel.Worksheet)xlWb.Sheets[sheetno];
                                        xlSht.get_Range(sheetcolrow, sheetcolrow).Value = val;
                                    }
                                    #endregion
                                    // Save runs before PrintOut, so the temp file also holds the
                                    // printed data.
                                    xlWb.Save();
                                    // From and To are missing, so the whole workbook prints, with
                                    // Copies = 1 and Preview = false, on the active printer and
                                    // without a preview.
                                    xlWb.PrintOut(Missing.Value, Missing.Value, 1, false, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWb);
                                    xlWb = null;
                                    xlApp.Quit();
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                    xlApp = null;
                                    System.GC.Collect();
                                }

                            }
                            catch (Exception ex)
                            {
                                // Errors from filling or printing are shown here; the finally
                                // block still runs.
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                // Runs whether filling and printing succeeded or failed.
                                KillExcelProcess(dt, dt1); //释放
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    // A null template result ends the method with no message.
                    return;
                }
              
            }
            catch (Exception ex)
            {
                // Shows the text of any exception not handled by the inner block.
                MessageBox.Show(ex.Message);
            }

        }
	}
}

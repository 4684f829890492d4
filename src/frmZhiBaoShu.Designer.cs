namespace Core.IxvoZa.Client.Zlgl.Zbs
{
    public partial class frmZhiBaoShu : Core.TelreNex.Client.ZLGL.Common.frmStyleBase
    {
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpEnd_Q;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpBegin_Q;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtMemoInXls;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtMemo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtZBSBH;
        private Infragistics.Win.UltraWinGrid.UltraCombo ulcmbZBSMB;
        private System.Windows.Forms.RadioButton rdbtnBH_Q;
        private System.Windows.Forms.RadioButton rdbtnTime_Q;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH_Q;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtSendID_Q;
        private System.Windows.Forms.RadioButton rdbtnSendID_Q;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridFHD;
        private System.Windows.Forms.RadioButton rdbthSendTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpFHSJ_E;
        private System.Windows.Forms.Label lblFHSJ_E;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpFHSJ_S;
        private System.Windows.Forms.RadioButton rdbtnSendID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtSendID;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkFilterMB;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPactNo;
        private System.Windows.Forms.RadioButton rdbtnPactNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPactNo_Q;
        private System.Windows.Forms.RadioButton rdbtnPactNo_Q;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdbtnVecihle_Q;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtVecihle_Q;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_PH;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor Cmb_Style;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string _URl = "";
        private string _sPL = "";
        private bool isLoaded = false;
        private string sCurSendID = "";
        private string sDtSrcFlag = "";
        private string sCarNo = "";
        private string sSteelName = "";
        public string sSendID = "";
        private string strPH = "";
        public string strFYPH = "";

        public frmZhiBaoShu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using Excel; 
using PO.XLS.OPT;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars; 
using Infragistics.Win.UltraWinGrid;
using Core.TelreNex.Client.ZLGL.Common;


namespace Core.IxvoZa.Client.Zlgl.Zbs 
{
	public partial class frmZhiBaoShu : frmStyleBase
	{


		/// <summary>
		/// Grid column keys match data source column names; renaming only one side unbinds it.
		/// </summary>
		void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDTIME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CARNO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDERID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PACTID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SUBSCRIBER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRODUCTNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSIGNEE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DELIVERYTIME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARDDOC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUTSTATE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZBSTEMPLET");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISITSCAR");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ENG_PDCNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ENG_CONSIGNEE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTESTATIONRESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REMARK");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STAND_ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUT_ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CERTIFICATENO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GBZL");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANVEHICLEID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JLZL");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIXSIZE", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand band2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LISTNUMBER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SERIALNUMBER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOVENO");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WIDTH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LENGTH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QUANTITY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WEIGHT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DELIVERYSTATE");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTESTATIONRESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("THICK");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FACEQUALITY", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTRESULT", 1);
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "QUANTITY", 6, true, "Band 1", 1, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "WEIGHT", 7, true, "Band 1", 1, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "WEIGHT", 7, true);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand2 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LISTNUMBER");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SERIALNUMBER");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOVENO");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STEELNAME");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("WIDTH");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LENGTH");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QUANTITY");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("WEIGHT");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DELIVERYSTATE");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ATTESTATIONRESULT");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("THICK");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SENDID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SENDTIME");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CARNO");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ORDERID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PACTID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SUBSCRIBER");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PRODUCTNAME");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSIGNEE");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DELIVERYTIME");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STANDARDDOC");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUTSTATE");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ZBSTEMPLET");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VISITSCAR");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ENG_PDCNAME");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ENG_CONSIGNEE");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ATTESTATIONRESULT");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REMARK");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STAND_ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn55 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUT_ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CERTIFICATENO");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GBZL");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn58 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PLANVEHICLEID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn59 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("JLZL");
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinGrid.UltraGridBand band3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TBH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPTION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DSOURCE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HASCE");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAdd");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEdit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnReBuild");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEditDetial");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPreview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPrint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAudit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("tlLabel");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("tlContainer");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAdd");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEdit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPreview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPrint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnReBuild");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAudit");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("tlLabel");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("tlContainer");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEditDetial");
			Infragistics.Win.UltraWinGrid.UltraGridBand band4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZBS_BH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPTION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPLATENO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECORDER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECORDTIME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMO", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMOINXLSCOL");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BZ");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISADDITION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTEADSTEELNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTEADSTANDARDDOC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISMATCHPHY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTYPE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARDDOC", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAMECOLL", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PACTID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SUBSCRIBER", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSIGNEE", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CARNO", 5);
			Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand9 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LISTNUMBER");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SERIALNUMBER");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOVENO");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn63 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STEELNAME");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn64 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thick");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("WIDTH");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LENGTH");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QUANTITY");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ADDWEIGHT");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DELIVERYSTATE");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ATTESTATIONRESULT");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn71 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SENDID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn72 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SENDTIME");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn73 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CARNO");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn74 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ORDERID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn75 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PACTID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn76 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SUBSCRIBER");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn77 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PRODUCTNAME");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn78 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONSIGNEE");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn79 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DELIVERYTIME");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn80 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STANDARDDOC");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn81 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUTSTATE");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn82 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ZBSTEMPLET");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn83 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VISITSCAR");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn84 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ENG_PDCNAME");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn85 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ENG_CONSIGNEE");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn86 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ATTESTATIONRESULT");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn87 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REMARK");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn88 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STAND_ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn89 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUT_ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn90 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CERTIFICATENO");
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultxtVecihle_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnVecihle_Q = new System.Windows.Forms.RadioButton();
			this.ultxtPactNo_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnPactNo_Q = new System.Windows.Forms.RadioButton();
			this.ultxtSendID_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnSendID_Q = new System.Windows.Forms.RadioButton();
			this.ultxtBH_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnBH_Q = new System.Windows.Forms.RadioButton();
			this.rdbtnTime_Q = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.uldtpEnd_Q = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uldtpBegin_Q = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ulgridFHD = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.Cmb_Style = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultxtPactNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnPactNo = new System.Windows.Forms.RadioButton();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.ultxtSendID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnSendID = new System.Windows.Forms.RadioButton();
			this.uldtpFHSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblFHSJ_E = new System.Windows.Forms.Label();
			this.uldtpFHSJ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.rdbthSendTime = new System.Windows.Forms.RadioButton();
			this.panel3 = new System.Windows.Forms.Panel();

            this.button2 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_PH = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
            this.chkFilterMB = new System.Windows.Forms.CheckBox();
			this.ulcmbZBSMB = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultxtMemoInXls = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultxtMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultxtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label7 = new System.Windows.Forms.Label();
			this.ultxtZBSBH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel5 = new System.Windows.Forms.Panel();
			this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultxtVecihle_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtSendID_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtBH_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpEnd_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpBegin_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulgridFHD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Cmb_Style)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtSendID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpFHSJ_E)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpFHSJ_S)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulcmbZBSMB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtMemoInXls)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtMemo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtZBSBH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
			this.ultraExpandableGroupBox3.SuspendLayout();
			this.ultraExpandableGroupBoxPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(760, 8);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(244, 23);
			this.progressBar1.TabIndex = 7;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.ultxtVecihle_Q);
			this.ultraGroupBox1.Controls.Add(this.rdbtnVecihle_Q);
			this.ultraGroupBox1.Controls.Add(this.ultxtPactNo_Q);
			this.ultraGroupBox1.Controls.Add(this.rdbtnPactNo_Q);
			this.ultraGroupBox1.Controls.Add(this.ultxtSendID_Q);
			this.ultraGroupBox1.Controls.Add(this.rdbtnSendID_Q);
			this.ultraGroupBox1.Controls.Add(this.progressBar1);
			this.ultraGroupBox1.Controls.Add(this.ultxtBH_Q);
			this.ultraGroupBox1.Controls.Add(this.rdbtnBH_Q);
			this.ultraGroupBox1.Controls.Add(this.rdbtnTime_Q);
			this.ultraGroupBox1.Controls.Add(this.label1);
			this.ultraGroupBox1.Controls.Add(this.uldtpEnd_Q);
			this.ultraGroupBox1.Controls.Add(this.uldtpBegin_Q);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(1238, 38);
            this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 1;
			// 
			// ultxtVecihle_Q
			// 
			this.ultxtVecihle_Q.AutoSize = true;
			this.ultxtVecihle_Q.Location = new System.Drawing.Point(888, 9);
			this.ultxtVecihle_Q.Name = "ultxtVecihle_Q";
			this.ultxtVecihle_Q.Size = new System.Drawing.Size(112, 21);
			this.ultxtVecihle_Q.TabIndex = 13;
			// 
			// rdbtnVecihle_Q
			// 
			this.rdbtnVecihle_Q.Location = new System.Drawing.Point(844, 8);
			this.rdbtnVecihle_Q.Name = "rdbtnVecihle_Q";
			this.rdbtnVecihle_Q.Size = new System.Drawing.Size(48, 24);
			this.rdbtnVecihle_Q.TabIndex = 12;
			this.rdbtnVecihle_Q.Text = "车号";
			// 
			// ultxtPactNo_Q
			// 
			this.ultxtPactNo_Q.AutoSize = true;
			this.ultxtPactNo_Q.Location = new System.Drawing.Point(724, 9);
			this.ultxtPactNo_Q.Name = "ultxtPactNo_Q";
			this.ultxtPactNo_Q.Size = new System.Drawing.Size(112, 21);
			this.ultxtPactNo_Q.TabIndex = 11;
			// 
			// rdbtnPactNo_Q
			// 
			this.rdbtnPactNo_Q.Location = new System.Drawing.Point(664, 8);
			this.rdbtnPactNo_Q.Name = "rdbtnPactNo_Q";
			this.rdbtnPactNo_Q.Size = new System.Drawing.Size(60, 24);
			this.rdbtnPactNo_Q.TabIndex = 10;
			this.rdbtnPactNo_Q.Text = "合同号";
			// 
			// ultxtSendID_Q
			// 
			this.ultxtSendID_Q.AutoSize = true;
			this.ultxtSendID_Q.Location = new System.Drawing.Point(556, 9);
			this.ultxtSendID_Q.Name = "ultxtSendID_Q";
			this.ultxtSendID_Q.Size = new System.Drawing.Size(100, 21);
			this.ultxtSendID_Q.TabIndex = 9;
			// 
			// rdbtnSendID_Q
			// 
			this.rdbtnSendID_Q.Location = new System.Drawing.Point(496, 8);
			this.rdbtnSendID_Q.Name = "rdbtnSendID_Q";
			this.rdbtnSendID_Q.Size = new System.Drawing.Size(60, 24);
			this.rdbtnSendID_Q.TabIndex = 8;
			this.rdbtnSendID_Q.Text = "发货号";
			// 
			// ultxtBH_Q
			// 
			this.ultxtBH_Q.AutoSize = true;
			this.ultxtBH_Q.Location = new System.Drawing.Point(388, 9);
			this.ultxtBH_Q.Name = "ultxtBH_Q";
			this.ultxtBH_Q.Size = new System.Drawing.Size(100, 21);
			this.ultxtBH_Q.TabIndex = 6;
			// 
			// rdbtnBH_Q
			// 
			this.rdbtnBH_Q.Location = new System.Drawing.Point(300, 8);
			this.rdbtnBH_Q.Name = "rdbtnBH_Q";
			this.rdbtnBH_Q.Size = new System.Drawing.Size(86, 24);
			this.rdbtnBH_Q.TabIndex = 5;
			this.rdbtnBH_Q.Text = "质保书编号";
			// 
			// rdbtnTime_Q
			// 
			this.rdbtnTime_Q.Checked = true;
			this.rdbtnTime_Q.Location = new System.Drawing.Point(12, 8);
			this.rdbtnTime_Q.Name = "rdbtnTime_Q";
			this.rdbtnTime_Q.Size = new System.Drawing.Size(48, 24);
			this.rdbtnTime_Q.TabIndex = 4;
			this.rdbtnTime_Q.TabStop = true;
			this.rdbtnTime_Q.Text = "时间";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(176, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(11, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "-";
			// 
			// uldtpEnd_Q
			// 
			this.uldtpEnd_Q.Location = new System.Drawing.Point(192, 9);
			this.uldtpEnd_Q.MaskInput = "yyyy-mm-dd";
			this.uldtpEnd_Q.Name = "uldtpEnd_Q";
			this.uldtpEnd_Q.Size = new System.Drawing.Size(100, 21);
			this.uldtpEnd_Q.TabIndex = 2;
			// 
			// uldtpBegin_Q
			// 
			this.uldtpBegin_Q.Location = new System.Drawing.Point(71, 9);
			this.uldtpBegin_Q.MaskInput = "yyyy-mm-dd";
			this.uldtpBegin_Q.Name = "uldtpBegin_Q";
			this.uldtpBegin_Q.Size = new System.Drawing.Size(100, 21);
			this.uldtpBegin_Q.TabIndex = 1;
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(1012, 349);
			this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 384);
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(1238, 349);
            this.ultraExpandableGroupBox1.SupportThemes = false;
			this.ultraExpandableGroupBox1.TabIndex = 2;
			this.ultraExpandableGroupBox1.Text = "编辑区域";
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulgridFHD);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.panel2);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.panel3);
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1232, 327);
			this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
			// 
			// ulgridFHD
			// 
			this.ulgridFHD.Cursor = System.Windows.Forms.Cursors.SizeNS;
			this.ulgridFHD.DataSource = this.ultraDataSource2;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.Caption = "发货号";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn1.Width = 100;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Format = "yyyy-MM-dd";
			ultraGridColumn2.Header.Caption = "发货日期";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 1;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.Width = 100;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.Caption = "车号";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 3;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.Width = 114;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.Header.Caption = "订单号";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.Width = 366;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.Caption = "合同号";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 5;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Width = 228;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Header.Caption = "订货单位";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 7;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Width = 150;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.Header.Caption = "产品名称";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 9;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.Width = 120;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "收货单位";
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.RowLayoutColumnInfo.OriginX = 11;
			ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.Width = 150;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Format = "yyyy-MM-dd";
			ultraGridColumn9.Header.Caption = "交货日期";
			ultraGridColumn9.Header.VisiblePosition = 9;
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 13;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.Width = 100;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.Header.Caption = "标准";
			ultraGridColumn10.Header.VisiblePosition = 10;
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 15;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn10.Width = 100;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn11.Header.Caption = "切边状态";
			ultraGridColumn11.Header.VisiblePosition = 11;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.Width = 1066;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn12.Header.Caption = "质保书模板号";
			ultraGridColumn12.Header.VisiblePosition = 12;
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 17;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn12.Width = 105;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn13.Header.Caption = "探伤";
			ultraGridColumn13.Header.VisiblePosition = 13;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn13.Width = 80;
			ultraGridColumn14.Header.VisiblePosition = 14;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.Caption = "代收单位";
			ultraGridColumn15.Header.VisiblePosition = 15;
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 19;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn16.Header.Caption = "多认证情况";
			ultraGridColumn16.Header.VisiblePosition = 16;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn16.Width = 200;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			ultraGridColumn17.CellAppearance = appearance2;
			ultraGridColumn17.Header.Caption = "备注";
			ultraGridColumn17.Header.VisiblePosition = 17;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 25;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn17.Width = 250;
			ultraGridColumn18.Header.VisiblePosition = 18;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.Header.VisiblePosition = 19;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 20;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.Caption = "过磅重量";
			ultraGridColumn21.Header.VisiblePosition = 21;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 23;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn22.Header.Caption = "发运指示号";
			ultraGridColumn22.Header.VisiblePosition = 22;
			ultraGridColumn22.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(124, 0);
			ultraGridColumn22.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn23.Header.Caption = "计量重量";
			ultraGridColumn23.Header.VisiblePosition = 23;
			ultraGridColumn23.RowLayoutColumnInfo.OriginX = 21;
			ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
			ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn24.Header.VisiblePosition = 24;
			ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn25.Header.Caption = "定尺";
			ultraGridColumn25.Header.VisiblePosition = 8;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.Width = 80;
			band1.Columns.AddRange(new object[] {
						ultraGridColumn1,
						ultraGridColumn2,
						ultraGridColumn3,
						ultraGridColumn4,
						ultraGridColumn5,
						ultraGridColumn6,
						ultraGridColumn7,
						ultraGridColumn8,
						ultraGridColumn9,
						ultraGridColumn10,
						ultraGridColumn11,
						ultraGridColumn12,
						ultraGridColumn13,
						ultraGridColumn14,
						ultraGridColumn15,
						ultraGridColumn16,
						ultraGridColumn17,
						ultraGridColumn18,
						ultraGridColumn19,
						ultraGridColumn20,
						ultraGridColumn21,
						ultraGridColumn22,
						ultraGridColumn23,
						ultraGridColumn24,
						ultraGridColumn25});
			band1.UseRowLayout = true;
			ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn26.Header.VisiblePosition = 0;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn27.Header.Caption = "板坯号";
			ultraGridColumn27.Header.VisiblePosition = 1;
			ultraGridColumn27.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(115, 0);
			ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			ultraGridColumn28.CellAppearance = appearance3;
			ultraGridColumn28.Header.Caption = "炼钢炉号";
			ultraGridColumn28.Header.VisiblePosition = 2;
			ultraGridColumn28.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn29.Header.Caption = "牌号";
			ultraGridColumn29.Header.VisiblePosition = 3;
			ultraGridColumn29.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn30.Header.Caption = "宽度";
			ultraGridColumn30.Header.VisiblePosition = 4;
			ultraGridColumn30.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn31.Header.Caption = "长度";
			ultraGridColumn31.Header.VisiblePosition = 5;
			ultraGridColumn31.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn32.Header.Caption = "数量";
			ultraGridColumn32.Header.VisiblePosition = 6;
			ultraGridColumn32.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn33.Header.Caption = "重量";
			ultraGridColumn33.Header.VisiblePosition = 7;
			ultraGridColumn33.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			ultraGridColumn34.CellAppearance = appearance4;
			ultraGridColumn34.Header.Caption = "交货状态";
			ultraGridColumn34.Header.VisiblePosition = 8;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn35.Header.Caption = "表面情况";
			ultraGridColumn35.Header.VisiblePosition = 9;
			ultraGridColumn35.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn36.Header.Caption = "厚度";
			ultraGridColumn36.Header.VisiblePosition = 10;
			ultraGridColumn36.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn37.Header.Caption = "表面情况";
			ultraGridColumn37.Header.VisiblePosition = 11;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn38.Header.Caption = "判定结果";
			ultraGridColumn38.Header.VisiblePosition = 12;
			ultraGridColumn38.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
			band2.Columns.AddRange(new object[] {
						ultraGridColumn26,
						ultraGridColumn27,
						ultraGridColumn28,
						ultraGridColumn29,
						ultraGridColumn30,
						ultraGridColumn31,
						ultraGridColumn32,
						ultraGridColumn33,
						ultraGridColumn34,
						ultraGridColumn35,
						ultraGridColumn36,
						ultraGridColumn37,
						ultraGridColumn38});
			summarySettings1.DisplayFormat = "总数：{0}";
			summarySettings1.GroupBySummaryValueAppearance = appearance5;
			summarySettings2.DisplayFormat = "总重:{0}";
			summarySettings2.GroupBySummaryValueAppearance = appearance6;
			band2.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
						summarySettings1,
						summarySettings2});
			band2.SummaryFooterCaption = "合计";
			band2.UseRowLayout = true;
			this.ulgridFHD.DisplayLayout.BandsSerializer.Add(band1);
			this.ulgridFHD.DisplayLayout.BandsSerializer.Add(band2);
			this.ulgridFHD.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ulgridFHD.DisplayLayout.MaxColScrollRegions = 1;
			this.ulgridFHD.DisplayLayout.MaxRowScrollRegions = 1;
			this.ulgridFHD.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ulgridFHD.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.ulgridFHD.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ulgridFHD.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ulgridFHD.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ulgridFHD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ulgridFHD.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ulgridFHD.Location = new System.Drawing.Point(0, 32);
			this.ulgridFHD.Name = "ulgridFHD";
			this.ulgridFHD.Size = new System.Drawing.Size(1232, 232);
			this.ulgridFHD.TabIndex = 14;
			this.ulgridFHD.AfterRowActivate += new System.EventHandler(this.ulgridFHD_AfterRowActivate);
			this.ulgridFHD.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ulgridFHD_BeforeRowDeactivate);
			ultraDataBand2.Columns.AddRange(new object[] {
						ultraDataColumn26,
						ultraDataColumn27,
						ultraDataColumn28,
						ultraDataColumn29,
						ultraDataColumn30,
						ultraDataColumn31,
						ultraDataColumn32,
						ultraDataColumn33,
						ultraDataColumn34,
						ultraDataColumn35,
						ultraDataColumn36});
			this.ultraDataSource2.Band.ChildBands.AddRange(new object[] {
						ultraDataBand2});
			this.ultraDataSource2.Band.Columns.AddRange(new object[] {
						ultraDataColumn37,
						ultraDataColumn38,
						ultraDataColumn39,
						ultraDataColumn40,
						ultraDataColumn41,
						ultraDataColumn42,
						ultraDataColumn43,
						ultraDataColumn44,
						ultraDataColumn45,
						ultraDataColumn46,
						ultraDataColumn47,
						ultraDataColumn48,
						ultraDataColumn49,
						ultraDataColumn50,
						ultraDataColumn51,
						ultraDataColumn52,
						ultraDataColumn53,
						ultraDataColumn54,
						ultraDataColumn55,
						ultraDataColumn56,
						ultraDataColumn57,
						ultraDataColumn58,
						ultraDataColumn59});
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.Cmb_Style);
			this.panel2.Controls.Add(this.ultxtPactNo);
			this.panel2.Controls.Add(this.rdbtnPactNo);
			this.panel2.Controls.Add(this.btnRefresh);
			this.panel2.Controls.Add(this.ultxtSendID);
			this.panel2.Controls.Add(this.rdbtnSendID);
			this.panel2.Controls.Add(this.uldtpFHSJ_E);
			this.panel2.Controls.Add(this.lblFHSJ_E);
			this.panel2.Controls.Add(this.uldtpFHSJ_S);
			this.panel2.Controls.Add(this.rdbthSendTime);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1232, 32);
			this.panel2.TabIndex = 13;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(818, 11);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 12);
			this.label10.TabIndex = 15;
			this.label10.Text = "坯料类型";
			// 
			// Cmb_Style
			// 
			this.Cmb_Style.AutoSize = true;
			valueListItem1.DataValue = "0";
			valueListItem1.DisplayText = "板坯";
			valueListItem2.DataValue = "1";
			valueListItem2.DisplayText = "方坯";
			this.Cmb_Style.Items.Add(valueListItem1);
			this.Cmb_Style.Items.Add(valueListItem2);
			this.Cmb_Style.Location = new System.Drawing.Point(875, 8);
			this.Cmb_Style.Name = "Cmb_Style";
			this.Cmb_Style.Size = new System.Drawing.Size(95, 21);
			this.Cmb_Style.TabIndex = 14;
			// 
			// ultxtPactNo
			// 
			this.ultxtPactNo.AutoSize = true;
			this.ultxtPactNo.Location = new System.Drawing.Point(622, 6);
			this.ultxtPactNo.Name = "ultxtPactNo";
			this.ultxtPactNo.Size = new System.Drawing.Size(176, 21);
			this.ultxtPactNo.TabIndex = 13;
			// 
			// rdbtnPactNo
			// 
			this.rdbtnPactNo.BackColor = System.Drawing.Color.Transparent;
			this.rdbtnPactNo.Location = new System.Drawing.Point(558, 4);
			this.rdbtnPactNo.Name = "rdbtnPactNo";
			this.rdbtnPactNo.Size = new System.Drawing.Size(60, 24);
			this.rdbtnPactNo.TabIndex = 12;
			this.rdbtnPactNo.Text = "合同号";
			this.rdbtnPactNo.UseVisualStyleBackColor = false;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(967, 5);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 11;
			this.btnRefresh.Text = "查询";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// ultxtSendID
			// 
			this.ultxtSendID.AutoSize = true;
			this.ultxtSendID.Location = new System.Drawing.Point(423, 6);
			this.ultxtSendID.Name = "ultxtSendID";
			this.ultxtSendID.Size = new System.Drawing.Size(100, 21);
			this.ultxtSendID.TabIndex = 10;
			// 
			// rdbtnSendID
			// 
			this.rdbtnSendID.BackColor = System.Drawing.Color.Transparent;
			this.rdbtnSendID.Location = new System.Drawing.Point(351, 4);
			this.rdbtnSendID.Name = "rdbtnSendID";
			this.rdbtnSendID.Size = new System.Drawing.Size(60, 24);
			this.rdbtnSendID.TabIndex = 7;
			this.rdbtnSendID.Text = "发货号";
			this.rdbtnSendID.UseVisualStyleBackColor = false;
			// 
			// uldtpFHSJ_E
			// 
			this.uldtpFHSJ_E.Location = new System.Drawing.Point(216, 6);
			this.uldtpFHSJ_E.MaskInput = "yyyy-mm-dd";
			this.uldtpFHSJ_E.Name = "uldtpFHSJ_E";
			this.uldtpFHSJ_E.Size = new System.Drawing.Size(100, 21);
			this.uldtpFHSJ_E.TabIndex = 5;
			// 
			// lblFHSJ_E
			// 
			this.lblFHSJ_E.AutoSize = true;
			this.lblFHSJ_E.Location = new System.Drawing.Point(200, 10);
			this.lblFHSJ_E.Name = "lblFHSJ_E";
			this.lblFHSJ_E.Size = new System.Drawing.Size(11, 12);
			this.lblFHSJ_E.TabIndex = 6;
			this.lblFHSJ_E.Text = "-";
			// 
			// uldtpFHSJ_S
			// 
			this.uldtpFHSJ_S.Location = new System.Drawing.Point(94, 6);
			this.uldtpFHSJ_S.MaskInput = "yyyy-mm-dd";
			this.uldtpFHSJ_S.Name = "uldtpFHSJ_S";
			this.uldtpFHSJ_S.Size = new System.Drawing.Size(100, 21);
			this.uldtpFHSJ_S.TabIndex = 4;
			// 
			// rdbthSendTime
			// 
			this.rdbthSendTime.BackColor = System.Drawing.Color.Transparent;
			this.rdbthSendTime.Checked = true;
			this.rdbthSendTime.Location = new System.Drawing.Point(10, 4);
			this.rdbthSendTime.Name = "rdbthSendTime";
			this.rdbthSendTime.Size = new System.Drawing.Size(80, 24);
			this.rdbthSendTime.TabIndex = 0;
			this.rdbthSendTime.TabStop = true;
			this.rdbthSendTime.Text = "确认时间";
			this.rdbthSendTime.UseVisualStyleBackColor = false;
			// 
			// panel3
			// 
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.txt_PH);
			this.panel3.Controls.Add(this.button1);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Controls.Add(this.textBox1);
			this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.chkFilterMB);
			this.panel3.Controls.Add(this.ulcmbZBSMB);
			this.panel3.Controls.Add(this.ultxtMemoInXls);
			this.panel3.Controls.Add(this.ultxtMemo);
			this.panel3.Controls.Add(this.ultxtDescription);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.ultxtZBSBH);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 264);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1232, 63);
			this.panel3.TabIndex = 1;
			// 
            this.button2.Location = new System.Drawing.Point(662, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 17;
            this.button2.Text = "确认修改";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(472, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "牌号修改：";

            this.txt_PH.Location = new System.Drawing.Point(543, 6);
            this.txt_PH.Name = "txt_PH";
            this.txt_PH.Size = new System.Drawing.Size(113, 21);
            this.txt_PH.TabIndex = 15;

			this.button1.Location = new System.Drawing.Point(876, 34);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 14;
			this.button1.Text = "确认修改";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(686, 41);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(65, 12);
			this.label8.TabIndex = 13;
			this.label8.Text = "过磅修改：";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(757, 36);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(113, 21);
			this.textBox1.TabIndex = 12;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.Location = new System.Drawing.Point(472, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 16);
			this.label2.TabIndex = 11;
			// 
			// chkFilterMB
			// 
			this.chkFilterMB.BackColor = System.Drawing.Color.PaleTurquoise;
			this.chkFilterMB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkFilterMB.Location = new System.Drawing.Point(388, 8);
			this.chkFilterMB.Name = "chkFilterMB";
			this.chkFilterMB.Size = new System.Drawing.Size(76, 18);
			this.chkFilterMB.TabIndex = 10;
			this.chkFilterMB.Text = "模板过滤";
			this.chkFilterMB.UseVisualStyleBackColor = false;
            this.chkFilterMB.Click += new System.EventHandler(this.chkFilterMB_CheckedChanged);
			// 
			// ulcmbZBSMB
			// 
			this.ulcmbZBSMB.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn39.Header.Caption = "编号";
			ultraGridColumn39.Header.VisiblePosition = 0;
			ultraGridColumn39.Width = 100;
			ultraGridColumn40.Header.Caption = "描述";
			ultraGridColumn40.Header.VisiblePosition = 1;
			ultraGridColumn40.Width = 350;
			ultraGridColumn41.Header.VisiblePosition = 2;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn42.Header.VisiblePosition = 3;
			ultraGridColumn42.Hidden = true;
			band3.Columns.AddRange(new object[] {
						ultraGridColumn39,
						ultraGridColumn40,
						ultraGridColumn41,
						ultraGridColumn42});
			this.ulcmbZBSMB.DisplayLayout.BandsSerializer.Add(band3);
			this.ulcmbZBSMB.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.ulcmbZBSMB.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ulcmbZBSMB.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ulcmbZBSMB.DisplayMember = "";
			this.ulcmbZBSMB.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ulcmbZBSMB.DropDownWidth = 450;
			this.ulcmbZBSMB.Location = new System.Drawing.Point(280, 6);
			this.ulcmbZBSMB.Name = "ulcmbZBSMB";
			this.ulcmbZBSMB.Size = new System.Drawing.Size(100, 21);
			this.ulcmbZBSMB.TabIndex = 9;
			this.ulcmbZBSMB.ValueMember = "";
            this.ulcmbZBSMB.ValueChanged += new System.EventHandler(this.ulcmbZBSMB_ValueChanged);
			// 
			// ultxtMemoInXls
			// 
			this.ultxtMemoInXls.AutoSize = true;
			this.ultxtMemoInXls.Location = new System.Drawing.Point(576, 36);
			this.ultxtMemoInXls.MaxLength = 6;
			this.ultxtMemoInXls.Name = "ultxtMemoInXls";
			this.ultxtMemoInXls.Size = new System.Drawing.Size(80, 21);
			this.ultxtMemoInXls.TabIndex = 8;
			// 
			// ultxtMemo
			// 
			this.ultxtMemo.AutoSize = true;
			this.ultxtMemo.Location = new System.Drawing.Point(80, 36);
			this.ultxtMemo.MaxLength = 200;
			this.ultxtMemo.Name = "ultxtMemo";
			this.ultxtMemo.Size = new System.Drawing.Size(300, 21);
			this.ultxtMemo.TabIndex = 7;
			// 
			// ultxtDescription
			// 
			this.ultxtDescription.AutoSize = true;
			this.ultxtDescription.Location = new System.Drawing.Point(592, 6);
			this.ultxtDescription.MaxLength = 200;
			this.ultxtDescription.Name = "ultxtDescription";
			this.ultxtDescription.Size = new System.Drawing.Size(412, 21);
			this.ultxtDescription.TabIndex = 6;
			this.ultxtDescription.Visible = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(556, 10);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 12);
			this.label7.TabIndex = 5;
			this.label7.Text = "描述";
			this.label7.Visible = false;
			// 
			// ultxtZBSBH
			// 
			this.ultxtZBSBH.AutoSize = true;
			this.ultxtZBSBH.Location = new System.Drawing.Point(80, 6);
			this.ultxtZBSBH.Name = "ultxtZBSBH";
			this.ultxtZBSBH.ReadOnly = true;
			this.ultxtZBSBH.Size = new System.Drawing.Size(100, 21);
			this.ultxtZBSBH.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(244, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 12);
			this.label6.TabIndex = 3;
			this.label6.Text = "模板";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(41, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 12);
			this.label5.TabIndex = 2;
			this.label5.Text = "备注";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 12);
			this.label4.TabIndex = 1;
			this.label4.Text = "质保书编号";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(428, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(143, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "备注在Excel表格中的列行";
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this.panel1;
			this.ultraToolbarsManager1.LockToolbars = true;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = "UltraToolbar1";
			buttonTool6.InstanceProps.IsFirstInGroup = true;
			buttonTool7.InstanceProps.IsFirstInGroup = true;
			buttonTool9.InstanceProps.IsFirstInGroup = true;
			buttonTool10.InstanceProps.IsFirstInGroup = true;
			controlContainerTool1.Control = this.progressBar1;
			controlContainerTool1.InstanceProps.Width = 246;
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							  buttonTool1,
																							  buttonTool2,
																							  buttonTool3,
																							  buttonTool4,
																							  buttonTool5,
																							  buttonTool6,
																							  buttonTool7,
																							  buttonTool8,
																							  buttonTool9,
																							  buttonTool10,
																							  labelTool1,
																							  controlContainerTool1});
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																												   ultraToolbar1});
			buttonTool11.SharedProps.Caption = "增加(&A)";
			buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			buttonTool12.SharedProps.Caption = "修改(&E)";
			buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			buttonTool12.SharedProps.Visible = false;
			buttonTool13.SharedProps.Caption = "废除(&D)";
			buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			buttonTool14.SharedProps.Caption = "查询(&Q)";
			buttonTool14.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			buttonTool15.SharedProps.Caption = "关闭(&C)";
			buttonTool15.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			buttonTool16.SharedProps.Caption = "预览(&V)";
			buttonTool16.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			buttonTool17.SharedProps.Caption = "打印(&P)";
			buttonTool17.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			buttonTool18.SharedProps.Caption = "重新形成";
			buttonTool18.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			buttonTool19.SharedProps.Caption = "审核生效";
			buttonTool19.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			controlContainerTool2.Control = this.progressBar1;
			controlContainerTool2.SharedProps.Caption = "ControlContainerTool1";
			controlContainerTool2.SharedProps.Visible = false;
			controlContainerTool2.SharedProps.Width = 246;
			buttonTool20.SharedProps.Caption = "直接编辑";
			buttonTool20.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										   buttonTool11,
																										   buttonTool12,
																										   buttonTool13,
																										   buttonTool14,
																										   buttonTool15,
																										   buttonTool16,
																										   buttonTool17,
																										   buttonTool18,
																										   buttonTool19,
																										   labelTool2,
																										   controlContainerTool2,
																										   buttonTool20});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1238, 25);
			this.panel1.TabIndex = 4;
			// 
			// _panel1_Toolbars_Dock_Area_Left
			// 
			this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
			this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
			this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 3);
			this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _panel1_Toolbars_Dock_Area_Right
			// 
			this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1238, 22);
			this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
			this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 3);
			this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _panel1_Toolbars_Dock_Area_Top
			// 
			this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
			this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1238, 22);
			this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _panel1_Toolbars_Dock_Area_Bottom
			// 
			this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
			this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1238, 0);
			this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraGrid1
			// 
			ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn43.Header.Caption = "质保书";
			ultraGridColumn43.Header.VisiblePosition = 9;
			ultraGridColumn43.Width = 77;
			ultraGridColumn44.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn44.Header.Caption = "描述";
			ultraGridColumn44.Header.VisiblePosition = 10;
			ultraGridColumn44.Width = 91;
			ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn45.Header.Caption = "模板号";
			ultraGridColumn45.Header.VisiblePosition = 8;
			ultraGridColumn45.Width = 60;
			ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn46.Header.Caption = "发货号";
			ultraGridColumn46.Header.VisiblePosition = 1;
			ultraGridColumn46.Width = 77;
			ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn47.Header.Caption = "维护人";
			ultraGridColumn47.Header.VisiblePosition = 11;
			ultraGridColumn47.Width = 70;
			ultraGridColumn48.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn48.Format = "yyyy-MM-dd HH:mm";
			ultraGridColumn48.Header.Caption = "维护时间";
			ultraGridColumn48.Header.VisiblePosition = 12;
			ultraGridColumn48.Width = 110;
			ultraGridColumn49.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn49.Header.Caption = "备注";
			ultraGridColumn49.Header.VisiblePosition = 13;
			ultraGridColumn49.Width = 129;
			ultraGridColumn50.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn50.Header.Caption = "备注在XLS中位置";
			ultraGridColumn50.Header.VisiblePosition = 19;
			ultraGridColumn50.Width = 50;
			ultraGridColumn51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn51.Header.Caption = "生效标志";
			ultraGridColumn51.Header.VisiblePosition = 0;
			ultraGridColumn51.Width = 36;
			ultraGridColumn52.Header.VisiblePosition = 14;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn53.Header.VisiblePosition = 15;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.Header.VisiblePosition = 16;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.Header.VisiblePosition = 17;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.Header.VisiblePosition = 18;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn57.Header.Caption = "标准号";
			ultraGridColumn57.Header.VisiblePosition = 3;
			ultraGridColumn57.Width = 132;
			ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn58.Header.Caption = "牌号";
			ultraGridColumn58.Header.VisiblePosition = 4;
			ultraGridColumn58.Width = 85;
			ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn59.Header.Caption = "合同号";
			ultraGridColumn59.Header.VisiblePosition = 2;
			ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn60.Header.Caption = "订货单位";
			ultraGridColumn60.Header.VisiblePosition = 5;
			ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn61.Header.Caption = "收货单位";
			ultraGridColumn61.Header.VisiblePosition = 6;
			ultraGridColumn62.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn62.Header.Caption = "车号";
			ultraGridColumn62.Header.VisiblePosition = 7;
			ultraGridColumn62.Width = 63;
			band4.Columns.AddRange(new object[] {
						ultraGridColumn43,
						ultraGridColumn44,
						ultraGridColumn45,
						ultraGridColumn46,
						ultraGridColumn47,
						ultraGridColumn48,
						ultraGridColumn49,
						ultraGridColumn50,
						ultraGridColumn51,
						ultraGridColumn52,
						ultraGridColumn53,
						ultraGridColumn54,
						ultraGridColumn55,
						ultraGridColumn56,
						ultraGridColumn57,
						ultraGridColumn58,
						ultraGridColumn59,
						ultraGridColumn60,
						ultraGridColumn61,
						ultraGridColumn62});
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band4);
			this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(1217, 319);
			this.ultraGrid1.TabIndex = 12;
			this.ultraGrid1.Text = "ultraGrid1";
			this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.RoyalBlue;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 382);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(1238, 2);
			this.splitter1.TabIndex = 13;
			this.splitter1.TabStop = false;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.ultraGrid1);
			this.panel5.Controls.Add(this.ultraExpandableGroupBox3);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(0, 63);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(1238, 319);
			this.panel5.TabIndex = 14;
			// 
			// ultraExpandableGroupBox3
			// 
			this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
			this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraExpandableGroupBox3.Expanded = false;
			this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(200, 319);
			this.ultraExpandableGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightInsideBorder;
			this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(1217, 0);
			this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
			this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(21, 319);
            this.ultraExpandableGroupBox3.SupportThemes = false;
			this.ultraExpandableGroupBox3.TabIndex = 0;
			this.ultraExpandableGroupBox3.Text = "备注及特殊要求_";
			this.ultraExpandableGroupBox3.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Vertical90;
			this.ultraExpandableGroupBox3.ExpandedStateChanged += new System.EventHandler(this.ultraExpandableGroupBox3_ExpandedStateChanged);
			// 
			// ultraExpandableGroupBoxPanel3
			// 
			this.ultraExpandableGroupBoxPanel3.Controls.Add(this.richTextBox1);
			this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
			this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(183, 297);
			this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
			this.ultraExpandableGroupBoxPanel3.Visible = false;
			// 
			// richTextBox1
			// 
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox1.Location = new System.Drawing.Point(0, 0);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(183, 297);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = "";
			// 
			// ultraDataSource1
			// 
			ultraDataBand9.Columns.AddRange(new object[] {
					ultraDataColumn60,
					ultraDataColumn61,
					ultraDataColumn62,
					ultraDataColumn63,
					ultraDataColumn64,
					ultraDataColumn65,
					ultraDataColumn66,
					ultraDataColumn67,
					ultraDataColumn68,
					ultraDataColumn69,
					ultraDataColumn70});
			this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
					ultraDataBand9});
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
					ultraDataColumn71,
					ultraDataColumn72,
					ultraDataColumn73,
					ultraDataColumn74,
					ultraDataColumn75,
					ultraDataColumn76,
					ultraDataColumn77,
					ultraDataColumn78,
					ultraDataColumn79,
					ultraDataColumn80,
					ultraDataColumn81,
					ultraDataColumn82,
					ultraDataColumn83,
					ultraDataColumn84,
					ultraDataColumn85,
					ultraDataColumn86,
					ultraDataColumn87,
					ultraDataColumn88,
					ultraDataColumn89,
					ultraDataColumn90});
			// 
			// frmZhiBaoShu
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1238, 733);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.ultraExpandableGroupBox1);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.panel1);
			this.Name = "frmZhiBaoShu";
			this.Text = "质保书";
			this.Load += new System.EventHandler(this.frmZhiBaoShu_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmZhiBaoShu_Closing);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultxtVecihle_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtSendID_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtBH_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpEnd_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpBegin_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulgridFHD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Cmb_Style)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtSendID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpFHSJ_E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpFHSJ_S)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulcmbZBSMB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtMemoInXls)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtMemo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtZBSBH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
			this.ultraExpandableGroupBox3.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			this.ResumeLayout(false);

		}
	}

}

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

// 消除编译警告
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 483

namespace WebFill
{
	/// <summary>
	/// Summary description for editForm.
	/// </summary>
	public partial class EditForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every control is constructed before any is configured, so each Controls.Add and event
		/// hookup refers to a live instance. Layout is suspended on every container first so that
		/// setting positions does not trigger repeated relayout. The three calls at the end
		/// continue the setup, starting with tbPassportPlacea.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.pagePersonalInfo = new System.Windows.Forms.TabPage();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.tbDOB_day = new System.Windows.Forms.TextBox();
			this.tbDOB_year = new System.Windows.Forms.TextBox();
			this.cbDOB_month = new System.Windows.Forms.ComboBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.cbPOBa = new System.Windows.Forms.ComboBox();
			this.tbPOBc = new System.Windows.Forms.TextBox();
			this.tbPOBb = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.tbNatID = new System.Windows.Forms.TextBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.cbNationality = new System.Windows.Forms.ComboBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.tbOtherSurname = new System.Windows.Forms.TextBox();
			this.tbOtherGivenName = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.tbSurname = new System.Windows.Forms.TextBox();
			this.tbGivenName = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.tbPassportExpire_day = new System.Windows.Forms.TextBox();
			this.tbPassportExpire_year = new System.Windows.Forms.TextBox();
			this.cbPassportExpire_month = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.tbPassportIssue_day = new System.Windows.Forms.TextBox();
			this.cbPassportIssue_month = new System.Windows.Forms.ComboBox();
			this.tbPassportIssue_year = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label97 = new System.Windows.Forms.Label();
			this.cbIssuingCountry = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cbPassportPlaceb = new System.Windows.Forms.ComboBox();
			this.tbPassportPlacec = new System.Windows.Forms.TextBox();
			this.tbPassportPlacea = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbPassportNum = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.rbGender_female = new System.Windows.Forms.RadioButton();
			this.rbGender_male = new System.Windows.Forms.RadioButton();
			this.pagePersonalDetail = new System.Windows.Forms.TabPage();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.tbEmail = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.tbArrivalDate_day = new System.Windows.Forms.TextBox();
			this.tbArrivalDate_year = new System.Windows.Forms.TextBox();
			this.cbArrivalDate_month = new System.Windows.Forms.ComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.groupBox19 = new System.Windows.Forms.GroupBox();
			this.tbOccupation = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.tbEmployerAddress = new System.Windows.Forms.TextBox();
			this.tbEmployer = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.label30 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.tbSpouseDOB_day = new System.Windows.Forms.TextBox();
			this.tbSpouseDOB_year = new System.Windows.Forms.TextBox();
			this.cbSpouseDOB_month = new System.Windows.Forms.ComboBox();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.label29 = new System.Windows.Forms.Label();
			this.tbSpouse = new System.Windows.Forms.TextBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.rbMarritalStatus_separated = new System.Windows.Forms.RadioButton();
			this.rbMarritalStatus_divorced = new System.Windows.Forms.RadioButton();
			this.rbMarritalStatus_widowed = new System.Windows.Forms.RadioButton();
			this.rbMarritalStatus_single = new System.Windows.Forms.RadioButton();
			this.rbMarritalStatus_married = new System.Windows.Forms.RadioButton();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.tbPhoneOther2 = new System.Windows.Forms.TextBox();
			this.tbPhoneWork = new System.Windows.Forms.TextBox();
			this.tbPhoneOther = new System.Windows.Forms.TextBox();
			this.tbPhoneOther4 = new System.Windows.Forms.TextBox();
			this.tbPhoneOther3 = new System.Windows.Forms.TextBox();
			this.tbPhoneHome = new System.Windows.Forms.TextBox();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.tbHomeAddressa = new System.Windows.Forms.TextBox();
			this.tbHomeAddressb = new System.Windows.Forms.TextBox();
			this.tbHomeAddressc = new System.Windows.Forms.TextBox();
			this.tbHomeAddressd = new System.Windows.Forms.TextBox();
			this.tbHomeAddressf = new System.Windows.Forms.TextBox();
			this.cbHomeAddresse = new System.Windows.Forms.ComboBox();
			this.pageArrivalInfo = new System.Windows.Forms.TabPage();
			this.groupBox28 = new System.Windows.Forms.GroupBox();
			this.cbPrevVisaClass = new System.Windows.Forms.ComboBox();
			this.label104 = new System.Windows.Forms.Label();
			this.tbWhereVisaText = new System.Windows.Forms.TextBox();
			this.label105 = new System.Windows.Forms.Label();
			this.label106 = new System.Windows.Forms.Label();
			this.label107 = new System.Windows.Forms.Label();
			this.label108 = new System.Windows.Forms.Label();
			this.tbPrevVisaDate_day = new System.Windows.Forms.TextBox();
			this.tbPrevVisaDate_year = new System.Windows.Forms.TextBox();
			this.cbPrevVisaDate_month = new System.Windows.Forms.ComboBox();
			this.label109 = new System.Windows.Forms.Label();
			this.label110 = new System.Windows.Forms.Label();
			this.groupBox57 = new System.Windows.Forms.GroupBox();
			this.rbVisaIssuance_yes = new System.Windows.Forms.RadioButton();
			this.rbVisaIssuance_no = new System.Windows.Forms.RadioButton();
			this.groupBox27 = new System.Windows.Forms.GroupBox();
			this.tbHowLongInUS = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label100 = new System.Windows.Forms.Label();
			this.label101 = new System.Windows.Forms.Label();
			this.tbWhenBeenInUS_day = new System.Windows.Forms.TextBox();
			this.tbWhenBeenInUS_year = new System.Windows.Forms.TextBox();
			this.cbWhenBeenInUS_month = new System.Windows.Forms.ComboBox();
			this.label102 = new System.Windows.Forms.Label();
			this.label103 = new System.Windows.Forms.Label();
			this.groupBox110 = new System.Windows.Forms.GroupBox();
			this.rbBeenInUS_yes = new System.Windows.Forms.RadioButton();
			this.rbBeenInUS_no = new System.Windows.Forms.RadioButton();
			this.groupBox25 = new System.Windows.Forms.GroupBox();
			this.tbTripPurpose = new System.Windows.Forms.TextBox();
			this.groupBox24 = new System.Windows.Forms.GroupBox();
			this.tbHowLong = new System.Windows.Forms.TextBox();
			this.groupBox23 = new System.Windows.Forms.GroupBox();
			this.tbUSContactCellphone = new System.Windows.Forms.TextBox();
			this.tbUSContactWorkPhone = new System.Windows.Forms.TextBox();
			this.tbUSContactHomePhone = new System.Windows.Forms.TextBox();
			this.tbUSContactName = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.groupBox22 = new System.Windows.Forms.GroupBox();
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.tbUSAddressa = new System.Windows.Forms.TextBox();
			this.tbUSAddressb = new System.Windows.Forms.TextBox();
			this.tbUSAddressc = new System.Windows.Forms.TextBox();
			this.tbUSAddressd = new System.Windows.Forms.TextBox();
			this.tbUSAddresse = new System.Windows.Forms.TextBox();
			this.groupBox26 = new System.Windows.Forms.GroupBox();
			this.tbWhoWillPay = new System.Windows.Forms.TextBox();
			this.pageVisaHistory = new System.Windows.Forms.TabPage();
			this.groupBox35 = new System.Windows.Forms.GroupBox();
			this.tbBrotherSisterText = new System.Windows.Forms.TextBox();
			this.label84 = new System.Windows.Forms.Label();
			this.cbSelectBrotherSister = new System.Windows.Forms.ComboBox();
			this.groupBox45 = new System.Windows.Forms.GroupBox();
			this.rbBrotherSister_no = new System.Windows.Forms.RadioButton();
			this.rbBrotherSister_yes = new System.Windows.Forms.RadioButton();
			this.tbSonDaughterText = new System.Windows.Forms.TextBox();
			this.label83 = new System.Windows.Forms.Label();
			this.cbSelectSonDaughter = new System.Windows.Forms.ComboBox();
			this.groupBox44 = new System.Windows.Forms.GroupBox();
			this.rbSonDaughter_no = new System.Windows.Forms.RadioButton();
			this.rbSonDaughter_yes = new System.Windows.Forms.RadioButton();
			this.tbFianceFianceeText = new System.Windows.Forms.TextBox();
			this.label82 = new System.Windows.Forms.Label();
			this.cbSelectFianceFiancee = new System.Windows.Forms.ComboBox();
			this.groupBox43 = new System.Windows.Forms.GroupBox();
			this.rbFianceFiancee_no = new System.Windows.Forms.RadioButton();
			this.rbFianceFiancee_yes = new System.Windows.Forms.RadioButton();
			this.tbFatherMotherText = new System.Windows.Forms.TextBox();
			this.label81 = new System.Windows.Forms.Label();
			this.cbSelectFatherMother = new System.Windows.Forms.ComboBox();
			this.groupBox42 = new System.Windows.Forms.GroupBox();
			this.rbFatherMother_yes = new System.Windows.Forms.RadioButton();
			this.rbFatherMother_no = new System.Windows.Forms.RadioButton();
			this.tbHusbandWifeText = new System.Windows.Forms.TextBox();
			this.label80 = new System.Windows.Forms.Label();
			this.cbSelectHusbandWife = new System.Windows.Forms.ComboBox();
			this.groupBox41 = new System.Windows.Forms.GroupBox();
			this.rbHusbandWife_yes = new System.Windows.Forms.RadioButton();
			this.rbHusbandWife_no = new System.Windows.Forms.RadioButton();
			this.label79 = new System.Windows.Forms.Label();
			this.groupBox31 = new System.Windows.Forms.GroupBox();
			this.tbShoolNameText = new System.Windows.Forms.TextBox();
			this.label99 = new System.Windows.Forms.Label();
			this.groupBox101 = new System.Windows.Forms.GroupBox();
			this.rbSchool_yes = new System.Windows.Forms.RadioButton();
			this.rbSchool_no = new System.Windows.Forms.RadioButton();
			this.groupBox30 = new System.Windows.Forms.GroupBox();
			this.label98 = new System.Windows.Forms.Label();
			this.groupBox104 = new System.Windows.Forms.GroupBox();
			this.rbIntentToWork_yes = new System.Windows.Forms.RadioButton();
			this.rbIntentToWork_no = new System.Windows.Forms.RadioButton();
			this.tbUSEmployeeText = new System.Windows.Forms.TextBox();
			this.groupBox32 = new System.Windows.Forms.GroupBox();
			this.tbTravelingWith = new System.Windows.Forms.TextBox();
			this.groupBox34 = new System.Windows.Forms.GroupBox();
			this.tbRelationShip = new System.Windows.Forms.TextBox();
			this.label78 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.groupBox103 = new System.Windows.Forms.GroupBox();
			this.rbVisaPetition_yes = new System.Windows.Forms.RadioButton();
			this.rbVisaPetition_no = new System.Windows.Forms.RadioButton();
			this.groupBox33 = new System.Windows.Forms.GroupBox();
			this.label76 = new System.Windows.Forms.Label();
			this.groupBox102 = new System.Windows.Forms.GroupBox();
			this.rbVisaRevoked_yes = new System.Windows.Forms.RadioButton();
			this.rbVisaRevoked_no = new System.Windows.Forms.RadioButton();
			this.groupBox29 = new System.Windows.Forms.GroupBox();
			this.cbTypeVisaDenial = new System.Windows.Forms.ComboBox();
			this.label69 = new System.Windows.Forms.Label();
			this.tbWhereVisaDenial = new System.Windows.Forms.TextBox();
			this.label70 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.label72 = new System.Windows.Forms.Label();
			this.label73 = new System.Windows.Forms.Label();
			this.tbWhenVisaDenial_day = new System.Windows.Forms.TextBox();
			this.tbWhenVisaDenial_year = new System.Windows.Forms.TextBox();
			this.cbWhenVisaDenial_month = new System.Windows.Forms.ComboBox();
			this.label74 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.groupBox100 = new System.Windows.Forms.GroupBox();
			this.rbVisaDenial_yes = new System.Windows.Forms.RadioButton();
			this.rbVisaDenial_no = new System.Windows.Forms.RadioButton();
			this.pageLawInfo = new System.Windows.Forms.TabPage();
			this.groupBox36 = new System.Windows.Forms.GroupBox();
			this.label68 = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.label65 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.groupBox52 = new System.Windows.Forms.GroupBox();
			this.rbDisease_yes = new System.Windows.Forms.RadioButton();
			this.rbDisease_no = new System.Windows.Forms.RadioButton();
			this.groupBox51 = new System.Windows.Forms.GroupBox();
			this.rbCustody_yes = new System.Windows.Forms.RadioButton();
			this.rbCustody_no = new System.Windows.Forms.RadioButton();
			this.groupBox48 = new System.Windows.Forms.GroupBox();
			this.rbFroud_yes = new System.Windows.Forms.RadioButton();
			this.rbFroud_no = new System.Windows.Forms.RadioButton();
			this.label92 = new System.Windows.Forms.Label();
			this.label91 = new System.Windows.Forms.Label();
			this.groupBox47 = new System.Windows.Forms.GroupBox();
			this.rbArrested_yes = new System.Windows.Forms.RadioButton();
			this.rbArrested_no = new System.Windows.Forms.RadioButton();
			this.label90 = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.label88 = new System.Windows.Forms.Label();
			this.label87 = new System.Windows.Forms.Label();
			this.label86 = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.groupBox49 = new System.Windows.Forms.GroupBox();
			this.rbTerrorist_yes = new System.Windows.Forms.RadioButton();
			this.rbTerrorist_no = new System.Windows.Forms.RadioButton();
			this.groupBox50 = new System.Windows.Forms.GroupBox();
			this.rbDeported_yes = new System.Windows.Forms.RadioButton();
			this.rbDeported_no = new System.Windows.Forms.RadioButton();
			this.pagePreparerInfo = new System.Windows.Forms.TabPage();
			this.groupBox46 = new System.Windows.Forms.GroupBox();
			this.tb31Other = new System.Windows.Forms.TextBox();
			this.groupBox40 = new System.Windows.Forms.GroupBox();
			this.tb30Other = new System.Windows.Forms.TextBox();
			this.groupBox39 = new System.Windows.Forms.GroupBox();
			this.tb29Other = new System.Windows.Forms.TextBox();
			this.groupBox38 = new System.Windows.Forms.GroupBox();
			this.tbPreparerAddress = new System.Windows.Forms.TextBox();
			this.tbPreparerRelationship = new System.Windows.Forms.TextBox();
			this.tbPreparerName = new System.Windows.Forms.TextBox();
			this.label96 = new System.Windows.Forms.Label();
			this.label95 = new System.Windows.Forms.Label();
			this.label94 = new System.Windows.Forms.Label();
			this.groupBox37 = new System.Windows.Forms.GroupBox();
			this.label93 = new System.Windows.Forms.Label();
			this.groupBox55 = new System.Windows.Forms.GroupBox();
			this.rbPreparer_yes = new System.Windows.Forms.RadioButton();
			this.rbPreparer_no = new System.Windows.Forms.RadioButton();
			this.menuEditForm = new System.Windows.Forms.MainMenu();
			this.miFile = new System.Windows.Forms.MenuItem();
			this.miFileSave = new System.Windows.Forms.MenuItem();
			this.miFileImport = new System.Windows.Forms.MenuItem();
			this.miFileExport = new System.Windows.Forms.MenuItem();
			this.miSeparator = new System.Windows.Forms.MenuItem();
			this.miFileExit = new System.Windows.Forms.MenuItem();
			this.miTable = new System.Windows.Forms.MenuItem();
			this.miTableReset = new System.Windows.Forms.MenuItem();
			this.miTableValidate = new System.Windows.Forms.MenuItem();
			this.miTableSubmit = new System.Windows.Forms.MenuItem();
			this.miSetDefault = new System.Windows.Forms.MenuItem();
			this.miHelp = new System.Windows.Forms.MenuItem();
			this.miHelpContent = new System.Windows.Forms.MenuItem();
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.tbbSave = new System.Windows.Forms.ToolBarButton();
			this.tbbImport = new System.Windows.Forms.ToolBarButton();
			this.tbbExport = new System.Windows.Forms.ToolBarButton();
			this.tbbReset = new System.Windows.Forms.ToolBarButton();
			this.tbbValidate = new System.Windows.Forms.ToolBarButton();
			this.tbbSubmit = new System.Windows.Forms.ToolBarButton();
			this.tbbSetDefault = new System.Windows.Forms.ToolBarButton();
			this.tbbSetTooltips = new System.Windows.Forms.ToolBarButton();
			this.iconList = new System.Windows.Forms.ImageList(this.components);
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.panelMain = new System.Windows.Forms.StatusBarPanel();
			this.panelTableStatus = new System.Windows.Forms.StatusBarPanel();
			this.vScrollBar = new System.Windows.Forms.VScrollBar();
			this.tabControl.SuspendLayout();
			this.pagePersonalInfo.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.pagePersonalDetail.SuspendLayout();
			this.groupBox21.SuspendLayout();
			this.groupBox20.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox17.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.pageArrivalInfo.SuspendLayout();
			this.groupBox28.SuspendLayout();
			this.groupBox57.SuspendLayout();
			this.groupBox27.SuspendLayout();
			this.groupBox110.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.groupBox23.SuspendLayout();
			this.groupBox22.SuspendLayout();
			this.groupBox26.SuspendLayout();
			this.pageVisaHistory.SuspendLayout();
			this.groupBox35.SuspendLayout();
			this.groupBox45.SuspendLayout();
			this.groupBox44.SuspendLayout();
			this.groupBox43.SuspendLayout();
			this.groupBox42.SuspendLayout();
			this.groupBox41.SuspendLayout();
			this.groupBox31.SuspendLayout();
			this.groupBox101.SuspendLayout();
			this.groupBox30.SuspendLayout();
			this.groupBox104.SuspendLayout();
			this.groupBox32.SuspendLayout();
			this.groupBox34.SuspendLayout();
			this.groupBox103.SuspendLayout();
			this.groupBox33.SuspendLayout();
			this.groupBox102.SuspendLayout();
			this.groupBox29.SuspendLayout();
			this.groupBox100.SuspendLayout();
			this.pageLawInfo.SuspendLayout();
			this.groupBox36.SuspendLayout();
			this.groupBox52.SuspendLayout();
			this.groupBox51.SuspendLayout();
			this.groupBox48.SuspendLayout();
			this.groupBox47.SuspendLayout();
			this.groupBox49.SuspendLayout();
			this.groupBox50.SuspendLayout();
			this.pagePreparerInfo.SuspendLayout();
			this.groupBox46.SuspendLayout();
			this.groupBox40.SuspendLayout();
			this.groupBox39.SuspendLayout();
			this.groupBox38.SuspendLayout();
			this.groupBox37.SuspendLayout();
			this.groupBox55.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelTableStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 

			this.tabControl.Controls.Add(this.pagePersonalInfo);
			this.tabControl.Controls.Add(this.pagePersonalDetail);
			this.tabControl.Controls.Add(this.pageArrivalInfo);
			this.tabControl.Controls.Add(this.pageVisaHistory);
			this.tabControl.Controls.Add(this.pageLawInfo);
			this.tabControl.Controls.Add(this.pagePreparerInfo);
			this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(0, 56);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(672, 576);
			this.tabControl.TabIndex = 0;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// pagePersonalInfo
			// 
			this.pagePersonalInfo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.pagePersonalInfo.Controls.Add(this.groupBox8);
			this.pagePersonalInfo.Controls.Add(this.groupBox9);
			this.pagePersonalInfo.Controls.Add(this.groupBox12);
			this.pagePersonalInfo.Controls.Add(this.groupBox10);
			this.pagePersonalInfo.Controls.Add(this.groupBox7);
			this.pagePersonalInfo.Controls.Add(this.groupBox6);
			this.pagePersonalInfo.Controls.Add(this.groupBox5);
			this.pagePersonalInfo.Controls.Add(this.groupBox4);
			this.pagePersonalInfo.Controls.Add(this.groupBox3);
			this.pagePersonalInfo.Controls.Add(this.groupBox2);
			this.pagePersonalInfo.Controls.Add(this.groupBox1);
			this.pagePersonalInfo.Controls.Add(this.groupBox11);
			this.pagePersonalInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.pagePersonalInfo.ForeColor = System.Drawing.Color.Blue;
			this.pagePersonalInfo.Location = new System.Drawing.Point(4, 21);
			this.pagePersonalInfo.Name = "pagePersonalInfo";
			this.pagePersonalInfo.Size = new System.Drawing.Size(664, 551);
			this.pagePersonalInfo.TabIndex = 0;
			this.pagePersonalInfo.Text = "个人信息";
			this.pagePersonalInfo.Click += new System.EventHandler(this.pagePersonalInfo_Click);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label18);
			this.groupBox8.Controls.Add(this.label19);
			this.groupBox8.Controls.Add(this.label20);
			this.groupBox8.Controls.Add(this.tbDOB_day);
			this.groupBox8.Controls.Add(this.tbDOB_year);
			this.groupBox8.Controls.Add(this.cbDOB_month);
			this.groupBox8.ForeColor = System.Drawing.Color.Blue;
			this.groupBox8.Location = new System.Drawing.Point(232, 250);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(208, 94);
			this.groupBox8.TabIndex = 7;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "10.出生日期";
			this.groupBox8.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
            // 
            // label18
            // 
			this.label18.ForeColor = System.Drawing.Color.Blue;
			this.label18.Location = new System.Drawing.Point(16, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(16, 16);
			this.label18.TabIndex = 20;
			this.label18.Text = "日";
			// 
			// label19
			// 
			this.label19.ForeColor = System.Drawing.Color.Blue;
			this.label19.Location = new System.Drawing.Point(72, 24);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(16, 16);
			this.label19.TabIndex = 21;
			this.label19.Text = "月";
			// 
			// label20
			// 
			this.label20.ForeColor = System.Drawing.Color.Blue;
			this.label20.Location = new System.Drawing.Point(144, 24);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(16, 16);
			this.label20.TabIndex = 22;
			this.label20.Text = "年";
			// 
			// tbDOB_day
			// 
			this.tbDOB_day.ForeColor = System.Drawing.Color.Blue;
			this.tbDOB_day.Location = new System.Drawing.Point(8, 40);
			this.tbDOB_day.MaxLength = 2;
			this.tbDOB_day.Name = "tbDOB_day";
			this.tbDOB_day.Size = new System.Drawing.Size(24, 21);
			this.tbDOB_day.TabIndex = 0;
			this.tbDOB_day.Text = "";
			this.tbDOB_day.TextChanged += new System.EventHandler(this.TableContentChanged);
			this.tbDOB_day.Leave += new System.EventHandler(this.tbDOB_day_Leave);
			// 
			// tbDOB_year
			// 
			this.tbDOB_year.ForeColor = System.Drawing.Color.Blue;
			this.tbDOB_year.Location = new System.Drawing.Point(144, 40);
			this.tbDOB_year.MaxLength = 4;
			this.tbDOB_year.Name = "tbDOB_year";
			this.tbDOB_year.Size = new System.Drawing.Size(32, 21);
			this.tbDOB_year.TabIndex = 2;
			this.tbDOB_year.Text = "";
			this.tbDOB_year.TextChanged += new System.EventHandler(this.TableContentChanged);
			this.tbDOB_year.Leave += new System.EventHandler(this.tbDOB_year_Leave);
			// 
			// cbDOB_month
			// 
			this.cbDOB_month.ForeColor = System.Drawing.Color.Blue;
			this.cbDOB_month.Location = new System.Drawing.Point(40, 40);
			this.cbDOB_month.Name = "cbDOB_month";
			this.cbDOB_month.Size = new System.Drawing.Size(96, 20);
			this.cbDOB_month.TabIndex = 1;
			this.cbDOB_month.SelectedIndexChanged += new System.EventHandler(this.cbDOB_month_SelectedIndexChanged);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.cbPOBa);
			this.groupBox9.Controls.Add(this.tbPOBc);
			this.groupBox9.Controls.Add(this.tbPOBb);
			this.groupBox9.Controls.Add(this.label12);
			this.groupBox9.Controls.Add(this.label13);
			this.groupBox9.Controls.Add(this.label17);
			this.groupBox9.ForeColor = System.Drawing.Color.Blue;
			this.groupBox9.Location = new System.Drawing.Point(456, 250);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(192, 94);
			this.groupBox9.TabIndex = 8;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "11.出生地";
			this.groupBox9.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
            // 
            // cbPOBa
            // 
			this.cbPOBa.ForeColor = System.Drawing.Color.Blue;
			this.cbPOBa.Location = new System.Drawing.Point(72, 35);
			this.cbPOBa.Name = "cbPOBa";
			this.cbPOBa.Size = new System.Drawing.Size(100, 20);
			this.cbPOBa.TabIndex = 1;
			this.cbPOBa.SelectedIndexChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbPOBc
			// 
			this.tbPOBc.ForeColor = System.Drawing.Color.Blue;
			this.tbPOBc.Location = new System.Drawing.Point(72, 58);
			this.tbPOBc.MaxLength = 38;
			this.tbPOBc.Name = "tbPOBc";
			this.tbPOBc.TabIndex = 2;
			this.tbPOBc.Text = "";
			this.tbPOBc.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbPOBb
			// 
			this.tbPOBb.ForeColor = System.Drawing.Color.Blue;
			this.tbPOBb.Location = new System.Drawing.Point(72, 11);
			this.tbPOBb.MaxLength = 38;
			this.tbPOBb.Name = "tbPOBb";
			this.tbPOBb.TabIndex = 0;
			this.tbPOBb.Text = "";
			this.tbPOBb.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.Color.Blue;
			this.label12.Location = new System.Drawing.Point(16, 64);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(48, 15);
			this.label12.TabIndex = 2;
			this.label12.Text = "省/州";
			// 
			// label13
			// 
			this.label13.ForeColor = System.Drawing.Color.Blue;
			this.label13.Location = new System.Drawing.Point(16, 40);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(48, 15);
			this.label13.TabIndex = 1;
			this.label13.Text = "国家";
			// 
			// label17
			// 
			this.label17.ForeColor = System.Drawing.Color.Blue;
			this.label17.Location = new System.Drawing.Point(16, 17);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(48, 15);
			this.label17.TabIndex = 0;
			this.label17.Text = "城市";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.tbNatID);
			this.groupBox12.ForeColor = System.Drawing.Color.Blue;
			this.groupBox12.Location = new System.Drawing.Point(456, 367);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(192, 97);
			this.groupBox12.TabIndex = 11;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "14.身份证号码";
			this.groupBox12.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
            // 
            // tbNatID
            // 
			this.tbNatID.ForeColor = System.Drawing.Color.Blue;
			this.tbNatID.Location = new System.Drawing.Point(24, 32);
			this.tbNatID.MaxLength = 20;
			this.tbNatID.Name = "tbNatID";
			this.tbNatID.Size = new System.Drawing.Size(144, 21);
			this.tbNatID.TabIndex = 0;
			this.tbNatID.Text = "";
			this.tbNatID.TextChanged += new System.EventHandler(this.tbNatID_TextChanged);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.cbNationality);
			this.groupBox10.ForeColor = System.Drawing.Color.Blue;
			this.groupBox10.Location = new System.Drawing.Point(16, 367);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(208, 100);
			this.groupBox10.TabIndex = 9;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "12.国籍";
			this.groupBox10.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
            // 
            // cbNationality
            // 
			this.cbNationality.ForeColor = System.Drawing.Color.Blue;
			this.cbNationality.Location = new System.Drawing.Point(6, 40);
			this.cbNationality.Name = "cbNationality";
			this.cbNationality.Size = new System.Drawing.Size(178, 20);
			this.cbNationality.TabIndex = 0;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.tbOtherSurname);
			this.groupBox7.Controls.Add(this.tbOtherGivenName);
			this.groupBox7.Controls.Add(this.label10);
			this.groupBox7.Controls.Add(this.label11);
			this.groupBox7.ForeColor = System.Drawing.Color.Blue;
			this.groupBox7.Location = new System.Drawing.Point(16, 250);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(208, 94);
			this.groupBox7.TabIndex = 6;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "8/9. 曾用姓名";
			this.groupBox7.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
            // 
            // tbOtherSurname
            // 
			this.tbOtherSurname.ForeColor = System.Drawing.Color.Blue;
			this.tbOtherSurname.Location = new System.Drawing.Point(56, 19);
			this.tbOtherSurname.MaxLength = 33;
			this.tbOtherSurname.Name = "tbOtherSurname";
			this.tbOtherSurname.Size = new System.Drawing.Size(136, 21);
			this.tbOtherSurname.TabIndex = 0;
			this.tbOtherSurname.Text = "";
			this.tbOtherSurname.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbOtherGivenName
			// 
			this.tbOtherGivenName.ForeColor = System.Drawing.Color.Blue;
			this.tbOtherGivenName.Location = new System.Drawing.Point(56, 48);
			this.tbOtherGivenName.MaxLength = 33;
			this.tbOtherGivenName.Name = "tbOtherGivenName";
			this.tbOtherGivenName.Size = new System.Drawing.Size(136, 21);
			this.tbOtherGivenName.TabIndex = 1;
			this.tbOtherGivenName.Text = "";
			this.tbOtherGivenName.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.Blue;
			this.label10.Location = new System.Drawing.Point(8, 24);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 16);
			this.label10.TabIndex = 13;
			this.label10.Text = "曾用姓";
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.Color.Blue;
			this.label11.Location = new System.Drawing.Point(8, 56);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 16);
			this.label11.TabIndex = 18;
			this.label11.Text = "曾用名";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.tbSurname);
			this.groupBox6.Controls.Add(this.tbGivenName);
			this.groupBox6.ForeColor = System.Drawing.Color.Blue;
			this.groupBox6.Location = new System.Drawing.Point(456, 133);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(192, 99);
			this.groupBox6.TabIndex = 5;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "6/7. 姓名";
			this.groupBox6.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
            // 
            // label8
            // 
			this.label8.Location = new System.Drawing.Point(8, 21);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(32, 16);
			this.label8.TabIndex = 11;
			this.label8.Text = "姓";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 53);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(24, 16);
			this.label9.TabIndex = 12;
			this.label9.Text = "名";
			// 
			// tbSurname
			// 
			this.tbSurname.ForeColor = System.Drawing.Color.Blue;
			this.tbSurname.Location = new System.Drawing.Point(40, 16);
			this.tbSurname.MaxLength = 33;
			this.tbSurname.Name = "tbSurname";
			this.tbSurname.Size = new System.Drawing.Size(136, 21);
			this.tbSurname.TabIndex = 0;
			this.tbSurname.Text = "";
			this.tbSurname.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbGivenName
			// 
			this.tbGivenName.ForeColor = System.Drawing.Color.Blue;
			this.tbGivenName.Location = new System.Drawing.Point(40, 48);
			this.tbGivenName.MaxLength = 33;
			this.tbGivenName.Name = "tbGivenName";
			this.tbGivenName.Size = new System.Drawing.Size(136, 21);
			this.tbGivenName.TabIndex = 1;
			this.tbGivenName.Text = "";
			this.tbGivenName.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Controls.Add(this.tbPassportExpire_day);
			this.groupBox5.Controls.Add(this.tbPassportExpire_year);
			this.groupBox5.Controls.Add(this.cbPassportExpire_month);
			this.groupBox5.ForeColor = System.Drawing.Color.Blue;
			this.groupBox5.Location = new System.Drawing.Point(232, 133);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(208, 100);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "5.失效日期";
			this.groupBox5.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
            // 
            // label14
            // 
			this.label14.ForeColor = System.Drawing.Color.Blue;
			this.label14.Location = new System.Drawing.Point(8, 24);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(16, 16);
			this.label14.TabIndex = 20;
			this.label14.Text = "日";
			// 
			// label15
			// 
			this.label15.ForeColor = System.Drawing.Color.Blue;
			this.label15.Location = new System.Drawing.Point(64, 24);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(16, 16);
			this.label15.TabIndex = 21;
			this.label15.Text = "月";
			// 
			// label16
			// 
			this.label16.ForeColor = System.Drawing.Color.Blue;
			this.label16.Location = new System.Drawing.Point(144, 24);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(16, 16);
			this.label16.TabIndex = 22;
			this.label16.Text = "年";
			// 
			// tbPassportExpire_day
			// 
			this.tbPassportExpire_day.ForeColor = System.Drawing.Color.Blue;
			this.tbPassportExpire_day.Location = new System.Drawing.Point(8, 40);
			this.tbPassportExpire_day.MaxLength = 2;
			this.tbPassportExpire_day.Name = "tbPassportExpire_day";
			this.tbPassportExpire_day.Size = new System.Drawing.Size(24, 21);
			this.tbPassportExpire_day.TabIndex = 0;
			this.tbPassportExpire_day.Text = "";
			this.tbPassportExpire_day.TextChanged += new System.EventHandler(this.TableContentChanged);
			this.tbPassportExpire_day.Leave += new System.EventHandler(this.tbPassportExpire_day_Leave);
			// 
			// tbPassportExpire_year
			// 
			this.tbPassportExpire_year.ForeColor = System.Drawing.Color.Blue;
			this.tbPassportExpire_year.Location = new System.Drawing.Point(144, 40);
			this.tbPassportExpire_year.MaxLength = 4;
			this.tbPassportExpire_year.Name = "tbPassportExpire_year";
			this.tbPassportExpire_year.Size = new System.Drawing.Size(32, 21);
			this.tbPassportExpire_year.TabIndex = 2;
			this.tbPassportExpire_year.Text = "";
			this.tbPassportExpire_year.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// cbPassportExpire_month
			// 
			this.cbPassportExpire_month.ForeColor = System.Drawing.Color.Blue;
			this.cbPassportExpire_month.Location = new System.Drawing.Point(40, 40);
			this.cbPassportExpire_month.Name = "cbPassportExpire_month";
			this.cbPassportExpire_month.Size = new System.Drawing.Size(96, 20);
			this.cbPassportExpire_month.TabIndex = 1;
			this.cbPassportExpire_month.SelectedIndexChanged += new System.EventHandler(this.cbPassportExpire_month_SelectedIndexChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.tbPassportIssue_day);
			this.groupBox4.Controls.Add(this.cbPassportIssue_month);
			this.groupBox4.Controls.Add(this.tbPassportIssue_year);
			this.groupBox4.ForeColor = System.Drawing.Color.Blue;
			this.groupBox4.Location = new System.Drawing.Point(16, 133);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(208, 100);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "4.签发日期";
			this.groupBox4.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
            // 
            // label5
            // 
			this.label5.ForeColor = System.Drawing.Color.Blue;
			this.label5.Location = new System.Drawing.Point(8, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(16, 16);
			this.label5.TabIndex = 5;
			this.label5.Text = "日";
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(72, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(16, 16);
			this.label6.TabIndex = 9;
			this.label6.Text = "月";
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Blue;
			this.label7.Location = new System.Drawing.Point(144, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(16, 16);
			this.label7.TabIndex = 10;
			this.label7.Text = "年";
			// 
			// tbPassportIssue_day
			// 
			this.tbPassportIssue_day.ForeColor = System.Drawing.Color.Blue;
			this.tbPassportIssue_day.Location = new System.Drawing.Point(8, 40);
			this.tbPassportIssue_day.MaxLength = 2;
			this.tbPassportIssue_day.Name = "tbPassportIssue_day";
			this.tbPassportIssue_day.Size = new System.Drawing.Size(24, 21);
			this.tbPassportIssue_day.TabIndex = 0;
			this.tbPassportIssue_day.Text = "";
			this.tbPassportIssue_day.TextChanged += new System.EventHandler(this.TableContentChanged);
			this.tbPassportIssue_day.Leave += new System.EventHandler(this.tbPassportIssue_day_Leave);
			// 
			// cbPassportIssue_month
			// 
			this.cbPassportIssue_month.ForeColor = System.Drawing.Color.Blue;
			this.cbPassportIssue_month.Location = new System.Drawing.Point(40, 40);
			this.cbPassportIssue_month.Name = "cbPassportIssue_month";
			this.cbPassportIssue_month.Size = new System.Drawing.Size(96, 20);
			this.cbPassportIssue_month.TabIndex = 1;
			this.cbPassportIssue_month.SelectedIndexChanged += new System.EventHandler(this.cbPassportIssue_month_SelectedIndexChanged);

			this.tbPassportIssue_year.ForeColor = System.Drawing.Color.Blue;
			this.tbPassportIssue_year.Location = new System.Drawing.Point(144, 40);
			this.tbPassportIssue_year.MaxLength = 4;
			this.tbPassportIssue_year.Name = "tbPassportIssue_year";
			this.tbPassportIssue_year.Size = new System.Drawing.Size(32, 21);
			this.tbPassportIssue_year.TabIndex = 2;
			this.tbPassportIssue_year.Text = "";
			this.tbPassportIssue_year.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label97);
			this.groupBox3.Controls.Add(this.cbIssuingCountry);
			this.groupBox3.ForeColor = System.Drawing.Color.Blue;
			this.groupBox3.Location = new System.Drawing.Point(456, 16);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(192, 88);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "3.签发国家";
			this.groupBox3.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
            // 
            // label97
            // 
			this.label97.ForeColor = System.Drawing.Color.Blue;
			this.label97.Location = new System.Drawing.Point(24, 24);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(100, 16);
			this.label97.TabIndex = 7;
			this.label97.Text = "选择签发国家";
			// 
			// cbIssuingCountry
			// 
			this.cbIssuingCountry.ForeColor = System.Drawing.Color.Blue;
			this.cbIssuingCountry.Location = new System.Drawing.Point(16, 40);
			this.cbIssuingCountry.Name = "cbIssuingCountry";
			this.cbIssuingCountry.Size = new System.Drawing.Size(160, 20);
			this.cbIssuingCountry.TabIndex = 0;
			this.cbIssuingCountry.SelectedIndexChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cbPassportPlaceb);
			this.groupBox2.Controls.Add(this.tbPassportPlacec);
			this.groupBox2.Controls.Add(this.tbPassportPlacea);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.ForeColor = System.Drawing.Color.Blue;
			this.groupBox2.Location = new System.Drawing.Point(232, 16);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(208, 88);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "2.签发地";
			this.groupBox2.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
            // 
            // cbPassportPlaceb
            // 
			this.cbPassportPlaceb.ForeColor = System.Drawing.Color.Blue;
			this.cbPassportPlaceb.Location = new System.Drawing.Point(48, 40);
			this.cbPassportPlaceb.Name = "cbPassportPlaceb";
			this.cbPassportPlaceb.Size = new System.Drawing.Size(152, 20);
			this.cbPassportPlaceb.TabIndex = 1;
			this.cbPassportPlaceb.SelectedIndexChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbPassportPlacec
			// 
			this.tbPassportPlacec.ForeColor = System.Drawing.Color.Blue;
			this.tbPassportPlacec.Location = new System.Drawing.Point(48, 64);
			this.tbPassportPlacec.MaxLength = 25;
			this.tbPassportPlacec.Name = "tbPassportPlacec";
			this.tbPassportPlacec.Size = new System.Drawing.Size(152, 21);
			this.tbPassportPlacec.TabIndex = 2;
			this.tbPassportPlacec.Text = "";
			this.tbPassportPlacec.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbPassportPlacea
			// 
			this.tbPassportPlacea.ForeColor = System.Drawing.Color.Blue;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}

		/// <summary>
		/// The tab control and its six pages are public, so code outside this class can reach them.
		/// </summary>
		public System.Windows.Forms.TabControl tabControl;
		public System.Windows.Forms.TabPage pagePersonalInfo;
		public System.Windows.Forms.TabPage pagePersonalDetail;
		public System.Windows.Forms.TabPage pageArrivalInfo;
		public System.Windows.Forms.TabPage pageVisaHistory;
		public System.Windows.Forms.TabPage pageLawInfo;
		public System.Windows.Forms.TabPage pagePreparerInfo;
		private System.Windows.Forms.MainMenu menuEditForm;
		private System.Windows.Forms.MenuItem miFileExit;
		private System.Windows.Forms.MenuItem miFile;
		private System.Windows.Forms.MenuItem miFileSave;
		private System.Windows.Forms.MenuItem miFileExport;
		private System.Windows.Forms.MenuItem miTable;
		private System.Windows.Forms.MenuItem miTableReset;
		private System.Windows.Forms.MenuItem miFileImport;
		private System.Windows.Forms.MenuItem miTableValidate;
		private System.Windows.Forms.MenuItem miTableSubmit;
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ToolBarButton tbbImport;
		private System.Windows.Forms.ToolBarButton tbbExport;
		private System.Windows.Forms.ToolBarButton tbbValidate;
		private System.Windows.Forms.ToolBarButton tbbSubmit;
		private System.Windows.Forms.ToolBarButton tbbSave;
		private System.Windows.Forms.ToolBarButton tbbReset;
		private System.Windows.Forms.ToolBarButton tbbSetDefault;
		private System.Windows.Forms.MenuItem miSeparator;
		private System.Windows.Forms.ImageList iconList;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel panelMain;
		private System.Windows.Forms.MenuItem miHelp;
		private System.Windows.Forms.MenuItem miHelpContent;
		private StatusBarPanel panelTableStatus;
		private ToolBarButton tbbSetTooltips;
		private MenuItem miSetDefault;
		private VScrollBar vScrollBar;
		/// <summary>
		/// The ImageList is the only control created with this container.
		/// </summary>
		private IContainer components;
	}
}

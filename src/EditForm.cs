/*
 * Holds the state of an editing window for one RequestInfo record: a field for each input control,
 * the record itself exposed through FormData, the parent MainForm, and two flags. The constructor
 * builds the controls through InitializeComponent and only then stores the parent and the
 * open-or-create flag. FormData is a plain reference, so the form and whoever assigns it share the
 * same RequestInfo object, and neither side gets a copy. Dispose releases the components container
 * only during managed cleanup and then always hands over to the base Form.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WebFill
{
	public partial class EditForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Exposes the record this form edits; the getter and setter only pass the reference
		/// through, with no validation and no copying in either direction.
		/// </summary>
		public WebFill.RequestData.RequestInfo FormData
		{
			get{ return requestInfo; }
			// Any value is accepted, null included, and assigning only replaces the reference:
			// nothing here pushes the new record's values into the controls.
			set{ requestInfo = value; }
		}


		/// <summary>
		/// Stays null until FormData is assigned, so any code that reads it earlier must handle
		/// null.
		/// </summary>
		private WebFill.RequestData.RequestInfo requestInfo = null;

		/// <summary>
		/// Control fields follow a type prefix: tb for TextBox, cb for ComboBox, rb for
		/// RadioButton, plain labelN and groupBoxN for captions and frames; the numeric suffixes do
		/// not follow declaration order, as label14 comes right after label10.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbPassportNum;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// The passport place is spread over three controls with suffixes a, b and c, where b is a
		/// combo box and a and c are text boxes; code that reads or fills them must treat the
		/// middle one as a ComboBox.
		/// </summary>
		private System.Windows.Forms.TextBox tbPassportPlacea;
		private System.Windows.Forms.TextBox tbPassportPlacec;
		private System.Windows.Forms.ComboBox cbPassportPlaceb;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbIssuingCountry;
		/// <summary>
		/// Dates are split into three controls: a day TextBox, a month ComboBox and a year TextBox.
		/// Passport issue, for example, uses tbPassportIssue_day, cbPassportIssue_month and
		/// tbPassportIssue_year, so day and year come in as free text while the month comes from a
		/// combo box.
		/// </summary>
		private System.Windows.Forms.ComboBox cbPassportIssue_month;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox tbPassportIssue_year;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox tbPassportExpire_day;
		private System.Windows.Forms.TextBox tbPassportIssue_day;
		private System.Windows.Forms.ComboBox cbPassportExpire_month;
		private System.Windows.Forms.TextBox tbPassportExpire_year;
		/// <summary>
		/// Current names and other names each have a surname box and a given-name box.
		/// </summary>
		private System.Windows.Forms.TextBox tbSurname;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tbGivenName;
		private System.Windows.Forms.TextBox tbOtherSurname;
		private System.Windows.Forms.TextBox tbOtherGivenName;
		private System.Windows.Forms.GroupBox groupBox7;
		/// <summary>
		/// Place of birth follows the same a/b/c split as the passport place, but here a is the
		/// combo box and b and c are text boxes.
		/// </summary>
		private System.Windows.Forms.ComboBox cbPOBa;
		private System.Windows.Forms.TextBox tbPOBc;
		private System.Windows.Forms.TextBox tbPOBb;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox tbDOB_day;
		private System.Windows.Forms.TextBox tbDOB_year;
		private System.Windows.Forms.ComboBox cbDOB_month;
		private System.Windows.Forms.ComboBox cbNationality;
		/// <summary>
		/// Radio buttons only exclude each other within the same parent container, so each group
		/// such as the two gender buttons relies on where InitializeComponent places it.
		/// </summary>
		private System.Windows.Forms.RadioButton rbGender_male;
		private System.Windows.Forms.RadioButton rbGender_female;
		private System.Windows.Forms.TextBox tbNatID;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		/// <summary>
		/// Home address uses suffixes a to f; e is a ComboBox and the other five are TextBoxes.
		/// </summary>
		private System.Windows.Forms.TextBox tbHomeAddressa;
		private System.Windows.Forms.TextBox tbHomeAddressb;
		private System.Windows.Forms.TextBox tbHomeAddressc;
		private System.Windows.Forms.TextBox tbHomeAddressd;
		private System.Windows.Forms.TextBox tbHomeAddressf;
		private System.Windows.Forms.ComboBox cbHomeAddresse;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		/// <summary>
		/// Six phone text boxes: home, work and four others, with the others numbered as they
		/// stand.
		/// </summary>
		private System.Windows.Forms.TextBox tbPhoneHome;
		private System.Windows.Forms.TextBox tbPhoneOther4;
		private System.Windows.Forms.TextBox tbPhoneWork;
		private System.Windows.Forms.TextBox tbPhoneOther3;
		private System.Windows.Forms.TextBox tbPhoneOther;
		private System.Windows.Forms.TextBox tbPhoneOther2;
		private System.Windows.Forms.GroupBox groupBox15;
		/// <summary>
		/// Marital status is a group of five radio buttons, which at most one of can be checked
		/// when they share a container.
		/// </summary>
		private System.Windows.Forms.RadioButton rbMarritalStatus_married;
		private System.Windows.Forms.RadioButton rbMarritalStatus_single;
		private System.Windows.Forms.RadioButton rbMarritalStatus_widowed;
		private System.Windows.Forms.RadioButton rbMarritalStatus_divorced;
		private System.Windows.Forms.RadioButton rbMarritalStatus_separated;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.GroupBox groupBox17;
		private System.Windows.Forms.TextBox tbSpouse;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.ComboBox cbSpouseDOB_month;
		private System.Windows.Forms.GroupBox groupBox18;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox tbEmployer;
		private System.Windows.Forms.GroupBox groupBox19;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox tbOccupation;

		/// <summary>
		/// Spouse date of birth uses the usual day/month/year split, but its year box
		/// tbSpouseDOB_year is declared further down among the employer fields.
		/// </summary>
		private System.Windows.Forms.TextBox tbSpouseDOB_day;
		private System.Windows.Forms.GroupBox groupBox22;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		/// <summary>
		/// US address uses suffixes a to e, and unlike the home address all five are TextBoxes.
		/// </summary>
		private System.Windows.Forms.TextBox tbUSAddressa;
		private System.Windows.Forms.TextBox tbUSAddressb;
		private System.Windows.Forms.TextBox tbUSAddressc;
		private System.Windows.Forms.TextBox tbUSAddressd;
		private System.Windows.Forms.TextBox tbUSAddresse;
		private System.Windows.Forms.GroupBox groupBox23;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		/// <summary>
		/// A US contact has a name and three phone boxes: home, work and cell.
		/// </summary>
		private System.Windows.Forms.TextBox tbUSContactName;
		private System.Windows.Forms.TextBox tbUSContactHomePhone;
		private System.Windows.Forms.TextBox tbUSContactWorkPhone;
		private System.Windows.Forms.TextBox tbUSContactCellphone;
		private System.Windows.Forms.GroupBox groupBox24;
		private System.Windows.Forms.GroupBox groupBox25;
		private System.Windows.Forms.GroupBox groupBox26;
		private System.Windows.Forms.TextBox tbWhoWillPay;
		private System.Windows.Forms.TextBox tbHowLong;

		private System.Windows.Forms.TextBox tbTripPurpose;
		/// <summary>
		/// A prior visa denial is described by a yes/no radio pair plus a type combo box, a where
		/// text box and a when date in the usual three-control split.
		/// </summary>
		private System.Windows.Forms.ComboBox cbTypeVisaDenial;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.TextBox tbWhereVisaDenial;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.TextBox tbWhenVisaDenial_day;
		private System.Windows.Forms.TextBox tbWhenVisaDenial_year;
		private System.Windows.Forms.ComboBox cbWhenVisaDenial_month;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.RadioButton rbVisaDenial_yes;
		private System.Windows.Forms.RadioButton rbVisaDenial_no;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.RadioButton rbVisaRevoked_yes;
		private System.Windows.Forms.RadioButton rbVisaRevoked_no;
		private System.Windows.Forms.RadioButton rbVisaPetition_yes;
		private System.Windows.Forms.RadioButton rbVisaPetition_no;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.TextBox tbRelationShip;
		private System.Windows.Forms.Label label79;

		private System.Windows.Forms.GroupBox groupBox41;
		/// <summary>
		/// Each relative question uses the same four-part pattern: a yes/no radio pair, a selection
		/// combo box and a free-text box. For son/daughter and brother/sister, some of those
		/// controls (tbSonDaughterText, cbSelectBrotherSister) are declared further down next to
		/// mainForm.
		/// </summary>
		private System.Windows.Forms.RadioButton rbHusbandWife_yes;
		private System.Windows.Forms.RadioButton rbHusbandWife_no;
		private System.Windows.Forms.ComboBox cbSelectHusbandWife;
		private System.Windows.Forms.Label label80;

		private System.Windows.Forms.TextBox tbHusbandWifeText;
		private System.Windows.Forms.TextBox tbFatherMotherText;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.ComboBox cbSelectFatherMother;
		private System.Windows.Forms.GroupBox groupBox42;
		private System.Windows.Forms.RadioButton rbFatherMother_yes;
		private System.Windows.Forms.RadioButton rbFatherMother_no;
		private System.Windows.Forms.TextBox tbFianceFianceeText;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.ComboBox cbSelectFianceFiancee;
		private System.Windows.Forms.GroupBox groupBox43;
		private System.Windows.Forms.RadioButton rbFianceFiancee_yes;
		private System.Windows.Forms.RadioButton rbFianceFiancee_no;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.ComboBox cbSelectSonDaughter;
		private System.Windows.Forms.GroupBox groupBox44;
		private System.Windows.Forms.RadioButton rbSonDaughter_no;
		private System.Windows.Forms.RadioButton rbSonDaughter_yes;
		private System.Windows.Forms.TextBox tbBrotherSisterText;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.GroupBox groupBox45;
		private System.Windows.Forms.RadioButton rbBrotherSister_no;
		private System.Windows.Forms.RadioButton rbBrotherSister_yes;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.GroupBox groupBox47;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.GroupBox groupBox48;
		private System.Windows.Forms.GroupBox groupBox49;
		private System.Windows.Forms.GroupBox groupBox50;
		private System.Windows.Forms.GroupBox groupBox51;
		private System.Windows.Forms.GroupBox groupBox52;
		/// <summary>
		/// Each background question is a separate yes/no radio pair, and each pair needs its own
		/// container for the two answers to exclude each other without clearing the other
		/// questions.
		/// </summary>
		private System.Windows.Forms.RadioButton rbArrested_yes;
		private System.Windows.Forms.RadioButton rbArrested_no;
		private System.Windows.Forms.RadioButton rbFroud_yes;
		private System.Windows.Forms.RadioButton rbFroud_no;
		private System.Windows.Forms.RadioButton rbTerrorist_yes;
		private System.Windows.Forms.RadioButton rbTerrorist_no;
		private System.Windows.Forms.RadioButton rbDeported_yes;
		private System.Windows.Forms.RadioButton rbDeported_no;
		private System.Windows.Forms.RadioButton rbCustody_yes;
		private System.Windows.Forms.RadioButton rbCustody_no;
		private System.Windows.Forms.RadioButton rbDisease_yes;
		private System.Windows.Forms.RadioButton rbDisease_no;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.GroupBox groupBox55;
		/// <summary>
		/// A yes/no choice about a preparer comes with name, relationship and address text boxes
		/// for that preparer.
		/// </summary>
		private System.Windows.Forms.RadioButton rbPreparer_yes;
		private System.Windows.Forms.RadioButton rbPreparer_no;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.TextBox tbPreparerName;
		private System.Windows.Forms.TextBox tbPreparerRelationship;
		private System.Windows.Forms.TextBox tbPreparerAddress;
		private System.Windows.Forms.Label label97;
		private System.Windows.Forms.TextBox tbSpouseDOB_year;
		private System.Windows.Forms.TextBox tbEmployerAddress;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		/// <summary>
		/// Arrival date in the usual day/month/year split.
		/// </summary>
		private System.Windows.Forms.TextBox tbArrivalDate_day;
		private System.Windows.Forms.TextBox tbArrivalDate_year;
		private System.Windows.Forms.ComboBox cbArrivalDate_month;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox tbEmail;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label98;
		private System.Windows.Forms.Label label99;
		private System.Windows.Forms.GroupBox groupBox27;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label100;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.Label label102;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.Label label104;
		private System.Windows.Forms.Label label105;
		private System.Windows.Forms.Label label106;
		private System.Windows.Forms.Label label107;
		private System.Windows.Forms.Label label108;
		private System.Windows.Forms.Label label109;
		private System.Windows.Forms.Label label110;
		private System.Windows.Forms.GroupBox groupBox57;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label68;
		/// <summary>
		/// Earlier US visits, intent to work and school each pair a yes/no choice with detail
		/// boxes; the visit date again uses the day/month/year split.
		/// </summary>
		private System.Windows.Forms.RadioButton rbBeenInUS_yes;
		private System.Windows.Forms.RadioButton rbBeenInUS_no;
		private System.Windows.Forms.TextBox tbWhenBeenInUS_day;
		private System.Windows.Forms.ComboBox cbWhenBeenInUS_month;
		private System.Windows.Forms.TextBox tbWhenBeenInUS_year;
		private System.Windows.Forms.TextBox tbHowLongInUS;
		private System.Windows.Forms.RadioButton rbIntentToWork_yes;
		private System.Windows.Forms.RadioButton rbIntentToWork_no;
		private System.Windows.Forms.TextBox tbUSEmployeeText;
		private System.Windows.Forms.RadioButton rbSchool_yes;
		private System.Windows.Forms.RadioButton rbSchool_no;
		private System.Windows.Forms.TextBox tbShoolNameText;
		private System.Windows.Forms.TextBox tbTravelingWith;
		/// <summary>
		/// Previous visa details: class combo box, issue date in the three-control split, a where
		/// text box and a yes/no pair.
		/// </summary>
		private System.Windows.Forms.ComboBox cbPrevVisaClass;
		private System.Windows.Forms.TextBox tbPrevVisaDate_day;
		private System.Windows.Forms.ComboBox cbPrevVisaDate_month;
		private System.Windows.Forms.TextBox tbPrevVisaDate_year;
		private System.Windows.Forms.TextBox tbWhereVisaText;
		private System.Windows.Forms.RadioButton rbVisaIssuance_yes;
		private System.Windows.Forms.RadioButton rbVisaIssuance_no;


		/// <summary>
		/// Group boxes that frame the sections above; they hold no data of their own, but they set
		/// which radio buttons exclude each other.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox21;
		private System.Windows.Forms.GroupBox groupBox20;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.GroupBox groupBox31;
		private System.Windows.Forms.GroupBox groupBox101;
		private System.Windows.Forms.GroupBox groupBox30;
		private System.Windows.Forms.GroupBox groupBox104;
		private System.Windows.Forms.GroupBox groupBox32;
		private System.Windows.Forms.GroupBox groupBox35;
		private System.Windows.Forms.GroupBox groupBox34;
		private System.Windows.Forms.GroupBox groupBox103;
		private System.Windows.Forms.GroupBox groupBox33;
		private System.Windows.Forms.GroupBox groupBox102;
		private System.Windows.Forms.GroupBox groupBox29;
		private System.Windows.Forms.GroupBox groupBox100;
		private System.Windows.Forms.GroupBox groupBox36;
		private System.Windows.Forms.GroupBox groupBox38;
		private System.Windows.Forms.GroupBox groupBox37;
		private System.Windows.Forms.GroupBox groupBox28;
		private System.Windows.Forms.GroupBox groupBox110;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;



		/// <summary>
		/// The MainForm passed to the constructor; it is stored as given, null included.
		/// </summary>
		private MainForm mainForm = null;
		private System.Windows.Forms.TextBox tbSonDaughterText;
		private System.Windows.Forms.ComboBox cbSelectBrotherSister;

		/// <summary>
		/// Copied from the constructor argument of the same name.
		/// </summary>
		private bool openOrCreate = false;
		private bool dirty = false;
		private System.Windows.Forms.GroupBox groupBox39;
		private System.Windows.Forms.GroupBox groupBox40;
		private System.Windows.Forms.GroupBox groupBox46;
		/// <summary>
		/// Three free-text boxes whose numbers are kept exactly as named.
		/// </summary>
		private System.Windows.Forms.TextBox tb29Other;
		private System.Windows.Forms.TextBox tb30Other;
		private System.Windows.Forms.TextBox tb31Other;

		/// <summary>
		/// Builds the form for a parent window; the caller chooses the open-or-create flag, and the
		/// record arrives later through FormData.
		/// </summary>
		public EditForm(MainForm parent, bool openOrCreate)
		{
			// Must run first: until it does, the control fields are null and any access to them
			// would throw.
			InitializeComponent();
			mainForm = parent;
			// The this. prefix is needed because the parameter has the same name as the field;
			// without it the parameter would be assigned to itself and the field would stay false.
			this.openOrCreate = openOrCreate;
		}

		/// <summary>
		/// Standard Form disposal: disposing is true for an explicit Dispose call and false when
		/// run from the finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects may only be touched on the explicit path, because during
			// finalization they may already have been collected.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			// Always called, on both paths, so the base Form releases its window handle and child
			// controls.
			base.Dispose( disposing );
		}

	}
}

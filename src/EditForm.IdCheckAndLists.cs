/*
 * Cross-checks the national ID number typed into tbNatID against the gender radio button, the
 * birth year and day text boxes and the birth month combo box. ValidateID returns false at the
 * first mismatch and shows a Chinese message box for it. The same partial class also shifts the
 * tab control and status bar when the vertical scroll bar moves, and closes the form from the Exit
 * menu item. It holds static lookup tables that pair long display names with short codes by
 * position, for countries, visa classes and months.
 */
using System;
using System.Windows.Forms;
namespace WebFill
{
	/// <summary>
	/// Summary description for EditForm.
	/// </summary>
	public partial class EditForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Slices year, month, day and sex digit out of the ID by fixed positions and normalises
		/// them. It then checks, in order, sex parity, year, day and month against the form's
		/// controls. Only when every check passes does it return true; on any failure it returns
		/// false at once, and only the message for the first failure is shown.
		/// </summary>
		private bool ValidateID()
		{
			// Surrounding whitespace is removed before the length test, so " 123… " with 18 digits
			// inside still takes the 18-character branch.
			string w_idnum = tbNatID.Text.Trim();
			// These start empty and are filled only by one of the two length branches; the else
			// branch returns before they are read.
			string id_Year="";
			string id_Month="";
			string id_Day="";
			string id_Sex="";
			// 18-character layout: characters 6–9 hold a four-digit year, 10–11 the month, 12–13
			// the day and 16 the sex digit. For an ID whose characters 6–13 are "19850307", this
			// yields "1985", "03", "07".
			if (w_idnum.Length==18)
			{
				id_Year=w_idnum.Substring(6,4);
				id_Month=w_idnum.Substring(10,2);
				id_Day=w_idnum.Substring(12,2);
				id_Sex=w_idnum.Substring(16,1);
			}
			else if (w_idnum.Length==15)
			{
				// 15-character layout: the year is only two digits (characters 6–7), followed by
				// month 8–9, day 10–11, and the sex digit is the last character, 14.
				id_Year=w_idnum.Substring(6,2);
				id_Month=w_idnum.Substring(8,2);
				id_Day=w_idnum.Substring(10,2);
				id_Sex=w_idnum.Substring(14,1);
			}
			else
			{
				// The message says mainland Chinese ID numbers come in only 18 or 15 digits. Every
				// other length, including an empty box, is rejected here before any parsing.
				MessageBox.Show("中国大陆身份证的长度只有18位与15位两种");
				return false;
			}
			// Leading zeros are stripped so the ID parts can be compared as text with box values
			// however they are padded: "03" becomes "3" and "07" becomes "7". A part made only of
			// zeros, such as "00", becomes an empty string.
			id_Year=id_Year.TrimStart("0".ToCharArray());
			id_Month=id_Month.TrimStart("0".ToCharArray());
			id_Day=id_Day.TrimStart("0".ToCharArray());
			
			int year_int=0;
			try
			{
				// int.Parse throws on letters or on an empty string. Both cases land in the catch
				// and are reported as illegal characters in the year.
				year_int=int.Parse(id_Year);
			}
			catch(Exception)
			{
				MessageBox.Show("身份证中年份输入了非法字符");
				return false;
			}
			// Expands two-digit years: values 0–19 become 2000–2019 and 20–99 become 1900–1999,
			// while four-digit years pass unchanged. Examples: "05" trims to "5", giving 2005;
			// "85" gives 1985; "1985" stays 1985.
			if (year_int<20) year_int+=2000;
			else if(year_int<100) year_int+=1900;
			// Converted back to text so it can be compared with the year text box; the result
			// never carries leading zeros.
			id_Year=year_int.ToString();
			// The -1 is always replaced by the parse below, or the method returns from the catch.
			int id_Sex_int=-1;
			try
			{
				// The sex field is a single character, so this parses one digit; any non-digit
				// character makes it throw and report an illegal gender character.
				id_Sex_int=int.Parse(id_Sex);
			}
			catch(Exception)
			{
				MessageBox.Show("身份证中性别输入了非法字符");
				return false;
			}
			
			// Parity rule: an even digit means female. The female radio button's Checked state
			// must equal that parity, so digit 4 requires it to be checked and digit 7 requires it
			// to be unchecked. A match falls through the empty block; a mismatch reports that the
			// gender field disagrees.
			if (this.rbGender_female.Checked==(id_Sex_int%2==0))
			{}
			else
			{
				MessageBox.Show("身份证中性别字段不相符合");
				return false;
			}
			// Text comparison with the trimmed year box, so the box must hold the full four-digit
			// year: "1985" matches the ID year 1985, but "85" does not.
			if (id_Year!=this.tbDOB_year.Text.Trim())
			{
				MessageBox.Show("身份证中出生日期－年份字段不相符合");
				return false;
			}
			// Both sides have leading zeros stripped, so a day box holding "07" or "7" matches ID
			// day "07".
			if (id_Day!=this.tbDOB_day.Text.Trim().TrimStart("0".ToCharArray()))
			{
				MessageBox.Show("身份证中出生日期－日字段不相符合");
				return false;
			}
			int id_Month_int=-1;
			try
			{
				// Parsing the month happens only after the sex, year and day checks pass. An empty
				// month (from "00") or a non-digit makes it report an illegal month character.
				id_Month_int=int.Parse(id_Month);
			}
			catch(Exception)
			{
				MessageBox.Show("身份证中月份输入了非法字符");
				return false;
			}
			// The month number is compared directly with the combo's selected index, so index N
			// must mean month N. monthList has that layout, with "NO select" at 0 and January at
			// 1; an ID month of 3 needs index 3 (March) selected.
			if (id_Month_int!=this.cbDOB_month.SelectedIndex)
			{
				MessageBox.Show("身份证中出生日期－月份字段不相符合");
				return false;
			}
			// Reached only after sex, year, day and month have all agreed with the form.
			return true;
		}
		/// <summary>
		/// Scrolls the form content by hand, moving the tab control and status bar instead of using
		/// the form's own scrolling.
		/// </summary>
		private void vScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// The move is the change from the bar's current Value to NewValue; WinForms raises
			// Scroll while Value still holds the previous position. Example: Value 10 and NewValue
			// 30 move the control up by 20 pixels; scrolling back to 10 moves it down by 20.
			tabControl.Top-=e.NewValue-vScrollBar.Value;
			// The status bar is moved by the same delta so it keeps its position relative to the
			// tab control.
			statusBar.Top-=e.NewValue-vScrollBar.Value;
		}
		private void miFile_Click(object sender, System.EventArgs e)
		{
		}
		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		private void pagePersonalInfo_Click(object sender, System.EventArgs e)
		{
		}
		private void miFileExit_Click(object sender, System.EventArgs e)
		{
			// Closing the form ends the edit session from the File menu's exit item.
			this.Close();
		}
		private void pagePersonalDetail_Click(object sender, System.EventArgs e)
		{
		}
		private void pagePreparerInfo_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Display names of countries and other places, such as Mexican states and "AT SEA". Index
		/// 0 is the "NO select" placeholder, so real entries start at 1. Being static, the array is
		/// shared by every EditForm instance.
		/// </summary>
		private static string[] countryList = new string[] {
															   "NO select",
															   "AFGHANISTAN",
															   "AGUASCALIENTES",
															   "ALBANIA",
															   "ALGERIA",
															   "AMERICAN SAMOA",
															   "ANDORRA",
															   "ANGOLA",
															   "ANGUILLA",
															   "ANTIGUA AND BARBUDA",
															   "ARGENTINA",
															   "ARMENIA",
															   "ARUBA",
															   "AT SEA",
															   "AUSTRALIA",
															   "AUSTRIA",
															   "AZERBAIJAN",
															   "BAHRAIN",
															   "BAJA CALIFORNIA NORTE",
															   "BAJA CALIFORNIA SUR",
															   "BAKER ISLAND",
															   "BANGLADESH",
															   "BARBADOS",
															   "BELARUS",
															   "BELGIUM",
															   "BELIZE",
															   "BENIN",
															   "BERMUDA",
															   "BESSARABIA",
															   "BHUTAN",
															   "BOLIVIA",
															   "BOSNIA-HERZEGOVINA",
															   "BOTSWANA",
															   "BRAZIL",
															   "BRITISH INDIAN OCEAN TERRITORY",
															   "BRITISH VIRGIN ISLANDS",
															   "BRUNEI",
															   "BULGARIA",
															   "BURKINA FASO",
															   "BURMA",
															   "BURUNDI",
															   "CAMBODIA",
															   "CAMEROON",
															   "CAMPECHE",
															   "CANADA",
															   "CAPE VERDE",
															   "CAYMAN ISLANDS",
															   "CENTRAL AFRICAN REPUBLIC",
															   "CHAD",
															   "CHIAPAS",
															   "CHIHUAHUA",
															   "CHILE",
															   "CHINA - MAINLAND",
															   "CHRISTMAS ISLAND",
															   "COAHUILA",
															   "COCOS KEELING ISLANDS",
															   "COLIMA",
															   "COLOMBIA",
															   "COMOROS",
															   "CONGO (BRAZZAVILLE)",
															   "CONGO (KINSHASA)",
															   "COOK ISLANDS",
															   "COSTA RICA",
															   "COTE D`IVOIRE",
															   "CROATIA",
															   "CUBA",
															   "CYPRUS",
															   "CZECH REPUBLIC",
															   "DANZIG",
															   "DENMARK",
															   "DISTRITO FEDERAL",
															   "DJIBOUTI",
															   "DOMINICA",
															   "DOMINICAN REPUBLIC",
															   "DURANGO",
															   "EAST PRUSSIA",
															   "EAST TIMOR",
															   "ECUADOR",
															   "EGYPT",
															   "EL SALVADOR",
															   "EQUATORIAL GUINEA",
															   "ERITREA",
															   "ESTONIA",
															   "ETHIOPIA",
															   "FALKLAND ISLANDS",
															   "FAROE ISLANDS",
															   "FEDERATED STATES OF MICRONESIA",
															   "FIJI",
															   "FINLAND",
															   "FRANCE",
															   "FRENCH GUIANA",
															   "FRENCH POLYNESIA",
															   "FRENCH SOUTHERN & ANTARCTIC TERRITORIES",
															   "GABON",
															   "GAZA STRIP",
															   "GDANSK",
															   "GEORGIA",
															   "GERMANY",
															   "GHANA",
															   "GIBRALTAR",
															   "GREAT BRITAIN AND NORTHERN IRELAND",
															   "GREECE",
															   "GREENLAND",
															   "GRENADA",
															   "GUADELOUPE",
															   "GUAM",
															   "GUANAJUATO",
															   "GUATEMALA",
															   "GUERRERO",
															   "GUINEA",
															   "GUINEA - BISSAU",
															   "GUYANA",
															   "HAITI",
															   "HEARD AND MCDONALD ISLANDS",
															   "HIDALGO",
															   "HONDURAS",
															   "HONG KONG",
															   "HONG KONG S. A. R.",
															   "HOWLAND ISLAND",
															   "HUNGARY",
															   "ICELAND",
															   "IN THE AIR",
															   "INDIA",
															   "INDONESIA",
															   "IRAN",
															   "IRAQ",
															   "IRELAND",
															   "ISRAEL",
															   "ITALY",
															   "JALISCO",
															   "JAMAICA",
															   "JAPAN",
															   "JOHNSTON ATOLL",
															   "JORDAN",
															   "KAZAKHSTAN",
															   "KENYA",
															   "KIRIBATI",
															   "KUWAIT",
															   "KYRGYZSTAN",
															   "LAOS",
															   "LATVIA",
															   "LEBANON",
															   "LESOTHO",
															   "LIBERIA",
															   "LIBYA",
															   "LIECHTENSTEIN",
															   "LITHUANIA",
															   "LUXEMBOURG",
															   "MACAU",
															   "MACEDONIA, THE FORMER YUGOSLAV REPUBLIC",
															   "MADAGASCAR",
															   "MALAWI",
															   "MALAYSIA",
															   "MALDEN ISLAND",
															   "MALDIVES",
															   "MALI",
															   "MALTA",
															   "MARTINIQUE",
															   "MAURITANIA",
															   "MAURITIUS",
															   "MAYOTTE",
															   "MEXICO, STATE OF",
															   "MICHOACAN",
															   "MIDWAY ISLANDS",
															   "MOLDOVA",
															   "MONACO",
															   "MONGOLIA",
															   "MONTSERRAT",
															   "MORELOS",
															   "MOROCCO",
															   "MOZAMBIQUE",
															   "NAMIBIA",
															   "NAURU",
															   "NAYARIT",
															   "NEPAL",
															   "NETHERLANDS",
															   "NETHERLANDS ANTILLES",
															   "NEW CALEDONIA",
															   "NEW ZEALAND",
															   "NICARAGUA",
															   "NIGER",
															   "NIGERIA",
															   "NIUE",
															   "NO MARIANA ISLANDS (USA)",
															   "NORTHERN IRELAND",
															   "NORWAY",
															   "NUEVO LEON",
															   "OAXACA",
															   "OMAN",
															   "PAKISTAN",
															   "PALMYRA ATOLL",
															   "PANAMA",
															   "PAPUA NEW GUINEA",
															   "PARAGUAY",
															   "PEOPLES REPUBLIC OF KOREA - NORTH KOREA",
															   "PERU",
															   "PHILIPPINES",
															   "PITCAIRN ISLANDS",
															   "POLAND",
															   "PORTUGAL",
															   "PUEBLA",
															   "PUERTO RICO",
															   "QATAR",
															   "QUERETARO",
															   "QUINTANA ROO",
															   "REPUBLIC OF PALAU",
															   "REPUBLIC OF KOREA (SOUTH KOREA)",
															   "REPUBLIC OF THE MARSHALL ISLANDS",
															   "REUNION",
															   "ROMANIA",
															   "RUSSIA",
															   "RWANDA",
															   "SAMOA",
															   "SAN LUIS POTOSI",
															   "SAN MARINO",
															   "SAO TOME AND PRINCIPE",
															   "SAUDI ARABIA",
															   "SENEGAL",
															   "SERBIA AND MONTENEGRO",
															   "SEYCHELLES",
															   "SIERRA LEONE",
															   "SINALOA",
															   "SINGAPORE",
															   "SLOVAKIA",
															   "SLOVENIA",
															   "SOLOMON ISLANDS",
															   "SOMALIA",
															   "SONORA",
															   "SOUTH AFRICA",
															   "SPAIN",
															   "SRI LANKA",
															   "ST MARTIN",
															   "ST. HELENA",
															   "ST. KITTS AND NEVIS",
															   "ST. LUCIA",
															   "ST. PIERRE & MIQUELON",
															   "ST. VINCENT AND THE GRENADINES",
															   "SUDAN",
															   "SURINAME",
															   "SWAZILAND",
															   "SWEDEN",
															   "SWITZERLAND",
															   "SYRIA",
															   "TABASCO",
															   "TAIWAN",
															   "TAJIKISTAN",
															   "TAMAULIPAS",
															   "TANZANIA",
															   "THAILAND",
															   "THE BAHAMAS",
															   "THE GAMBIA",
															   "TLAXCALA",
															   "TOGO",
															   "TOKELAU",
															   "TONGA",
															   "TRINIDAD AND TOBAGO",
															   "TUNISIA",
															   "TURKEY",
															   "TURKMENISTAN",
															   "TURKS AND CAICOS ISLANDS",
															   "TUVALU",
															   "UGANDA",
															   "UKRAINE",
															   "UNITED ARAB EMIRATES",
															   "UNITED STATES OF AMERICA",
															   "URUGUAY",
															   "UZBEKISTAN",
															   "VANUATU",
															   "VATICAN CITY",
															   "VENEZUELA",
															   "VERACRUZ",
															   "VIETNAM",
															   "VIRGIN ISLANDS (U.S.)",
															   "WAKE ISLAND",
															   "WALLIS AND FUTUNA ISLANDS",
															   "WEST BANK",
															   "WESTERN SAHARA",
															   "YEMEN",
															   "YUCATAN",
															   "ZACATECAS",
															   "ZAMBIA",
															   "ZIMBABWE"
														   };
		/// <summary>
		/// Short codes read in parallel with countryList but without its "NO select" entry, so the
		/// code for countryList[i] sits at index i - 1: "AFGHANISTAN" at 1 pairs with "AFGH" at 0,
		/// and "ZIMBABWE" pairs with "ZIMB".
		/// </summary>
		private static string[] shortCountryList = new string[] {
																	"AFGH",
																	"AGS",
																	"ALB",
																	"ALGR",
																	"ASMO",
																	"ANDO",
																	"ANGL",
																	"ANGU",
																	"ANTI",
																	"ARG",
																	"ARM",
																	"ARB",
																	"XAS",
																	"ASTL",
																	"AUST",
																	"AZR",
																	"BAHR",
																	"BC",
																	"BCSR",
																	"XBK",
																	"BANG",
																	"BRDO",
																	"BYS",
																	"BELG",
																	"BLZ",
																	"BENN",
																	"BERM",
																	"XBE",
																	"BHU",
																	"BOL",
																	"BIH",
																	"BOT",
																	"BRZL",
																	"IOT",
																	"BRVI",
																	"BRNI",
																	"BULG",
																	"BURK",
																	"BURM",
																	"BRND",
																	"CBDA",
																	"CMRN",
																	"CAMP",
																	"CAN",
																	"CAVI",
																	"CAYI",
																	"CAFR",
																	"CHAD",
																	"CHIS",
																	"CHIH",
																	"CHIL",
																	"CHIN",
																	"CHRI",
																	"COAH",
																	"COCI",
																	"COLI",
																	"COL",
																	"COMO",
																	"CONB",
																	"COD",
																	"CKIS",
																	"CSTR",
																	"IVCO",
																	"HRV",
																	"CUBA",
																	"CYPR",
																	"CZEC",
																	"XDN",
																	"DEN",
																	"DF",
																	"DJI",
																	"DOMN",
																	"DOMR",
																	"DGO",
																	"XEP",
																	"TMOR",
																	"ECUA",
																	"EGYP",
																	"ELSL",
																	"EGN",
																	"ERI",
																	"EST",
																	"ETH",
																	"FKLI",
																	"FAER",
																	"FSM",
																	"FIJI",
																	"FIN",
																	"FRAN",
																	"FRGN",
																	"FPOL",
																	"FSAT",
																	"GABN",
																	"XGZ",
																	"XGD",
																	"GRZ",
																	"GER",
																	"GHAN",
																	"GIB",
																	"GRBR",
																	"GRC",
																	"GRLD",
																	"GREN",
																	"GUAD",
																	"GUAM",
																	"GTO",
																	"GUAT",
																	"GRO",
																	"GNEA",
																	"GUIB",
																	"GUY",
																	"HAT",
																	"XHM",
																	"HGO",
																	"HOND",
																	"HOKO",
																	"HNK",
																	"XHI",
																	"HUNG",
																	"ICLD",
																	"XIR",
																	"IND",
																	"IDSA",
																	"IRAN",
																	"IRAQ",
																	"IRE",
																	"ISRL",
																	"ITLY",
																	"JAL",
																	"JAM",
																	"JPN",
																	"XJA",
																	"JORD",
																	"KAZ",
																	"KENY",
																	"KIRI",
																	"KUWT",
																	"KGZ",
																	"LAOS",
																	"LATV",
																	"LEBN",
																	"LES",
																	"LIBR",
																	"LBYA",
																	"LCHT",
																	"LITH",
																	"LXM",
																	"MAC",
																	"MKD",
																	"MADG",
																	"MALW",
																	"MLAS",
																	"MLDI",
																	"MLDV",
																	"MALI",
																	"MLTA",
																	"MART",
																	"MAUR",
																	"MRTS",
																	"XYO",
																	"MXCO",
																	"MCH",
																	"MDWI",
																	"MLD",
																	"MON",
																	"MONG",
																	"MONT",
																	"MOR",
																	"MORO",
																	"MOZ",
																	"NAMB",
																	"NAU",
																	"NAY",
																	"NEP",
																	"NETH",
																	"NETA",
																	"NCAL",
																	"NZLD",
																	"NIC",
																	"NIR",
																	"NRA",
																	"NIUE",
																	"MNP",
																	"NIRE",
																	"NORW",
																	"NL",
																	"OAX",
																	"OMAN",
																	"PKST",
																	"PLMR",
																	"PAN",
																	"PNG",
																	"PARA",
																	"PRK",
																	"PERU",
																	"PHIL",
																	"PITC",
																	"POL",
																	"PORT",
																	"PUE",
																	"PR",
																	"QTAR",
																	"QRO",
																	"QROO",
																	"PALA",
																	"KOR",
																	"RMI",
																	"REUN",
																	"ROM",
																	"RUS",
																	"RWND",
																	"WSAM",
																	"SLP",
																	"SMAR",
																	"STPR",
																	"SARB",
																	"SENG",
																	"SRM",
																	"SEYC",
																	"SLEO",
																	"SIN",
																	"SING",
																	"SVK",
																	"SVN",
																	"SLMN",
																	"SOMA",
																	"SON",
																	"SAFR",
																	"SPN",
																	"SRL",
																	"XSM",
																	"SHEL",
																	"STCN",
																	"SLCA",
																	"SPMI",
																	"STVN",
																	"SUDA",
																	"SURM",
																	"SZLD",
																	"SWDN",
																	"SWTZ",
																	"SYR",
																	"TAB",
																	"TWAN",
																	"TJK",
																	"TAMP",
																	"TAZN",
																	"THAI",
																	"BAMA",
																	"GAM",
																	"TLAX",
																	"TOGO",
																	"XTK",
																	"TONG",
																	"TRIN",
																	"TNSA",
																	"TRKY",
																	"TKM",
																	"TCIS",
																	"TUV",
																	"UGAN",
																	"UKR",
																	"UAE",
																	"USA",
																	"URU",
																	"UZB",
																	"VANU",
																	"VAT",
																	"VENZ",
																	"VER",
																	"VTNM",
																	"VI",
																	"WKI",
																	"WAFT",
																	"XWB",
																	"SSAH",
																	"YEM",
																	"YUC",
																	"ZAC",
																	"ZAMB",
																	"ZIMB"
																};
		/// <summary>
		/// Visa class display texts, each written as the short code, " - ", then a description.
		/// Index 0 is the "NO select" placeholder.
		/// </summary>
		private static string[] visaClassList = new string[] {
																 "NO select",
																 "A1 - AMBASSADOR, DIPLOMAT OR CONOFF AND IMMED FAMILY",
																 "A2 - OTHER FOREIGN GOVT OFFICIAL AND IMMEDIATE FAMILY",
																 "A3 - PERSONAL EMPLOYEE OF A1/ A2 AND IMMEDIATE FAMILY",
																 "B1 - VISITOR FOR BUSINESS",
																 "B1/B2 - VISITOR FOR BUSINESS AND PLEASURE",
																 "B2 - VISITOR FOR PLEASURE",
																 "BBBCC - B-1/ B-2/ BCC COMBINATION VISA MEX",
																 "C1 - ALIEN IN TRANSIT",
																 "C1/D - ALIEN CREWMEMBER IN TRANSIT",
																 "C2 - ALIEN IN TRANSIT - UNITED NATIONS",
																 "C3 - TRANSIT - FOREIGN OFFICIAL/FAMILY",
																 "D - CREW MEMBER ( SHIP OR AIRCRAFT CREW)",
																 "DCREW - CREWLIST VISA",
																 "E1 - TREATY TRADER, SPOUSE, CHILDREN",
																 "E2 - TREATY INVESTOR, SPOUSE, CHILDREN",
																 "F1 - STUDENT (ACADEMIC OR LANGUAGE)",
																 "F2 - SPOUSE/ CHILD OF F-1",
																 "F3 - BORDER COMMUTER STUDENT",
																 "G1 - PERM REPRESENTATIVE TO INTL ORG AND IMMED FAMILY",
																 "G2 - TEMP REPRESENTATIVE TO INTL ORG AND IMMED FAMILY",
																 "G3 - REP NONREC/MEMBER GOVT TO INTL ORG & IMMED FAMILY",
																 "G4 - EMPLOYEE OF INTL ORG AND IMMEDIATE FAMILY",
																 "G5 - PERSONAL EMPLOYEE OF G-1/2/3/4 & IMMEDIATE FAMILY",
																 "H1B - TEMP WKER DISTINGUISHED  MERIT ( OTHER THAN NURSE)",
																 "H1B1 - FREE TRADE AGREEMENT NONIMMIGRANT PROFESSIONALS",
																 "H1C - SHORTAGE AREA NURSE",
																 "H2A - TEMPORARY AGRICULTURAL WORKER",
																 "H2B - NON-AGRICULTURAL TEMPORARY WORKER",
																 "H3 - TRAINEE",
																 "H4 - SPOUSE/ CHILD OF H1 B/1 C/2 A/2 B/3",
																 "I - FOREIGN INFO MEDIA AND SPOUSE AND CHILDREN",
																 "J1 - EXCHANGE VISITOR",
																 "J2 - SPOUSE/ CHILD OF J-1",
																 "K1 - FIANCE OR FIANCEE OF U. S. CITIZEN",
																 "K2 - CHILD OF K-1",
																 "K3 - SPOUSE OF U S CITIZEN",
																 "K4 - CHILD OF K-3",
																 "L1 - INTRA-COMPANY TRANSFEREE(EXEC, MGR)",
																 "L2 - SPOUSE/ CHILD OF L-1",
																 "M1 - VOCATIONAL/TECHNICAL STUDENT",
																 "M2 - SPOUSE/ CHILD OF M-1",
																 "M3 - BORDER COMMUTER VOCATIONAL STUDENT",
																 "N8 - PARENT OF SK3 INTL ORGANIZATION SPECIAL IMMIGRANT",
																 "N9 - CHILD OF N-8 OR OF SK1, SK2 OR SK4  SPEC IMMIGRANT",
																 "NATO1 - NATO1",
																 "NATO2 - NATO2",
																 "NATO3 - NATO3",
																 "NATO4 - NATO4",
																 "NATO5 - NATO5",
																 "NATO6 - NATO6",
																 "NATO7 - PERSONAL EMPLOYEE OF NATO-1/6",
																 "O1 - ALIEN OF EXTRAORDINARY ABILITY",
																 "O2 - ALIEN ACCOMPANYING O-1 ALIEN",
																 "O3 - SPOUSE/ CHILD OF O-1 OR O-2 ALIEN",
																 "P1 - ATHLETE OR ENTERTAINMENT GROUP - SPECIFIC EVENT",
																 "P2 - ARTIST - RECIPROCAL EXCHANGE",
																 "P3 - CULTURALLY UNIQUE ARTIST",
																 "P4 - SPOUSE/ CHILD OF P-1, P-2, OR P-3",
																 "Q1 - INTERNATIONAL CULTURAL EXCHANGE",
																 "Q2 - IRISH PEACE PROCESS TRAINEE( DUBLIN/ BELFAST ONLY)",
																 "Q3 - SPOUSE/ CHILD OF Q-2 ( DUBLIN/ BELFAST ONLY)",
																 "R1 - ALIEN IN RELIGIOUS OCCUPATION",
																 "R2 - SPOUSE/ CHILD OF R-1 ALIEN",
																 "S5 - ALIEN PROVIDING CRIMINAL INFORMATION",
																 "S6 - ALIEN PROVIDING TERRORISM INFORMATION",
																 "S7 - SPOUSE/ SON/DAUGHTER OR PARENT  OF S-5 OR S-6",
																 "T1 - VICTIM OF HUMAN TRAFFICKING",
																 "T2 - SPOUSE OF T1",
																 "T3 - CHILD OF T1",
																 "TD - N A F T A  DERIVATIVE ( SPOUSE/ CHILD OF TN)",
																 "TN - N A F T A  PROFESSIONAL",
																 "V1 - SPOUSE OF L P R  -  L I F E ACT VISA",
																 "V2 - CHILD OF L P R  -  CHILD PRINCIPA L - LIFE ACT",
																 "V3 - DERIVATIVE CHILD OF V1 OR V2"
															 };
		/// <summary>
		/// Visa codes in the same order as visaClassList minus its placeholder, so visaClassList[i]
		/// pairs with index i - 1 here; "A1 - AMBASSADOR…" at 1 pairs with "A1" at 0.
		/// </summary>
		private static string[] shortVisaClassList = new string[] {
																	  "A1",
																	  "A2",
																	  "A3",
																	  "B1",
																	  "B1/B2",
																	  "B2",
																	  "BBBCC",
																	  "C1",
																	  "C1/D",
																	  "C2",
																	  "C3",
																	  "D",
																	  "DCREW",
																	  "E1",
																	  "E2",
																	  "F1",
																	  "F2",
																	  "F3",
																	  "G1",
																	  "G2",
																	  "G3",
																	  "G4",
																	  "G5",
																	  "H1B",
																	  "H1B1",
																	  "H1C",
																	  "H2A",
																	  "H2B",
																	  "H3",
																	  "H4",
																	  "I",
																	  "J1",
																	  "J2",
																	  "K1",
																	  "K2",
																	  "K3",
																	  "K4",
																	  "L1",
																	  "L2",
																	  "M1",
																	  "M2",
																	  "M3",
																	  "N8",
																	  "N9",
																	  "NATO1",
																	  "NATO2",
																	  "NATO3",
																	  "NATO4",
																	  "NATO5",
																	  "NATO6",
																	  "NATO7",
																	  "O1",
																	  "O2",
																	  "O3",
																	  "P1",
																	  "P2",
																	  "P3",
																	  "P4",
																	  "Q1",
																	  "Q2",
																	  "Q3",
																	  "R1",
																	  "R2",
																	  "S5",
																	  "S6",
																	  "S7",
																	  "T1",
																	  "T2",
																	  "T3",
																	  "TD",
																	  "TN",
																	  "V1",
																	  "V2",
																	  "V3"
																  };
		/// <summary>
		/// Month names with "NO select" at 0, so each month's index equals its calendar number
		/// (January 1, December 12). ValidateID relies on this when comparing the combo's
		/// SelectedIndex with the ID's month.
		/// </summary>
		private static string[] monthList = new string[] {
															 "NO select",
															 "January",
															 "February",
															 "March",
															 "April",
															 "May",
															 "June",
															 "July",
															 "August",
															 "September",
															 "October",
															 "November",
															 "December"
														 };
		/// <summary>
		/// Three-letter month abbreviations without a placeholder, so the abbreviation for month
		/// number N is at index N - 1: "Mar" for 3 is at index 2.
		/// </summary>
		private static string[] shortMonthList = new string[] {
																  "Jan",
																  "Feb",
																  "Mar",
																  "Apr",
																  "May",
																  "Jun",
																  "Jul",
																  "Aug",
																  "Sep",
																  "Oct",
																  "Nov",
																  "Dec"
															  };
	}
}

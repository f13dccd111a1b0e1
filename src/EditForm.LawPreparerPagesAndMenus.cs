/*
 * Builds the law-question and preparer pages, menus, toolbar and status bar, then resumes layout.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WebFill
{
	public partial class EditForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every yes/no radio pair here starts with "no" checked.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EditForm));
			this.groupBox103.Controls.Add(this.rbVisaPetition_yes);
			this.groupBox103.Controls.Add(this.rbVisaPetition_no);
			this.groupBox103.Location = new System.Drawing.Point(152, 16);
			this.groupBox103.Name = "groupBox103";
			this.groupBox103.Size = new System.Drawing.Size(88, 40);
			this.groupBox103.TabIndex = 0;
			this.groupBox103.TabStop = false;
			// 
			// rbVisaPetition_yes
			// 
			this.rbVisaPetition_yes.Location = new System.Drawing.Point(8, 8);
			this.rbVisaPetition_yes.Name = "rbVisaPetition_yes";
			this.rbVisaPetition_yes.Size = new System.Drawing.Size(32, 24);
			this.rbVisaPetition_yes.TabIndex = 0;
			this.rbVisaPetition_yes.Text = "是";
			// 
			// rbVisaPetition_no
			// 
			this.rbVisaPetition_no.Checked = true;
			this.rbVisaPetition_no.Location = new System.Drawing.Point(48, 8);
			this.rbVisaPetition_no.Name = "rbVisaPetition_no";
			this.rbVisaPetition_no.Size = new System.Drawing.Size(32, 24);
			this.rbVisaPetition_no.TabIndex = 1;
			this.rbVisaPetition_no.TabStop = true;
			this.rbVisaPetition_no.Text = "否";
			this.rbVisaPetition_no.CheckedChanged += new System.EventHandler(this.rbVisaPetition_no_CheckedChanged);
			// 
			// groupBox33
			// 
			this.groupBox33.Controls.Add(this.label76);
			this.groupBox33.Controls.Add(this.groupBox102);
			this.groupBox33.ForeColor = System.Drawing.Color.Blue;
			this.groupBox33.Location = new System.Drawing.Point(8, 312);
			this.groupBox33.Name = "groupBox33";
			this.groupBox33.Size = new System.Drawing.Size(248, 72);
			this.groupBox33.TabIndex = 4;
			this.groupBox33.TabStop = false;
			this.groupBox33.Text = "35. 签证吊销历史";
			this.groupBox33.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// label76
			// 
			this.label76.Location = new System.Drawing.Point(8, 24);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(120, 30);
			this.label76.TabIndex = 37;
			this.label76.Text = "您的美国签证是否被吊销过？";
			// 
			// groupBox102
			// 
			this.groupBox102.Controls.Add(this.rbVisaRevoked_yes);
			this.groupBox102.Controls.Add(this.rbVisaRevoked_no);
			this.groupBox102.Location = new System.Drawing.Point(152, 24);
			this.groupBox102.Name = "groupBox102";
			this.groupBox102.Size = new System.Drawing.Size(88, 40);
			this.groupBox102.TabIndex = 38;
			this.groupBox102.TabStop = false;
			// 
			// rbVisaRevoked_yes
			// 
			this.rbVisaRevoked_yes.Location = new System.Drawing.Point(8, 8);
			this.rbVisaRevoked_yes.Name = "rbVisaRevoked_yes";
			this.rbVisaRevoked_yes.Size = new System.Drawing.Size(32, 24);
			this.rbVisaRevoked_yes.TabIndex = 0;
			this.rbVisaRevoked_yes.Text = "是";
			this.rbVisaRevoked_yes.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// rbVisaRevoked_no
			// 
			this.rbVisaRevoked_no.Checked = true;
			this.rbVisaRevoked_no.Location = new System.Drawing.Point(48, 8);
			this.rbVisaRevoked_no.Name = "rbVisaRevoked_no";
			this.rbVisaRevoked_no.Size = new System.Drawing.Size(32, 24);
			this.rbVisaRevoked_no.TabIndex = 1;
			this.rbVisaRevoked_no.TabStop = true;
			this.rbVisaRevoked_no.Text = "否";
			this.rbVisaRevoked_no.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.cbTypeVisaDenial);
			this.groupBox29.Controls.Add(this.label69);
			this.groupBox29.Controls.Add(this.tbWhereVisaDenial);
			this.groupBox29.Controls.Add(this.label70);
			this.groupBox29.Controls.Add(this.label71);
			this.groupBox29.Controls.Add(this.label72);
			this.groupBox29.Controls.Add(this.label73);
			this.groupBox29.Controls.Add(this.tbWhenVisaDenial_day);
			this.groupBox29.Controls.Add(this.tbWhenVisaDenial_year);
			this.groupBox29.Controls.Add(this.cbWhenVisaDenial_month);
			this.groupBox29.Controls.Add(this.label74);
			this.groupBox29.Controls.Add(this.label75);
			this.groupBox29.Controls.Add(this.groupBox100);
			this.groupBox29.ForeColor = System.Drawing.Color.Blue;
			this.groupBox29.Location = new System.Drawing.Point(8, 8);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(248, 144);
			this.groupBox29.TabIndex = 0;
			this.groupBox29.TabStop = false;
			this.groupBox29.Text = "31.签证被拒历史";
			this.groupBox29.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// cbTypeVisaDenial
			// 
			this.cbTypeVisaDenial.ForeColor = System.Drawing.Color.Blue;
			this.cbTypeVisaDenial.Location = new System.Drawing.Point(72, 112);
			this.cbTypeVisaDenial.Name = "cbTypeVisaDenial";
			this.cbTypeVisaDenial.Size = new System.Drawing.Size(168, 20);
			this.cbTypeVisaDenial.TabIndex = 5;
			// 
			// label69
			// 
			this.label69.ForeColor = System.Drawing.Color.Blue;
			this.label69.Location = new System.Drawing.Point(8, 116);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(56, 16);
			this.label69.TabIndex = 46;
			this.label69.Text = "签证类型";
			// 
			// tbWhereVisaDenial
			// 
			this.tbWhereVisaDenial.ForeColor = System.Drawing.Color.Blue;
			this.tbWhereVisaDenial.Location = new System.Drawing.Point(72, 88);
			this.tbWhereVisaDenial.MaxLength = 30;
			this.tbWhereVisaDenial.Name = "tbWhereVisaDenial";
			this.tbWhereVisaDenial.Size = new System.Drawing.Size(168, 21);
			this.tbWhereVisaDenial.TabIndex = 4;
			this.tbWhereVisaDenial.Text = "";
			this.tbWhereVisaDenial.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label70
			// 
			this.label70.ForeColor = System.Drawing.Color.Blue;
			this.label70.Location = new System.Drawing.Point(8, 93);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(48, 16);
			this.label70.TabIndex = 44;
			this.label70.Text = "哪儿？";
			// 
			// label71
			// 
			this.label71.ForeColor = System.Drawing.Color.Blue;
			this.label71.Location = new System.Drawing.Point(80, 48);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(40, 16);
			this.label71.TabIndex = 41;
			this.label71.Text = "日";
			// 
			// label72
			// 
			this.label72.ForeColor = System.Drawing.Color.Blue;
			this.label72.Location = new System.Drawing.Point(128, 48);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(56, 16);
			this.label72.TabIndex = 42;
			this.label72.Text = "月";
			// 
			// label73
			// 
			this.label73.ForeColor = System.Drawing.Color.Blue;
			this.label73.Location = new System.Drawing.Point(192, 48);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(48, 16);
			this.label73.TabIndex = 43;
			this.label73.Text = "年";
			// 
			// tbWhenVisaDenial_day
			// 
			this.tbWhenVisaDenial_day.ForeColor = System.Drawing.Color.Blue;
			this.tbWhenVisaDenial_day.Location = new System.Drawing.Point(72, 64);
			this.tbWhenVisaDenial_day.MaxLength = 2;
			this.tbWhenVisaDenial_day.Name = "tbWhenVisaDenial_day";
			this.tbWhenVisaDenial_day.Size = new System.Drawing.Size(32, 21);
			this.tbWhenVisaDenial_day.TabIndex = 1;
			this.tbWhenVisaDenial_day.Text = "";
			this.tbWhenVisaDenial_day.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbWhenVisaDenial_year
			// 
			this.tbWhenVisaDenial_year.ForeColor = System.Drawing.Color.Blue;
			this.tbWhenVisaDenial_year.Location = new System.Drawing.Point(200, 64);
			this.tbWhenVisaDenial_year.MaxLength = 4;
			this.tbWhenVisaDenial_year.Name = "tbWhenVisaDenial_year";
			this.tbWhenVisaDenial_year.Size = new System.Drawing.Size(40, 21);
			this.tbWhenVisaDenial_year.TabIndex = 3;
			this.tbWhenVisaDenial_year.Text = "";
			this.tbWhenVisaDenial_year.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// cbWhenVisaDenial_month
			// 
			this.cbWhenVisaDenial_month.ForeColor = System.Drawing.Color.Blue;
			this.cbWhenVisaDenial_month.Location = new System.Drawing.Point(104, 64);
			this.cbWhenVisaDenial_month.Name = "cbWhenVisaDenial_month";
			this.cbWhenVisaDenial_month.Size = new System.Drawing.Size(96, 20);
			this.cbWhenVisaDenial_month.TabIndex = 2;
			// 
			// label74
			// 
			this.label74.ForeColor = System.Drawing.Color.Blue;
			this.label74.Location = new System.Drawing.Point(8, 69);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(48, 16);
			this.label74.TabIndex = 37;
			this.label74.Text = "何时？";
			// 
			// label75
			// 
			this.label75.ForeColor = System.Drawing.Color.Blue;
			this.label75.Location = new System.Drawing.Point(8, 24);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(144, 16);
			this.label75.TabIndex = 35;
			this.label75.Text = "是否曾经被拒签证？";
			// 
			// groupBox100
			// 
			this.groupBox100.Controls.Add(this.rbVisaDenial_yes);
			this.groupBox100.Controls.Add(this.rbVisaDenial_no);
			this.groupBox100.ForeColor = System.Drawing.Color.Blue;
			this.groupBox100.Location = new System.Drawing.Point(152, 8);
			this.groupBox100.Name = "groupBox100";
			this.groupBox100.Size = new System.Drawing.Size(88, 40);
			this.groupBox100.TabIndex = 0;
			this.groupBox100.TabStop = false;
			// 
			// rbVisaDenial_yes
			// 
			this.rbVisaDenial_yes.Location = new System.Drawing.Point(8, 8);
			this.rbVisaDenial_yes.Name = "rbVisaDenial_yes";
			this.rbVisaDenial_yes.Size = new System.Drawing.Size(32, 24);
			this.rbVisaDenial_yes.TabIndex = 0;
			this.rbVisaDenial_yes.Text = "是";
			// 
			// rbVisaDenial_no
			// 
			this.rbVisaDenial_no.Checked = true;
			this.rbVisaDenial_no.Location = new System.Drawing.Point(48, 8);
			this.rbVisaDenial_no.Name = "rbVisaDenial_no";
			this.rbVisaDenial_no.Size = new System.Drawing.Size(32, 24);
			this.rbVisaDenial_no.TabIndex = 1;
			this.rbVisaDenial_no.TabStop = true;
			this.rbVisaDenial_no.Text = "否";
			this.rbVisaDenial_no.CheckedChanged += new System.EventHandler(this.rbVisaDenial_no_CheckedChanged);
			// 
			// pageLawInfo
			// 
			this.pageLawInfo.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
			this.pageLawInfo.Controls.Add(this.groupBox36);
			this.pageLawInfo.Location = new System.Drawing.Point(4, 21);
			this.pageLawInfo.Name = "pageLawInfo";
			this.pageLawInfo.Size = new System.Drawing.Size(664, 551);
			this.pageLawInfo.TabIndex = 4;
			this.pageLawInfo.Text = "法律问题";
			// 
			// groupBox36
			// 
			this.groupBox36.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
			this.groupBox36.Controls.Add(this.label68);
			this.groupBox36.Controls.Add(this.label67);
			this.groupBox36.Controls.Add(this.label66);
			this.groupBox36.Controls.Add(this.label65);
			this.groupBox36.Controls.Add(this.label64);
			this.groupBox36.Controls.Add(this.label63);
			this.groupBox36.Controls.Add(this.groupBox52);
			this.groupBox36.Controls.Add(this.groupBox51);
			this.groupBox36.Controls.Add(this.groupBox48);
			this.groupBox36.Controls.Add(this.label92);
			this.groupBox36.Controls.Add(this.label91);
			this.groupBox36.Controls.Add(this.groupBox47);
			this.groupBox36.Controls.Add(this.label90);
			this.groupBox36.Controls.Add(this.label89);
			this.groupBox36.Controls.Add(this.label88);
			this.groupBox36.Controls.Add(this.label87);
			this.groupBox36.Controls.Add(this.label86);
			this.groupBox36.Controls.Add(this.label85);
			this.groupBox36.Controls.Add(this.groupBox49);
			this.groupBox36.Controls.Add(this.groupBox50);
			this.groupBox36.ForeColor = System.Drawing.Color.Blue;
			this.groupBox36.Location = new System.Drawing.Point(8, 8);
			this.groupBox36.Name = "groupBox36";
			this.groupBox36.Size = new System.Drawing.Size(656, 480);
			this.groupBox36.TabIndex = 0;
			this.groupBox36.TabStop = false;
			this.groupBox36.Text = "38.请注意：每位申请人必须通读并且回答下列所有问题";
			this.groupBox36.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// label68
			// 
			this.label68.Location = new System.Drawing.Point(40, 389);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(16, 23);
			this.label68.TabIndex = 18;
			this.label68.Text = "*";
			// 
			// label67
			// 
			this.label67.Location = new System.Drawing.Point(40, 332);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(16, 23);
			this.label67.TabIndex = 17;
			this.label67.Text = "*";
			// 
			// label66
			// 
			this.label66.Location = new System.Drawing.Point(40, 283);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(16, 23);
			this.label66.TabIndex = 16;
			this.label66.Text = "*";
			// 
			// label65
			// 
			this.label65.Location = new System.Drawing.Point(40, 210);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(16, 23);
			this.label65.TabIndex = 15;
			this.label65.Text = "*";
			// 
			// label64
			// 
			this.label64.Location = new System.Drawing.Point(40, 121);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(16, 23);
			this.label64.TabIndex = 14;
			this.label64.Text = "*";
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(40, 56);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(16, 23);
			this.label63.TabIndex = 13;
			this.label63.Text = "*";
			// 
			// groupBox52
			// 
			this.groupBox52.Controls.Add(this.rbDisease_yes);
			this.groupBox52.Controls.Add(this.rbDisease_no);
			this.groupBox52.Location = new System.Drawing.Point(560, 373);
			this.groupBox52.Name = "groupBox52";
			this.groupBox52.Size = new System.Drawing.Size(88, 40);
			this.groupBox52.TabIndex = 5;
			this.groupBox52.TabStop = false;
			// 
			// rbDisease_yes
			// 
			this.rbDisease_yes.Location = new System.Drawing.Point(8, 8);
			this.rbDisease_yes.Name = "rbDisease_yes";
			this.rbDisease_yes.Size = new System.Drawing.Size(32, 24);
			this.rbDisease_yes.TabIndex = 0;
			this.rbDisease_yes.Text = "是";
			this.rbDisease_yes.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// rbDisease_no
			// 
			this.rbDisease_no.Checked = true;
			this.rbDisease_no.Location = new System.Drawing.Point(48, 8);
			this.rbDisease_no.Name = "rbDisease_no";
			this.rbDisease_no.Size = new System.Drawing.Size(32, 24);
			this.rbDisease_no.TabIndex = 1;
			this.rbDisease_no.TabStop = true;
			this.rbDisease_no.Text = "否";
			this.rbDisease_no.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox51
			// 
			this.groupBox51.Controls.Add(this.rbCustody_yes);
			this.groupBox51.Controls.Add(this.rbCustody_no);
			this.groupBox51.Location = new System.Drawing.Point(560, 324);
			this.groupBox51.Name = "groupBox51";
			this.groupBox51.Size = new System.Drawing.Size(88, 40);
			this.groupBox51.TabIndex = 4;
			this.groupBox51.TabStop = false;
			// 
			// rbCustody_yes
			// 
			this.rbCustody_yes.Location = new System.Drawing.Point(8, 8);
			this.rbCustody_yes.Name = "rbCustody_yes";
			this.rbCustody_yes.Size = new System.Drawing.Size(32, 24);
			this.rbCustody_yes.TabIndex = 0;
			this.rbCustody_yes.Text = "是";
			this.rbCustody_yes.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// rbCustody_no
			// 
			this.rbCustody_no.Checked = true;
			this.rbCustody_no.Location = new System.Drawing.Point(48, 8);
			this.rbCustody_no.Name = "rbCustody_no";
			this.rbCustody_no.Size = new System.Drawing.Size(32, 24);
			this.rbCustody_no.TabIndex = 1;
			this.rbCustody_no.TabStop = true;
			this.rbCustody_no.Text = "否";
			this.rbCustody_no.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox48
			// 
			this.groupBox48.Controls.Add(this.rbFroud_yes);
			this.groupBox48.Controls.Add(this.rbFroud_no);
			this.groupBox48.Location = new System.Drawing.Point(560, 144);
			this.groupBox48.Name = "groupBox48";
			this.groupBox48.Size = new System.Drawing.Size(88, 40);
			this.groupBox48.TabIndex = 1;
			this.groupBox48.TabStop = false;
			// 
			// rbFroud_yes
			// 
			this.rbFroud_yes.Location = new System.Drawing.Point(8, 8);
			this.rbFroud_yes.Name = "rbFroud_yes";
			this.rbFroud_yes.Size = new System.Drawing.Size(32, 24);
			this.rbFroud_yes.TabIndex = 0;
			this.rbFroud_yes.Text = "是";
			this.rbFroud_yes.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// rbFroud_no
			// 
			this.rbFroud_no.Checked = true;
			this.rbFroud_no.Location = new System.Drawing.Point(48, 8);
			this.rbFroud_no.Name = "rbFroud_no";
			this.rbFroud_no.Size = new System.Drawing.Size(32, 24);
			this.rbFroud_no.TabIndex = 1;
			this.rbFroud_no.TabStop = true;
			this.rbFroud_no.Text = "否";
			this.rbFroud_no.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label92
			// 
			this.label92.Location = new System.Drawing.Point(16, 440);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(616, 32);
			this.label92.TabIndex = 9;
			this.label92.Text = "对上述任何问题的肯定回答并不自动意味着您无资格获得签证，但您的回答中如有任何一项是肯定的，您本人要到签证处当面说明。";
			// 
			// label91
			// 
			this.label91.Location = new System.Drawing.Point(64, 389);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(480, 24);
			this.label91.TabIndex = 8;
			this.label91.Text = "您是否曾感染对公共健康有影响的传染病或患过构成危险体质病变或精神病？是否曾滥用毒品或药物？是否用毒成瘾？";
			// 
			// groupBox47
			// 
			this.groupBox47.Controls.Add(this.rbArrested_yes);
			this.groupBox47.Controls.Add(this.rbArrested_no);
			this.groupBox47.Location = new System.Drawing.Point(560, 56);
			this.groupBox47.Name = "groupBox47";
			this.groupBox47.Size = new System.Drawing.Size(88, 40);
			this.groupBox47.TabIndex = 0;
			this.groupBox47.TabStop = false;
			// 
			// rbArrested_yes
			// 
			this.rbArrested_yes.Location = new System.Drawing.Point(8, 8);
			this.rbArrested_yes.Name = "rbArrested_yes";
			this.rbArrested_yes.Size = new System.Drawing.Size(32, 24);
			this.rbArrested_yes.TabIndex = 0;
			this.rbArrested_yes.Text = "是";
			this.rbArrested_yes.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// rbArrested_no
			// 
			this.rbArrested_no.Checked = true;
			this.rbArrested_no.Location = new System.Drawing.Point(48, 8);
			this.rbArrested_no.Name = "rbArrested_no";
			this.rbArrested_no.Size = new System.Drawing.Size(32, 24);
			this.rbArrested_no.TabIndex = 1;
			this.rbArrested_no.TabStop = true;
			this.rbArrested_no.Text = "否";
			this.rbArrested_no.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label90
			// 
			this.label90.Location = new System.Drawing.Point(64, 332);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(480, 32);
			this.label90.TabIndex = 5;
			this.label90.Text = "您是否曾拒绝把身为美国公民但身处美国境外的子女的监护权移交给美国法庭享有监护权的人？是否曾违反法规在美国投票或为达道逃避税务的目的而放弃美国国籍？";
			// 
			// label89
			// 
			this.label89.Location = new System.Drawing.Point(64, 283);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(480, 24);
			this.label89.TabIndex = 4;
			this.label89.Text = "您是否曾违反过美国签证的有关规定？是否曾非法进入美国或者曾被美国递解出境？";
			// 
			// label88
			// 
			this.label88.Location = new System.Drawing.Point(64, 210);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(480, 46);
			this.label88.TabIndex = 3;
			this.label88.Text = "您希望进入美国是否是为了违反出口控制的活动、为了从事颠覆或恐怖主义活动？是否有其他非法目的？您是否是目前被美国国务卿认定的恐怖主义组织的成员或代表？您是否曾参加过德国纳粹政府指使下进行的迫害？您是否参加过旨在种族灭绝的屠杀？";
			// 
			// label87
			// 
			this.label87.Location = new System.Drawing.Point(64, 121);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(480, 63);
			this.label87.TabIndex = 2;
			this.label87.Text = "您是否曾经被美国拒绝入境或成为递解出境听证的对象？是否曾以欺骗或故意作假及其他手段歧途自己得到或帮助他人得到美国签证或任何其他移民福利、企图自己或帮助他人进入美国？您是否曾在1996年11月30日以后以学生身份到美国公立小学或公立中学就读而未向学校补偿费用？";
			// 
			// label86
			// 
			this.label86.Location = new System.Drawing.Point(64, 56);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(480, 40);
			this.label86.TabIndex = 1;
			this.label86.Text = "您是否由于犯有任何罪刑而曾经被逮捕和被判有罪－即时后来得到了宽恕、赦免或受益于其他类似措施？您是否曾非法分发或出售过受控物品（毒品）？是否曾从事卖淫活动或曾为卖淫者拉客？";
			// 
			// label85
			// 
			this.label85.Location = new System.Drawing.Point(8, 16);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(632, 32);
			this.label85.TabIndex = 0;
			this.label85.Text = "有关法律把几类人定义为不准进入美国的人，故不得向这些人签发签证（但事先得到酌情免除除外）。下列各项是否适用于您？";
			// 
			// groupBox49
			// 
			this.groupBox49.Controls.Add(this.rbTerrorist_yes);
			this.groupBox49.Controls.Add(this.rbTerrorist_no);
			this.groupBox49.Location = new System.Drawing.Point(560, 216);
			this.groupBox49.Name = "groupBox49";
			this.groupBox49.Size = new System.Drawing.Size(88, 40);
			this.groupBox49.TabIndex = 2;
			this.groupBox49.TabStop = false;
			// 
			// rbTerrorist_yes
			// 
			this.rbTerrorist_yes.Location = new System.Drawing.Point(8, 8);
			this.rbTerrorist_yes.Name = "rbTerrorist_yes";
			this.rbTerrorist_yes.Size = new System.Drawing.Size(32, 24);
			this.rbTerrorist_yes.TabIndex = 0;
			this.rbTerrorist_yes.Text = "是";
			this.rbTerrorist_yes.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// rbTerrorist_no
			// 
			this.rbTerrorist_no.Checked = true;
			this.rbTerrorist_no.Location = new System.Drawing.Point(48, 8);
			this.rbTerrorist_no.Name = "rbTerrorist_no";
			this.rbTerrorist_no.Size = new System.Drawing.Size(32, 24);
			this.rbTerrorist_no.TabIndex = 1;
			this.rbTerrorist_no.TabStop = true;
			this.rbTerrorist_no.Text = "否";
			this.rbTerrorist_no.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox50
			// 
			this.groupBox50.Controls.Add(this.rbDeported_yes);
			this.groupBox50.Controls.Add(this.rbDeported_no);
			this.groupBox50.Location = new System.Drawing.Point(560, 267);
			this.groupBox50.Name = "groupBox50";
			this.groupBox50.Size = new System.Drawing.Size(88, 40);
			this.groupBox50.TabIndex = 3;
			this.groupBox50.TabStop = false;
			// 
			// rbDeported_yes
			// 
			this.rbDeported_yes.Location = new System.Drawing.Point(8, 8);
			this.rbDeported_yes.Name = "rbDeported_yes";
			this.rbDeported_yes.Size = new System.Drawing.Size(32, 24);
			this.rbDeported_yes.TabIndex = 0;
			this.rbDeported_yes.Text = "是";
			this.rbDeported_yes.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// rbDeported_no
			// 
			this.rbDeported_no.Checked = true;
			this.rbDeported_no.Location = new System.Drawing.Point(48, 8);
			this.rbDeported_no.Name = "rbDeported_no";
			this.rbDeported_no.Size = new System.Drawing.Size(32, 24);
			this.rbDeported_no.TabIndex = 1;
			this.rbDeported_no.TabStop = true;
			this.rbDeported_no.Text = "否";
			this.rbDeported_no.CheckedChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// pagePreparerInfo
			// 
			this.pagePreparerInfo.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
			this.pagePreparerInfo.Controls.Add(this.groupBox46);
			this.pagePreparerInfo.Controls.Add(this.groupBox40);
			this.pagePreparerInfo.Controls.Add(this.groupBox39);
			this.pagePreparerInfo.Controls.Add(this.groupBox38);
			this.pagePreparerInfo.Controls.Add(this.groupBox37);
			this.pagePreparerInfo.Location = new System.Drawing.Point(4, 21);
			this.pagePreparerInfo.Name = "pagePreparerInfo";
			this.pagePreparerInfo.Size = new System.Drawing.Size(664, 551);
			this.pagePreparerInfo.TabIndex = 5;
			this.pagePreparerInfo.Text = "代填信息";
			this.pagePreparerInfo.Click += new System.EventHandler(this.pagePreparerInfo_Click);
			// 
			// groupBox46
			// 
			this.groupBox46.Controls.Add(this.tb31Other);
			this.groupBox46.Location = new System.Drawing.Point(16, 352);
			this.groupBox46.Name = "groupBox46";
			this.groupBox46.Size = new System.Drawing.Size(296, 88);
			this.groupBox46.TabIndex = 5;
			this.groupBox46.TabStop = false;
			this.groupBox46.Text = "31.其他签证被拒经历";
			// 
			// tb31Other
			// 
			this.tb31Other.Location = new System.Drawing.Point(8, 16);
			this.tb31Other.MaxLength = 197;
			this.tb31Other.Multiline = true;
			this.tb31Other.Name = "tb31Other";
			this.tb31Other.Size = new System.Drawing.Size(280, 64);
			this.tb31Other.TabIndex = 0;
			this.tb31Other.Text = "";
			this.tb31Other.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox40
			// 
			this.groupBox40.Controls.Add(this.tb30Other);
			this.groupBox40.Location = new System.Drawing.Point(16, 256);
			this.groupBox40.Name = "groupBox40";
			this.groupBox40.Size = new System.Drawing.Size(296, 88);
			this.groupBox40.TabIndex = 4;
			this.groupBox40.TabStop = false;
			this.groupBox40.Text = "30.其他签证经历";
			// 
			// tb30Other
			// 
			this.tb30Other.Location = new System.Drawing.Point(8, 16);
			this.tb30Other.MaxLength = 196;
			this.tb30Other.Multiline = true;
			this.tb30Other.Name = "tb30Other";
			this.tb30Other.Size = new System.Drawing.Size(280, 64);
			this.tb30Other.TabIndex = 0;
			this.tb30Other.Text = "";
			this.tb30Other.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox39
			// 
			this.groupBox39.Controls.Add(this.tb29Other);
			this.groupBox39.Location = new System.Drawing.Point(16, 152);
			this.groupBox39.Name = "groupBox39";
			this.groupBox39.Size = new System.Drawing.Size(296, 88);
			this.groupBox39.TabIndex = 3;
			this.groupBox39.TabStop = false;
			this.groupBox39.Text = "29.其他赴美经历";
			// 
			// tb29Other
			// 
			this.tb29Other.Location = new System.Drawing.Point(8, 16);
			this.tb29Other.MaxLength = 195;
			this.tb29Other.Multiline = true;
			this.tb29Other.Name = "tb29Other";
			this.tb29Other.Size = new System.Drawing.Size(280, 64);
			this.tb29Other.TabIndex = 0;
			this.tb29Other.Text = "";
			this.tb29Other.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox38
			// 
			this.groupBox38.Controls.Add(this.tbPreparerAddress);
			this.groupBox38.Controls.Add(this.tbPreparerRelationship);
			this.groupBox38.Controls.Add(this.tbPreparerName);
			this.groupBox38.Controls.Add(this.label96);
			this.groupBox38.Controls.Add(this.label95);
			this.groupBox38.Controls.Add(this.label94);
			this.groupBox38.ForeColor = System.Drawing.Color.Blue;
			this.groupBox38.Location = new System.Drawing.Point(296, 8);
			this.groupBox38.Name = "groupBox38";
			this.groupBox38.Size = new System.Drawing.Size(256, 112);
			this.groupBox38.TabIndex = 1;
			this.groupBox38.TabStop = false;
			this.groupBox38.Text = "40.代填人信息";
			this.groupBox38.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// tbPreparerAddress
			// 
			this.tbPreparerAddress.ForeColor = System.Drawing.Color.Blue;
			this.tbPreparerAddress.Location = new System.Drawing.Point(104, 82);
			this.tbPreparerAddress.MaxLength = 65;
			this.tbPreparerAddress.Name = "tbPreparerAddress";
			this.tbPreparerAddress.Size = new System.Drawing.Size(136, 21);
			this.tbPreparerAddress.TabIndex = 2;
			this.tbPreparerAddress.Text = "";
			this.tbPreparerAddress.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbPreparerRelationship
			// 
			this.tbPreparerRelationship.ForeColor = System.Drawing.Color.Blue;
			this.tbPreparerRelationship.Location = new System.Drawing.Point(104, 47);
			this.tbPreparerRelationship.MaxLength = 33;
			this.tbPreparerRelationship.Name = "tbPreparerRelationship";
			this.tbPreparerRelationship.Size = new System.Drawing.Size(136, 21);
			this.tbPreparerRelationship.TabIndex = 1;
			this.tbPreparerRelationship.Text = "";
			this.tbPreparerRelationship.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbPreparerName
			// 
			this.tbPreparerName.ForeColor = System.Drawing.Color.Blue;
			this.tbPreparerName.Location = new System.Drawing.Point(104, 12);
			this.tbPreparerName.MaxLength = 36;
			this.tbPreparerName.Name = "tbPreparerName";
			this.tbPreparerName.Size = new System.Drawing.Size(136, 21);
			this.tbPreparerName.TabIndex = 0;
			this.tbPreparerName.Text = "";
			this.tbPreparerName.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label96
			// 
			this.label96.Location = new System.Drawing.Point(8, 87);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(80, 16);
			this.label96.TabIndex = 2;
			this.label96.Text = "地址";
			// 
			// label95
			// 
			this.label95.Location = new System.Drawing.Point(8, 52);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(80, 16);
			this.label95.TabIndex = 1;
			this.label95.Text = "与申请人关系";
			// 
			// label94
			// 
			this.label94.Location = new System.Drawing.Point(8, 17);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(80, 16);
			this.label94.TabIndex = 0;
			this.label94.Text = "姓名";
			// 
			// groupBox37
			// 
			this.groupBox37.Controls.Add(this.label93);
			this.groupBox37.Controls.Add(this.groupBox55);
			this.groupBox37.ForeColor = System.Drawing.Color.Blue;
			this.groupBox37.Location = new System.Drawing.Point(16, 8);
			this.groupBox37.Name = "groupBox37";
			this.groupBox37.Size = new System.Drawing.Size(256, 112);
			this.groupBox37.TabIndex = 0;
			this.groupBox37.TabStop = false;
			this.groupBox37.Text = "39. 是否代填";
			this.groupBox37.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// label93
			// 
			this.label93.Location = new System.Drawing.Point(16, 32);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(128, 40);
			this.label93.TabIndex = 7;
			this.label93.Text = "是否由人代填，如是，请该人填写第40项的内容";
			// 
			// groupBox55
			// 
			this.groupBox55.Controls.Add(this.rbPreparer_yes);
			this.groupBox55.Controls.Add(this.rbPreparer_no);
			this.groupBox55.Location = new System.Drawing.Point(152, 32);
			this.groupBox55.Name = "groupBox55";
			this.groupBox55.Size = new System.Drawing.Size(88, 40);
			this.groupBox55.TabIndex = 8;
			this.groupBox55.TabStop = false;
			// 
			// rbPreparer_yes
			// 
			this.rbPreparer_yes.Location = new System.Drawing.Point(8, 8);
			this.rbPreparer_yes.Name = "rbPreparer_yes";
			this.rbPreparer_yes.Size = new System.Drawing.Size(32, 24);
			this.rbPreparer_yes.TabIndex = 0;
			this.rbPreparer_yes.Text = "是";
			// 
			// rbPreparer_no
			// 
			this.rbPreparer_no.Checked = true;
			this.rbPreparer_no.Location = new System.Drawing.Point(48, 8);
			this.rbPreparer_no.Name = "rbPreparer_no";
			this.rbPreparer_no.Size = new System.Drawing.Size(32, 24);
			this.rbPreparer_no.TabIndex = 1;
			this.rbPreparer_no.TabStop = true;
			this.rbPreparer_no.Text = "否";
			this.rbPreparer_no.CheckedChanged += new System.EventHandler(this.rbPreparer_no_CheckedChanged);
			// 
			// menuEditForm
			// 
			this.menuEditForm.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.miFile,
																						 this.miTable,
																						 this.miHelp});
			// 
			// miFile
			// 
			this.miFile.Index = 0;
			this.miFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.miFileSave,
																				   this.miFileImport,
																				   this.miFileExport,
																				   this.miSeparator,
																				   this.miFileExit});
			this.miFile.Text = "文件(&F)";
			this.miFile.Click += new System.EventHandler(this.miFile_Click);
			// 
			// miFileSave
			// 
			this.miFileSave.Index = 0;
			this.miFileSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.miFileSave.Text = "保存(&S)";
			this.miFileSave.Click += new System.EventHandler(this.miFileSave_Click);
			// 
			// miFileImport
			// 
			this.miFileImport.Index = 1;
			this.miFileImport.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
			this.miFileImport.Text = "打开(&I)";
			this.miFileImport.Click += new System.EventHandler(this.miFileImport_Click);
			// 
			// miFileExport
			// 
			this.miFileExport.Index = 2;
			this.miFileExport.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
			this.miFileExport.Text = "另存为...(&E)";
			this.miFileExport.Click += new System.EventHandler(this.miFileExport_Click);
			// 
			// miSeparator
			// 
			this.miSeparator.Index = 3;
			this.miSeparator.Text = "-";
			// 
			// miFileExit
			// 
			this.miFileExit.Index = 4;
			this.miFileExit.Text = "关闭(&X)";
			this.miFileExit.Click += new System.EventHandler(this.miFileExit_Click);
			// 
			// miTable
			// 
			this.miTable.Index = 1;
			this.miTable.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.miTableReset,
																					this.miTableValidate,
																					this.miTableSubmit,
																					this.miSetDefault});
			this.miTable.Text = "表单(&T)";
			// 
			// miTableReset
			// 
			this.miTableReset.Index = 0;
			this.miTableReset.Text = "重置(&R)";
			this.miTableReset.Click += new System.EventHandler(this.miTableReset_Click);
			// 
			// miTableValidate
			// 
			this.miTableValidate.Index = 1;
			this.miTableValidate.Text = "验证(&V)";
			this.miTableValidate.Click += new System.EventHandler(this.miTableValidate_Click);
			// 
			// miTableSubmit
			// 
			this.miTableSubmit.Index = 2;
			this.miTableSubmit.Text = "提交(&S)";
			this.miTableSubmit.Click += new System.EventHandler(this.miTableSubmit_Click);
			// 
			// miSetDefault
			// 
			this.miSetDefault.Index = 3;
			this.miSetDefault.Text = "设为默认(&D)";
			this.miSetDefault.Click += new System.EventHandler(this.miSetDefault_Click);
			// 
			// miHelp
			// 
			this.miHelp.Index = 2;
			this.miHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.miHelpContent});
			this.miHelp.Text = "帮助(&H)";
			// 
			// miHelpContent
			// 
			this.miHelpContent.Index = 0;
			this.miHelpContent.Text = "内容(&C)";
			this.miHelpContent.Click += new System.EventHandler(this.miHelpContent_Click);
			// 
			// toolBar
			// 
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.tbbSave,
																					   this.tbbImport,
																					   this.tbbExport,
																					   this.tbbReset,
																					   this.tbbValidate,
																					   this.tbbSubmit,
																					   this.tbbSetDefault,
																					   this.tbbSetTooltips});
			this.toolBar.DropDownArrows = true;
			this.toolBar.ImageList = this.iconList;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.Size = new System.Drawing.Size(690, 57);
			this.toolBar.TabIndex = 28;
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// tbbSave
			// 
			this.tbbSave.ImageIndex = 0;
			this.tbbSave.Text = "保存";
			this.tbbSave.ToolTipText = "保存当前表单到数据库";
			// 
			// tbbImport
			// 
			this.tbbImport.ImageIndex = 1;
			this.tbbImport.Text = "打开";
			this.tbbImport.ToolTipText = "导入一个表单文件";
			// 
			// tbbExport
			// 
			this.tbbExport.ImageIndex = 2;
			this.tbbExport.Text = "另存为...";
			this.tbbExport.ToolTipText = "导出表单到文件";
			// 
			// tbbReset
			// 
			this.tbbReset.ImageIndex = 3;
			this.tbbReset.Text = "重置";
			this.tbbReset.ToolTipText = "重置当前表单";
			// 
			// tbbValidate
			// 
			this.tbbValidate.ImageIndex = 4;
			this.tbbValidate.Text = "验证";
			this.tbbValidate.ToolTipText = "验证当前表单输入";
			// 
			// tbbSubmit
			// 
			this.tbbSubmit.ImageIndex = 5;
			this.tbbSubmit.Text = "递交";
			this.tbbSubmit.ToolTipText = "递交当前表单";
			// 
			// tbbSetDefault
			// 
			this.tbbSetDefault.ImageIndex = 6;
			this.tbbSetDefault.Text = "设为默认";
			this.tbbSetDefault.ToolTipText = "将当前表格的输入设置成默认值";
			// 
			// tbbSetTooltips
			// 
			this.tbbSetTooltips.ImageIndex = 7;
			this.tbbSetTooltips.Text = "设置提示";
			this.tbbSetTooltips.ToolTipText = "设置组提示信息";
			// 
			// iconList
			// 
			this.iconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.iconList.ImageSize = new System.Drawing.Size(32, 32);
			this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconList.ImageStream")));
			this.iconList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 459);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.panelMain,
																						 this.panelTableStatus});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(690, 24);
			this.statusBar.TabIndex = 29;
			this.statusBar.Text = "statusBar1";
			this.statusBar.Resize += new System.EventHandler(this.statusBar_Resize);
			// 
			// panelMain
			// 
			this.panelMain.Text = "statusBarPanel1";
			this.panelMain.Width = 625;
			// 
			// panelTableStatus
			// 
			this.panelTableStatus.Text = "未完成";
			this.panelTableStatus.ToolTipText = "表格填写的状态";
			this.panelTableStatus.Width = 60;
			// 
			// vScrollBar
			// 
			this.vScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar.LargeChange = 30;
			this.vScrollBar.Location = new System.Drawing.Point(674, 57);
			this.vScrollBar.Maximum = 150;
			this.vScrollBar.Name = "vScrollBar";
			this.vScrollBar.Size = new System.Drawing.Size(16, 402);
			this.vScrollBar.SmallChange = 5;
			this.vScrollBar.TabIndex = 30;
			this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_Scroll);
			// 
			// EditForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
			this.ClientSize = new System.Drawing.Size(690, 483);
			this.Controls.Add(this.vScrollBar);
			this.Controls.Add(this.toolBar);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.tabControl);
			this.ForeColor = System.Drawing.Color.Blue;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.menuEditForm;
			this.Name = "EditForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "新建表格";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.EditForm_Closing);
			this.Load += new System.EventHandler(this.EditForm_Load);
			this.tabControl.ResumeLayout(false);
			this.pagePersonalInfo.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.pagePersonalDetail.ResumeLayout(false);
			this.groupBox21.ResumeLayout(false);
			this.groupBox20.ResumeLayout(false);
			this.groupBox19.ResumeLayout(false);
			this.groupBox18.ResumeLayout(false);
			this.groupBox17.ResumeLayout(false);
			this.groupBox16.ResumeLayout(false);
			this.groupBox15.ResumeLayout(false);
			this.groupBox14.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.pageArrivalInfo.ResumeLayout(false);
			this.groupBox28.ResumeLayout(false);
			this.groupBox57.ResumeLayout(false);
			this.groupBox27.ResumeLayout(false);
			this.groupBox110.ResumeLayout(false);
			this.groupBox25.ResumeLayout(false);
			this.groupBox24.ResumeLayout(false);
			this.groupBox23.ResumeLayout(false);
			this.groupBox22.ResumeLayout(false);
			this.groupBox26.ResumeLayout(false);
			this.pageVisaHistory.ResumeLayout(false);
			this.groupBox35.ResumeLayout(false);
			this.groupBox45.ResumeLayout(false);
			this.groupBox44.ResumeLayout(false);
			this.groupBox43.ResumeLayout(false);
			this.groupBox42.ResumeLayout(false);
			this.groupBox41.ResumeLayout(false);
			this.groupBox31.ResumeLayout(false);
			this.groupBox101.ResumeLayout(false);
			this.groupBox30.ResumeLayout(false);
			this.groupBox104.ResumeLayout(false);
			this.groupBox32.ResumeLayout(false);
			this.groupBox34.ResumeLayout(false);
			this.groupBox103.ResumeLayout(false);
			this.groupBox33.ResumeLayout(false);
			this.groupBox102.ResumeLayout(false);
			this.groupBox29.ResumeLayout(false);
			this.groupBox100.ResumeLayout(false);
			this.pageLawInfo.ResumeLayout(false);
			this.groupBox36.ResumeLayout(false);
			this.groupBox52.ResumeLayout(false);
			this.groupBox51.ResumeLayout(false);
			this.groupBox48.ResumeLayout(false);
			this.groupBox47.ResumeLayout(false);
			this.groupBox49.ResumeLayout(false);
			this.groupBox50.ResumeLayout(false);
			this.pagePreparerInfo.ResumeLayout(false);
			this.groupBox46.ResumeLayout(false);
			this.groupBox40.ResumeLayout(false);
			this.groupBox39.ResumeLayout(false);
			this.groupBox38.ResumeLayout(false);
			this.groupBox37.ResumeLayout(false);
			this.groupBox55.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelTableStatus)).EndInit();
			this.ResumeLayout(false);

		}
	}
}

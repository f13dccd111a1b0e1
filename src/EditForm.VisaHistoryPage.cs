/*
 * Lays out form controls, setting text limits and wiring edits to TableContentChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebFill
{
	public partial class EditForm : System.Windows.Forms.Form
	{



		#region for windows application designer
		private void InitializeComponentPart3()
		{
			this.tbHowLongInUS.MaxLength = 46;
			this.tbHowLongInUS.Name = "tbHowLongInUS";
			this.tbHowLongInUS.Size = new System.Drawing.Size(168, 21);
			this.tbHowLongInUS.TabIndex = 4;
			this.tbHowLongInUS.Text = "";
			this.tbHowLongInUS.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label54
			// 
			this.label54.ForeColor = System.Drawing.Color.Blue;
			this.label54.Location = new System.Drawing.Point(8, 96);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(48, 16);
			this.label54.TabIndex = 35;
			this.label54.Text = "多久？";
			// 
			// label55
			// 
			this.label55.ForeColor = System.Drawing.Color.Blue;
			this.label55.Location = new System.Drawing.Point(56, 56);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(40, 16);
			this.label55.TabIndex = 32;
			this.label55.Text = "日";
			// 
			// label100
			// 
			this.label100.ForeColor = System.Drawing.Color.Blue;
			this.label100.Location = new System.Drawing.Point(120, 56);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(56, 16);
			this.label100.TabIndex = 33;
			this.label100.Text = "月";
			// 
			// label101
			// 
			this.label101.ForeColor = System.Drawing.Color.Blue;
			this.label101.Location = new System.Drawing.Point(192, 56);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(48, 16);
			this.label101.TabIndex = 34;
			this.label101.Text = "年";
			// 
			// tbWhenBeenInUS_day
			// 
			this.tbWhenBeenInUS_day.ForeColor = System.Drawing.Color.Blue;
			this.tbWhenBeenInUS_day.Location = new System.Drawing.Point(56, 72);
			this.tbWhenBeenInUS_day.MaxLength = 2;
			this.tbWhenBeenInUS_day.Name = "tbWhenBeenInUS_day";
			this.tbWhenBeenInUS_day.Size = new System.Drawing.Size(24, 21);
			this.tbWhenBeenInUS_day.TabIndex = 1;
			this.tbWhenBeenInUS_day.Text = "";
			this.tbWhenBeenInUS_day.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbWhenBeenInUS_year
			// 
			this.tbWhenBeenInUS_year.ForeColor = System.Drawing.Color.Blue;
			this.tbWhenBeenInUS_year.Location = new System.Drawing.Point(192, 72);
			this.tbWhenBeenInUS_year.MaxLength = 4;
			this.tbWhenBeenInUS_year.Name = "tbWhenBeenInUS_year";
			this.tbWhenBeenInUS_year.Size = new System.Drawing.Size(32, 21);
			this.tbWhenBeenInUS_year.TabIndex = 3;
			this.tbWhenBeenInUS_year.Text = "";
			this.tbWhenBeenInUS_year.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// cbWhenBeenInUS_month
			// 
			this.cbWhenBeenInUS_month.ForeColor = System.Drawing.Color.Blue;
			this.cbWhenBeenInUS_month.Location = new System.Drawing.Point(88, 72);
			this.cbWhenBeenInUS_month.Name = "cbWhenBeenInUS_month";
			this.cbWhenBeenInUS_month.Size = new System.Drawing.Size(96, 20);
			this.cbWhenBeenInUS_month.TabIndex = 2;
			this.cbWhenBeenInUS_month.SelectedIndexChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label102
			// 
			this.label102.ForeColor = System.Drawing.Color.Blue;
			this.label102.Location = new System.Drawing.Point(8, 72);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(48, 16);
			this.label102.TabIndex = 7;
			this.label102.Text = "何时？";
			// 
			// label103
			// 
			this.label103.ForeColor = System.Drawing.Color.Blue;
			this.label103.Location = new System.Drawing.Point(8, 32);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(100, 16);
			this.label103.TabIndex = 0;
			this.label103.Text = "是否曾经赴美？";
			// 
			// groupBox110
			// 
			this.groupBox110.Controls.Add(this.rbBeenInUS_yes);
			this.groupBox110.Controls.Add(this.rbBeenInUS_no);
			this.groupBox110.ForeColor = System.Drawing.Color.Blue;
			this.groupBox110.Location = new System.Drawing.Point(112, 8);
			this.groupBox110.Name = "groupBox110";
			this.groupBox110.Size = new System.Drawing.Size(88, 40);
			this.groupBox110.TabIndex = 0;
			this.groupBox110.TabStop = false;
			// 
			// rbBeenInUS_yes
			// 
			this.rbBeenInUS_yes.Location = new System.Drawing.Point(8, 8);
			this.rbBeenInUS_yes.Name = "rbBeenInUS_yes";
			this.rbBeenInUS_yes.Size = new System.Drawing.Size(32, 24);
			this.rbBeenInUS_yes.TabIndex = 0;
			this.rbBeenInUS_yes.Text = "是";
			// 
			// rbBeenInUS_no
			// 
			this.rbBeenInUS_no.Checked = true;
			this.rbBeenInUS_no.Location = new System.Drawing.Point(48, 8);
			this.rbBeenInUS_no.Name = "rbBeenInUS_no";
			this.rbBeenInUS_no.Size = new System.Drawing.Size(32, 24);
			this.rbBeenInUS_no.TabIndex = 1;
			this.rbBeenInUS_no.TabStop = true;
			this.rbBeenInUS_no.Text = "否";
			this.rbBeenInUS_no.CheckedChanged += new System.EventHandler(this.rbBeenInUS_no_CheckedChanged);
			// 
			// groupBox25
			// 
			this.groupBox25.Controls.Add(this.tbTripPurpose);
			this.groupBox25.ForeColor = System.Drawing.Color.Blue;
			this.groupBox25.Location = new System.Drawing.Point(344, 144);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(320, 100);
			this.groupBox25.TabIndex = 4;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "27.赴美目的";
			this.groupBox25.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// tbTripPurpose
			// 
			this.tbTripPurpose.ForeColor = System.Drawing.Color.Blue;
			this.tbTripPurpose.Location = new System.Drawing.Point(8, 24);
			this.tbTripPurpose.MaxLength = 198;
			this.tbTripPurpose.Multiline = true;
			this.tbTripPurpose.Name = "tbTripPurpose";
			this.tbTripPurpose.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbTripPurpose.Size = new System.Drawing.Size(304, 72);
			this.tbTripPurpose.TabIndex = 0;
			this.tbTripPurpose.Text = "";
			this.tbTripPurpose.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.tbHowLong);
			this.groupBox24.ForeColor = System.Drawing.Color.Blue;
			this.groupBox24.Location = new System.Drawing.Point(8, 144);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(320, 100);
			this.groupBox24.TabIndex = 3;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "26.打算在美待多久";
			this.groupBox24.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// tbHowLong
			// 
			this.tbHowLong.ForeColor = System.Drawing.Color.Blue;
			this.tbHowLong.Location = new System.Drawing.Point(8, 16);
			this.tbHowLong.MaxLength = 70;
			this.tbHowLong.Multiline = true;
			this.tbHowLong.Name = "tbHowLong";
			this.tbHowLong.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbHowLong.Size = new System.Drawing.Size(296, 72);
			this.tbHowLong.TabIndex = 0;
			this.tbHowLong.Text = "";
			this.tbHowLong.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox23
			// 
			this.groupBox23.Controls.Add(this.tbUSContactCellphone);
			this.groupBox23.Controls.Add(this.tbUSContactWorkPhone);
			this.groupBox23.Controls.Add(this.tbUSContactHomePhone);
			this.groupBox23.Controls.Add(this.tbUSContactName);
			this.groupBox23.Controls.Add(this.label53);
			this.groupBox23.Controls.Add(this.label52);
			this.groupBox23.Controls.Add(this.label51);
			this.groupBox23.Controls.Add(this.label50);
			this.groupBox23.ForeColor = System.Drawing.Color.Blue;
			this.groupBox23.Location = new System.Drawing.Point(344, 8);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new System.Drawing.Size(320, 128);
			this.groupBox23.TabIndex = 2;
			this.groupBox23.TabStop = false;
			this.groupBox23.Text = "25.在美联系人的姓名和联系方式";
			this.groupBox23.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// tbUSContactCellphone
			// 
			this.tbUSContactCellphone.ForeColor = System.Drawing.Color.Blue;
			this.tbUSContactCellphone.Location = new System.Drawing.Point(72, 91);
			this.tbUSContactCellphone.MaxLength = 20;
			this.tbUSContactCellphone.Name = "tbUSContactCellphone";
			this.tbUSContactCellphone.Size = new System.Drawing.Size(232, 21);
			this.tbUSContactCellphone.TabIndex = 3;
			this.tbUSContactCellphone.Text = "";
			this.tbUSContactCellphone.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbUSContactWorkPhone
			// 
			this.tbUSContactWorkPhone.ForeColor = System.Drawing.Color.Blue;
			this.tbUSContactWorkPhone.Location = new System.Drawing.Point(72, 67);
			this.tbUSContactWorkPhone.MaxLength = 20;
			this.tbUSContactWorkPhone.Name = "tbUSContactWorkPhone";
			this.tbUSContactWorkPhone.Size = new System.Drawing.Size(232, 21);
			this.tbUSContactWorkPhone.TabIndex = 2;
			this.tbUSContactWorkPhone.Text = "";
			this.tbUSContactWorkPhone.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbUSContactHomePhone
			// 
			this.tbUSContactHomePhone.ForeColor = System.Drawing.Color.Blue;
			this.tbUSContactHomePhone.Location = new System.Drawing.Point(72, 43);
			this.tbUSContactHomePhone.MaxLength = 20;
			this.tbUSContactHomePhone.Name = "tbUSContactHomePhone";
			this.tbUSContactHomePhone.Size = new System.Drawing.Size(232, 21);
			this.tbUSContactHomePhone.TabIndex = 1;
			this.tbUSContactHomePhone.Text = "";
			this.tbUSContactHomePhone.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbUSContactName
			// 
			this.tbUSContactName.ForeColor = System.Drawing.Color.Blue;
			this.tbUSContactName.Location = new System.Drawing.Point(72, 19);
			this.tbUSContactName.MaxLength = 40;
			this.tbUSContactName.Name = "tbUSContactName";
			this.tbUSContactName.Size = new System.Drawing.Size(232, 21);
			this.tbUSContactName.TabIndex = 0;
			this.tbUSContactName.Text = "";
			this.tbUSContactName.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label53
			// 
			this.label53.ForeColor = System.Drawing.Color.Blue;
			this.label53.Location = new System.Drawing.Point(8, 96);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(56, 16);
			this.label53.TabIndex = 3;
			this.label53.Text = "移动电话";
			// 
			// label52
			// 
			this.label52.ForeColor = System.Drawing.Color.Blue;
			this.label52.Location = new System.Drawing.Point(8, 72);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(56, 16);
			this.label52.TabIndex = 2;
			this.label52.Text = "单位电话";
			// 
			// label51
			// 
			this.label51.ForeColor = System.Drawing.Color.Blue;
			this.label51.Location = new System.Drawing.Point(8, 48);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(56, 16);
			this.label51.TabIndex = 1;
			this.label51.Text = "家庭电话";
			// 
			// label50
			// 
			this.label50.ForeColor = System.Drawing.Color.Blue;
			this.label50.Location = new System.Drawing.Point(8, 24);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(56, 16);
			this.label50.TabIndex = 0;
			this.label50.Text = "姓名";
			// 
			// groupBox22
			// 
			this.groupBox22.Controls.Add(this.label45);
			this.groupBox22.Controls.Add(this.label46);
			this.groupBox22.Controls.Add(this.label47);
			this.groupBox22.Controls.Add(this.label48);
			this.groupBox22.Controls.Add(this.label49);
			this.groupBox22.Controls.Add(this.tbUSAddressa);
			this.groupBox22.Controls.Add(this.tbUSAddressb);
			this.groupBox22.Controls.Add(this.tbUSAddressc);
			this.groupBox22.Controls.Add(this.tbUSAddressd);
			this.groupBox22.Controls.Add(this.tbUSAddresse);
			this.groupBox22.ForeColor = System.Drawing.Color.Blue;
			this.groupBox22.Location = new System.Drawing.Point(8, 8);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(320, 128);
			this.groupBox22.TabIndex = 1;
			this.groupBox22.TabStop = false;
			this.groupBox22.Text = "24.赴美地址";
			this.groupBox22.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(8, 16);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(64, 16);
			this.label45.TabIndex = 1;
			this.label45.Text = "街道地址1";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(8, 38);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(64, 16);
			this.label46.TabIndex = 2;
			this.label46.Text = "街道地址2";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(8, 60);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(64, 16);
			this.label47.TabIndex = 3;
			this.label47.Text = "城市";
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(8, 82);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(64, 16);
			this.label48.TabIndex = 5;
			this.label48.Text = "州";
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(8, 104);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(64, 16);
			this.label49.TabIndex = 6;
			this.label49.Text = "邮编";
			// 
			// tbUSAddressa
			// 
			this.tbUSAddressa.ForeColor = System.Drawing.Color.Blue;
			this.tbUSAddressa.Location = new System.Drawing.Point(104, 11);
			this.tbUSAddressa.MaxLength = 40;
			this.tbUSAddressa.Name = "tbUSAddressa";
			this.tbUSAddressa.Size = new System.Drawing.Size(208, 21);
			this.tbUSAddressa.TabIndex = 0;
			this.tbUSAddressa.Text = "";
			this.tbUSAddressa.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbUSAddressb
			// 
			this.tbUSAddressb.ForeColor = System.Drawing.Color.Blue;
			this.tbUSAddressb.Location = new System.Drawing.Point(104, 33);
			this.tbUSAddressb.MaxLength = 40;
			this.tbUSAddressb.Name = "tbUSAddressb";
			this.tbUSAddressb.Size = new System.Drawing.Size(208, 21);
			this.tbUSAddressb.TabIndex = 1;
			this.tbUSAddressb.Text = "";
			this.tbUSAddressb.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbUSAddressc
			// 
			this.tbUSAddressc.ForeColor = System.Drawing.Color.Blue;
			this.tbUSAddressc.Location = new System.Drawing.Point(104, 55);
			this.tbUSAddressc.MaxLength = 20;
			this.tbUSAddressc.Name = "tbUSAddressc";
			this.tbUSAddressc.Size = new System.Drawing.Size(208, 21);
			this.tbUSAddressc.TabIndex = 2;
			this.tbUSAddressc.Text = "";
			this.tbUSAddressc.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbUSAddressd
			// 
			this.tbUSAddressd.ForeColor = System.Drawing.Color.Blue;
			this.tbUSAddressd.Location = new System.Drawing.Point(104, 77);
			this.tbUSAddressd.MaxLength = 20;
			this.tbUSAddressd.Name = "tbUSAddressd";
			this.tbUSAddressd.Size = new System.Drawing.Size(208, 21);
			this.tbUSAddressd.TabIndex = 3;
			this.tbUSAddressd.Text = "";
			this.tbUSAddressd.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// tbUSAddresse
			// 
			this.tbUSAddresse.ForeColor = System.Drawing.Color.Blue;
			this.tbUSAddresse.Location = new System.Drawing.Point(104, 99);
			this.tbUSAddresse.MaxLength = 10;
			this.tbUSAddresse.Name = "tbUSAddresse";
			this.tbUSAddresse.Size = new System.Drawing.Size(208, 21);
			this.tbUSAddresse.TabIndex = 4;
			this.tbUSAddresse.Text = "";
			this.tbUSAddresse.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox26
			// 
			this.groupBox26.Controls.Add(this.tbWhoWillPay);
			this.groupBox26.ForeColor = System.Drawing.Color.Blue;
			this.groupBox26.Location = new System.Drawing.Point(8, 248);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new System.Drawing.Size(320, 104);
			this.groupBox26.TabIndex = 5;
			this.groupBox26.TabStop = false;
			this.groupBox26.Text = "28.费用承担者";
			this.groupBox26.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// tbWhoWillPay
			// 
			this.tbWhoWillPay.ForeColor = System.Drawing.Color.Blue;
			this.tbWhoWillPay.Location = new System.Drawing.Point(8, 16);
			this.tbWhoWillPay.MaxLength = 75;
			this.tbWhoWillPay.Multiline = true;
			this.tbWhoWillPay.Name = "tbWhoWillPay";
			this.tbWhoWillPay.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbWhoWillPay.Size = new System.Drawing.Size(296, 72);
			this.tbWhoWillPay.TabIndex = 0;
			this.tbWhoWillPay.Text = "";
			this.tbWhoWillPay.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// pageVisaHistory
			// 
			this.pageVisaHistory.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.pageVisaHistory.Controls.Add(this.groupBox35);
			this.pageVisaHistory.Controls.Add(this.groupBox31);
			this.pageVisaHistory.Controls.Add(this.groupBox30);
			this.pageVisaHistory.Controls.Add(this.groupBox32);
			this.pageVisaHistory.Controls.Add(this.groupBox34);
			this.pageVisaHistory.Controls.Add(this.groupBox33);
			this.pageVisaHistory.Controls.Add(this.groupBox29);
			this.pageVisaHistory.ForeColor = System.Drawing.Color.Blue;
			this.pageVisaHistory.Location = new System.Drawing.Point(4, 21);
			this.pageVisaHistory.Name = "pageVisaHistory";
			this.pageVisaHistory.Size = new System.Drawing.Size(664, 551);
			this.pageVisaHistory.TabIndex = 3;
			this.pageVisaHistory.Text = "签证历史";
			// 
			// groupBox35
			// 
			this.groupBox35.Controls.Add(this.tbBrotherSisterText);
			this.groupBox35.Controls.Add(this.label84);
			this.groupBox35.Controls.Add(this.cbSelectBrotherSister);
			this.groupBox35.Controls.Add(this.groupBox45);
			this.groupBox35.Controls.Add(this.tbSonDaughterText);
			this.groupBox35.Controls.Add(this.label83);
			this.groupBox35.Controls.Add(this.cbSelectSonDaughter);
			this.groupBox35.Controls.Add(this.groupBox44);
			this.groupBox35.Controls.Add(this.tbFianceFianceeText);
			this.groupBox35.Controls.Add(this.label82);
			this.groupBox35.Controls.Add(this.cbSelectFianceFiancee);
			this.groupBox35.Controls.Add(this.groupBox43);
			this.groupBox35.Controls.Add(this.tbFatherMotherText);
			this.groupBox35.Controls.Add(this.label81);
			this.groupBox35.Controls.Add(this.cbSelectFatherMother);
			this.groupBox35.Controls.Add(this.groupBox42);
			this.groupBox35.Controls.Add(this.tbHusbandWifeText);
			this.groupBox35.Controls.Add(this.label80);
			this.groupBox35.Controls.Add(this.cbSelectHusbandWife);
			this.groupBox35.Controls.Add(this.groupBox41);
			this.groupBox35.Controls.Add(this.label79);
			this.groupBox35.ForeColor = System.Drawing.Color.Blue;
			this.groupBox35.Location = new System.Drawing.Point(304, 224);
			this.groupBox35.Name = "groupBox35";
			this.groupBox35.Size = new System.Drawing.Size(352, 272);
			this.groupBox35.TabIndex = 6;
			this.groupBox35.TabStop = false;
			this.groupBox35.Text = "37.在美亲属";
			this.groupBox35.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// tbBrotherSisterText
			// 
			this.tbBrotherSisterText.ForeColor = System.Drawing.Color.Blue;
			this.tbBrotherSisterText.Location = new System.Drawing.Point(264, 247);
			this.tbBrotherSisterText.MaxLength = 22;
			this.tbBrotherSisterText.Name = "tbBrotherSisterText";
			this.tbBrotherSisterText.Size = new System.Drawing.Size(72, 21);
			this.tbBrotherSisterText.TabIndex = 14;
			this.tbBrotherSisterText.Text = "";
			this.tbBrotherSisterText.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label84
			// 
			this.label84.ForeColor = System.Drawing.Color.Blue;
			this.label84.Location = new System.Drawing.Point(16, 256);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(64, 16);
			this.label84.TabIndex = 65;
			this.label84.Text = "兄弟/姐妹";
			// 
			// cbSelectBrotherSister
			// 
			this.cbSelectBrotherSister.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSelectBrotherSister.ForeColor = System.Drawing.Color.Blue;
			this.cbSelectBrotherSister.Items.AddRange(new object[] {
																	   "No Select",
																	   "兄弟",
																	   "姐妹",
																	   "两者"});
			this.cbSelectBrotherSister.Location = new System.Drawing.Point(176, 252);
			this.cbSelectBrotherSister.Name = "cbSelectBrotherSister";
			this.cbSelectBrotherSister.Size = new System.Drawing.Size(80, 20);
			this.cbSelectBrotherSister.TabIndex = 13;
			this.cbSelectBrotherSister.SelectedIndexChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox45
			// 
			this.groupBox45.Controls.Add(this.rbBrotherSister_no);
			this.groupBox45.Controls.Add(this.rbBrotherSister_yes);
			this.groupBox45.ForeColor = System.Drawing.Color.Blue;
			this.groupBox45.Location = new System.Drawing.Point(80, 232);
			this.groupBox45.Name = "groupBox45";
			this.groupBox45.Size = new System.Drawing.Size(88, 40);
			this.groupBox45.TabIndex = 12;
			this.groupBox45.TabStop = false;
			// 
			// rbBrotherSister_no
			// 
			this.rbBrotherSister_no.Checked = true;
			this.rbBrotherSister_no.Location = new System.Drawing.Point(48, 8);
			this.rbBrotherSister_no.Name = "rbBrotherSister_no";
			this.rbBrotherSister_no.Size = new System.Drawing.Size(32, 24);
			this.rbBrotherSister_no.TabIndex = 1;
			this.rbBrotherSister_no.TabStop = true;
			this.rbBrotherSister_no.Text = "否";
			this.rbBrotherSister_no.CheckedChanged += new System.EventHandler(this.FamilyInUSChanged);
			// 
			// rbBrotherSister_yes
			// 
			this.rbBrotherSister_yes.Location = new System.Drawing.Point(8, 8);
			this.rbBrotherSister_yes.Name = "rbBrotherSister_yes";
			this.rbBrotherSister_yes.Size = new System.Drawing.Size(32, 24);
			this.rbBrotherSister_yes.TabIndex = 0;
			this.rbBrotherSister_yes.Text = "是";
			// 
			// tbSonDaughterText
			// 
			this.tbSonDaughterText.ForeColor = System.Drawing.Color.Blue;
			this.tbSonDaughterText.Location = new System.Drawing.Point(264, 206);
			this.tbSonDaughterText.MaxLength = 22;
			this.tbSonDaughterText.Name = "tbSonDaughterText";
			this.tbSonDaughterText.Size = new System.Drawing.Size(72, 21);
			this.tbSonDaughterText.TabIndex = 11;
			this.tbSonDaughterText.Text = "";
			this.tbSonDaughterText.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label83
			// 
			this.label83.ForeColor = System.Drawing.Color.Blue;
			this.label83.Location = new System.Drawing.Point(16, 214);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(64, 16);
			this.label83.TabIndex = 61;
			this.label83.Text = "儿子/女儿";
			// 
			// cbSelectSonDaughter
			// 
			this.cbSelectSonDaughter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSelectSonDaughter.ForeColor = System.Drawing.Color.Blue;
			this.cbSelectSonDaughter.Items.AddRange(new object[] {
																	 "No Select",
																	 "儿子",
																	 "女儿",
																	 "两者"});
			this.cbSelectSonDaughter.Location = new System.Drawing.Point(176, 210);
			this.cbSelectSonDaughter.Name = "cbSelectSonDaughter";
			this.cbSelectSonDaughter.Size = new System.Drawing.Size(80, 20);
			this.cbSelectSonDaughter.TabIndex = 10;
			this.cbSelectSonDaughter.SelectedIndexChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox44
			// 
			this.groupBox44.Controls.Add(this.rbSonDaughter_no);
			this.groupBox44.Controls.Add(this.rbSonDaughter_yes);
			this.groupBox44.ForeColor = System.Drawing.Color.Blue;
			this.groupBox44.Location = new System.Drawing.Point(80, 190);
			this.groupBox44.Name = "groupBox44";
			this.groupBox44.Size = new System.Drawing.Size(88, 40);
			this.groupBox44.TabIndex = 9;
			this.groupBox44.TabStop = false;
			// 
			// rbSonDaughter_no
			// 
			this.rbSonDaughter_no.Checked = true;
			this.rbSonDaughter_no.Location = new System.Drawing.Point(48, 8);
			this.rbSonDaughter_no.Name = "rbSonDaughter_no";
			this.rbSonDaughter_no.Size = new System.Drawing.Size(32, 24);
			this.rbSonDaughter_no.TabIndex = 1;
			this.rbSonDaughter_no.TabStop = true;
			this.rbSonDaughter_no.Text = "否";
			this.rbSonDaughter_no.CheckedChanged += new System.EventHandler(this.FamilyInUSChanged);
			// 
			// rbSonDaughter_yes
			// 
			this.rbSonDaughter_yes.Location = new System.Drawing.Point(8, 8);
			this.rbSonDaughter_yes.Name = "rbSonDaughter_yes";
			this.rbSonDaughter_yes.Size = new System.Drawing.Size(32, 24);
			this.rbSonDaughter_yes.TabIndex = 0;
			this.rbSonDaughter_yes.Text = "是";
			// 
			// tbFianceFianceeText
			// 
			this.tbFianceFianceeText.ForeColor = System.Drawing.Color.Blue;
			this.tbFianceFianceeText.Location = new System.Drawing.Point(264, 165);
			this.tbFianceFianceeText.MaxLength = 22;
			this.tbFianceFianceeText.Name = "tbFianceFianceeText";
			this.tbFianceFianceeText.Size = new System.Drawing.Size(72, 21);
			this.tbFianceFianceeText.TabIndex = 8;
			this.tbFianceFianceeText.Text = "";
			this.tbFianceFianceeText.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label82
			// 
			this.label82.ForeColor = System.Drawing.Color.Blue;
			this.label82.Location = new System.Drawing.Point(16, 172);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(64, 16);
			this.label82.TabIndex = 57;
			this.label82.Text = "未婚夫/妻";
			// 
			// cbSelectFianceFiancee
			// 
			this.cbSelectFianceFiancee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSelectFianceFiancee.ForeColor = System.Drawing.Color.Blue;
			this.cbSelectFianceFiancee.Items.AddRange(new object[] {
																	   "No Select",
																	   "未婚夫",
																	   "未婚妻"});
			this.cbSelectFianceFiancee.Location = new System.Drawing.Point(176, 168);
			this.cbSelectFianceFiancee.Name = "cbSelectFianceFiancee";
			this.cbSelectFianceFiancee.Size = new System.Drawing.Size(80, 20);
			this.cbSelectFianceFiancee.TabIndex = 7;
			this.cbSelectFianceFiancee.SelectedIndexChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox43
			// 
			this.groupBox43.Controls.Add(this.rbFianceFiancee_no);
			this.groupBox43.Controls.Add(this.rbFianceFiancee_yes);
			this.groupBox43.ForeColor = System.Drawing.Color.Blue;
			this.groupBox43.Location = new System.Drawing.Point(80, 148);
			this.groupBox43.Name = "groupBox43";
			this.groupBox43.Size = new System.Drawing.Size(88, 40);
			this.groupBox43.TabIndex = 6;
			this.groupBox43.TabStop = false;
			// 
			// rbFianceFiancee_no
			// 
			this.rbFianceFiancee_no.Checked = true;
			this.rbFianceFiancee_no.Location = new System.Drawing.Point(48, 8);
			this.rbFianceFiancee_no.Name = "rbFianceFiancee_no";
			this.rbFianceFiancee_no.Size = new System.Drawing.Size(32, 24);
			this.rbFianceFiancee_no.TabIndex = 1;
			this.rbFianceFiancee_no.TabStop = true;
			this.rbFianceFiancee_no.Text = "否";
			this.rbFianceFiancee_no.CheckedChanged += new System.EventHandler(this.FamilyInUSChanged);
			// 
			// rbFianceFiancee_yes
			// 
			this.rbFianceFiancee_yes.Location = new System.Drawing.Point(8, 8);
			this.rbFianceFiancee_yes.Name = "rbFianceFiancee_yes";
			this.rbFianceFiancee_yes.Size = new System.Drawing.Size(32, 24);
			this.rbFianceFiancee_yes.TabIndex = 0;
			this.rbFianceFiancee_yes.Text = "是";
			// 
			// tbFatherMotherText
			// 
			this.tbFatherMotherText.ForeColor = System.Drawing.Color.Blue;
			this.tbFatherMotherText.Location = new System.Drawing.Point(264, 124);
			this.tbFatherMotherText.MaxLength = 22;
			this.tbFatherMotherText.Name = "tbFatherMotherText";
			this.tbFatherMotherText.Size = new System.Drawing.Size(72, 21);
			this.tbFatherMotherText.TabIndex = 5;
			this.tbFatherMotherText.Text = "";
			this.tbFatherMotherText.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label81
			// 
			this.label81.ForeColor = System.Drawing.Color.Blue;
			this.label81.Location = new System.Drawing.Point(16, 130);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(64, 16);
			this.label81.TabIndex = 53;
			this.label81.Text = "父亲/母亲";
			// 
			// cbSelectFatherMother
			// 
			this.cbSelectFatherMother.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSelectFatherMother.ForeColor = System.Drawing.Color.Blue;
			this.cbSelectFatherMother.Items.AddRange(new object[] {
																	  "No Select",
																	  "父亲",
																	  "母亲",
																	  "两者"});
			this.cbSelectFatherMother.Location = new System.Drawing.Point(176, 126);
			this.cbSelectFatherMother.Name = "cbSelectFatherMother";
			this.cbSelectFatherMother.Size = new System.Drawing.Size(80, 20);
			this.cbSelectFatherMother.TabIndex = 4;
			this.cbSelectFatherMother.SelectedIndexChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox42
			// 
			this.groupBox42.Controls.Add(this.rbFatherMother_yes);
			this.groupBox42.Controls.Add(this.rbFatherMother_no);
			this.groupBox42.ForeColor = System.Drawing.Color.Blue;
			this.groupBox42.Location = new System.Drawing.Point(80, 106);
			this.groupBox42.Name = "groupBox42";
			this.groupBox42.Size = new System.Drawing.Size(88, 40);
			this.groupBox42.TabIndex = 3;
			this.groupBox42.TabStop = false;
			// 
			// rbFatherMother_yes
			// 
			this.rbFatherMother_yes.Location = new System.Drawing.Point(8, 8);
			this.rbFatherMother_yes.Name = "rbFatherMother_yes";
			this.rbFatherMother_yes.Size = new System.Drawing.Size(32, 24);
			this.rbFatherMother_yes.TabIndex = 0;
			this.rbFatherMother_yes.Text = "是";
			// 
			// rbFatherMother_no
			// 
			this.rbFatherMother_no.Checked = true;
			this.rbFatherMother_no.Location = new System.Drawing.Point(48, 8);
			this.rbFatherMother_no.Name = "rbFatherMother_no";
			this.rbFatherMother_no.Size = new System.Drawing.Size(32, 24);
			this.rbFatherMother_no.TabIndex = 1;
			this.rbFatherMother_no.TabStop = true;
			this.rbFatherMother_no.Text = "否";
			this.rbFatherMother_no.CheckedChanged += new System.EventHandler(this.FamilyInUSChanged);
			// 
			// tbHusbandWifeText
			// 
			this.tbHusbandWifeText.ForeColor = System.Drawing.Color.Blue;
			this.tbHusbandWifeText.Location = new System.Drawing.Point(264, 83);
			this.tbHusbandWifeText.MaxLength = 22;
			this.tbHusbandWifeText.Name = "tbHusbandWifeText";
			this.tbHusbandWifeText.Size = new System.Drawing.Size(72, 21);
			this.tbHusbandWifeText.TabIndex = 2;
			this.tbHusbandWifeText.Text = "";
			this.tbHusbandWifeText.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label80
			// 
			this.label80.ForeColor = System.Drawing.Color.Blue;
			this.label80.Location = new System.Drawing.Point(16, 88);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(64, 16);
			this.label80.TabIndex = 0;
			this.label80.Text = "丈夫/妻子";
			// 
			// cbSelectHusbandWife
			// 
			this.cbSelectHusbandWife.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSelectHusbandWife.ForeColor = System.Drawing.Color.Blue;
			this.cbSelectHusbandWife.Items.AddRange(new object[] {
																	 "No Select",
																	 "丈夫",
																	 "妻子"});
			this.cbSelectHusbandWife.Location = new System.Drawing.Point(176, 84);
			this.cbSelectHusbandWife.Name = "cbSelectHusbandWife";
			this.cbSelectHusbandWife.Size = new System.Drawing.Size(80, 20);
			this.cbSelectHusbandWife.TabIndex = 1;
			this.cbSelectHusbandWife.SelectedIndexChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox41
			// 
			this.groupBox41.Controls.Add(this.rbHusbandWife_yes);
			this.groupBox41.Controls.Add(this.rbHusbandWife_no);
			this.groupBox41.ForeColor = System.Drawing.Color.Blue;
			this.groupBox41.Location = new System.Drawing.Point(80, 64);
			this.groupBox41.Name = "groupBox41";
			this.groupBox41.Size = new System.Drawing.Size(88, 40);
			this.groupBox41.TabIndex = 0;
			this.groupBox41.TabStop = false;
			// 
			// rbHusbandWife_yes
			// 
			this.rbHusbandWife_yes.Location = new System.Drawing.Point(8, 8);
			this.rbHusbandWife_yes.Name = "rbHusbandWife_yes";
			this.rbHusbandWife_yes.Size = new System.Drawing.Size(32, 24);
			this.rbHusbandWife_yes.TabIndex = 0;
			this.rbHusbandWife_yes.Text = "是";
			// 
			// rbHusbandWife_no
			// 
			this.rbHusbandWife_no.Checked = true;
			this.rbHusbandWife_no.Location = new System.Drawing.Point(48, 8);
			this.rbHusbandWife_no.Name = "rbHusbandWife_no";
			this.rbHusbandWife_no.Size = new System.Drawing.Size(32, 24);
			this.rbHusbandWife_no.TabIndex = 1;
			this.rbHusbandWife_no.TabStop = true;
			this.rbHusbandWife_no.Text = "否";
			this.rbHusbandWife_no.CheckedChanged += new System.EventHandler(this.FamilyInUSChanged);
			// 
			// label79
			// 
			this.label79.ForeColor = System.Drawing.Color.Blue;
			this.label79.Location = new System.Drawing.Point(8, 16);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(328, 55);
			this.label79.TabIndex = 0;
			this.label79.Text = "是否有以下亲属在美国，或者拥有美国合法永久居留权或者美国公民？标上是或否并指出此人的状态（比如拥有合法永久居留权，美国公民、访问、学习、工作等）";
			// 
			// groupBox31
			// 
			this.groupBox31.Controls.Add(this.tbShoolNameText);
			this.groupBox31.Controls.Add(this.label99);
			this.groupBox31.Controls.Add(this.groupBox101);
			this.groupBox31.ForeColor = System.Drawing.Color.Blue;
			this.groupBox31.Location = new System.Drawing.Point(8, 160);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Size = new System.Drawing.Size(248, 136);
			this.groupBox31.TabIndex = 2;
			this.groupBox31.TabStop = false;
			this.groupBox31.Text = "33.您是否有意在美就读";
			this.groupBox31.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// tbShoolNameText
			// 
			this.tbShoolNameText.ForeColor = System.Drawing.Color.Blue;
			this.tbShoolNameText.Location = new System.Drawing.Point(8, 56);
			this.tbShoolNameText.MaxLength = 108;
			this.tbShoolNameText.Multiline = true;
			this.tbShoolNameText.Name = "tbShoolNameText";
			this.tbShoolNameText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbShoolNameText.Size = new System.Drawing.Size(232, 72);
			this.tbShoolNameText.TabIndex = 1;
			this.tbShoolNameText.Text = "";
			this.tbShoolNameText.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label99
			// 
			this.label99.Location = new System.Drawing.Point(16, 16);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(136, 32);
			this.label99.TabIndex = 1;
			this.label99.Text = "如有意就读，请写出美国学校的名称和地址";
			// 
			// groupBox101
			// 
			this.groupBox101.Controls.Add(this.rbSchool_yes);
			this.groupBox101.Controls.Add(this.rbSchool_no);
			this.groupBox101.Location = new System.Drawing.Point(152, 8);
			this.groupBox101.Name = "groupBox101";
			this.groupBox101.Size = new System.Drawing.Size(88, 40);
			this.groupBox101.TabIndex = 0;
			this.groupBox101.TabStop = false;
			// 
			// rbSchool_yes
			// 
			this.rbSchool_yes.Location = new System.Drawing.Point(8, 8);
			this.rbSchool_yes.Name = "rbSchool_yes";
			this.rbSchool_yes.Size = new System.Drawing.Size(32, 24);
			this.rbSchool_yes.TabIndex = 1;
			this.rbSchool_yes.Text = "是";
			// 
			// rbSchool_no
			// 
			this.rbSchool_no.Checked = true;
			this.rbSchool_no.Location = new System.Drawing.Point(48, 8);
			this.rbSchool_no.Name = "rbSchool_no";
			this.rbSchool_no.Size = new System.Drawing.Size(32, 24);
			this.rbSchool_no.TabIndex = 1;
			this.rbSchool_no.TabStop = true;
			this.rbSchool_no.Text = "否";
			this.rbSchool_no.CheckedChanged += new System.EventHandler(this.rbSchool_no_CheckedChanged);
			// 
			// groupBox30
			// 
			this.groupBox30.Controls.Add(this.label98);
			this.groupBox30.Controls.Add(this.groupBox104);
			this.groupBox30.Controls.Add(this.tbUSEmployeeText);
			this.groupBox30.ForeColor = System.Drawing.Color.Blue;
			this.groupBox30.Location = new System.Drawing.Point(304, 8);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Size = new System.Drawing.Size(352, 112);
			this.groupBox30.TabIndex = 1;
			this.groupBox30.TabStop = false;
			this.groupBox30.Text = "32.您是否有意在美国就业";
			this.groupBox30.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// label98
			// 
			this.label98.Location = new System.Drawing.Point(8, 16);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(192, 32);
			this.label98.TabIndex = 4;
			this.label98.Text = "如有意就业，请写出美国雇佣公司的名称和地址";
			// 
			// groupBox104
			// 
			this.groupBox104.Controls.Add(this.rbIntentToWork_yes);
			this.groupBox104.Controls.Add(this.rbIntentToWork_no);
			this.groupBox104.Location = new System.Drawing.Point(248, 8);
			this.groupBox104.Name = "groupBox104";
			this.groupBox104.Size = new System.Drawing.Size(88, 40);
			this.groupBox104.TabIndex = 0;
			this.groupBox104.TabStop = false;
			// 
			// rbIntentToWork_yes
			// 
			this.rbIntentToWork_yes.Location = new System.Drawing.Point(8, 8);
			this.rbIntentToWork_yes.Name = "rbIntentToWork_yes";
			this.rbIntentToWork_yes.Size = new System.Drawing.Size(32, 24);
			this.rbIntentToWork_yes.TabIndex = 0;
			this.rbIntentToWork_yes.Text = "是";
			// 
			// rbIntentToWork_no
			// 
			this.rbIntentToWork_no.Checked = true;
			this.rbIntentToWork_no.Location = new System.Drawing.Point(48, 8);
			this.rbIntentToWork_no.Name = "rbIntentToWork_no";
			this.rbIntentToWork_no.Size = new System.Drawing.Size(32, 24);
			this.rbIntentToWork_no.TabIndex = 1;
			this.rbIntentToWork_no.TabStop = true;
			this.rbIntentToWork_no.Text = "否";
			this.rbIntentToWork_no.CheckedChanged += new System.EventHandler(this.rbIntentToWork_no_CheckedChanged);
			// 
			// tbUSEmployeeText
			// 
			this.tbUSEmployeeText.ForeColor = System.Drawing.Color.Blue;
			this.tbUSEmployeeText.Location = new System.Drawing.Point(8, 56);
			this.tbUSEmployeeText.MaxLength = 108;
			this.tbUSEmployeeText.Multiline = true;
			this.tbUSEmployeeText.Name = "tbUSEmployeeText";
			this.tbUSEmployeeText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbUSEmployeeText.Size = new System.Drawing.Size(328, 48);
			this.tbUSEmployeeText.TabIndex = 1;
			this.tbUSEmployeeText.Text = "";
			this.tbUSEmployeeText.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox32
			// 
			this.groupBox32.Controls.Add(this.tbTravelingWith);
			this.groupBox32.ForeColor = System.Drawing.Color.Blue;
			this.groupBox32.Location = new System.Drawing.Point(304, 128);
			this.groupBox32.Name = "groupBox32";
			this.groupBox32.Size = new System.Drawing.Size(352, 88);
			this.groupBox32.TabIndex = 3;
			this.groupBox32.TabStop = false;
			this.groupBox32.Text = "34.同行人及关系";
			this.groupBox32.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// tbTravelingWith
			// 
			this.tbTravelingWith.ForeColor = System.Drawing.Color.Blue;
			this.tbTravelingWith.Location = new System.Drawing.Point(12, 24);
			this.tbTravelingWith.MaxLength = 255;
			this.tbTravelingWith.Multiline = true;
			this.tbTravelingWith.Name = "tbTravelingWith";
			this.tbTravelingWith.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbTravelingWith.Size = new System.Drawing.Size(324, 56);
			this.tbTravelingWith.TabIndex = 0;
			this.tbTravelingWith.Text = "";
			this.tbTravelingWith.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// groupBox34
			// 
			this.groupBox34.Controls.Add(this.tbRelationShip);
			this.groupBox34.Controls.Add(this.label78);
			this.groupBox34.Controls.Add(this.label77);
			this.groupBox34.Controls.Add(this.groupBox103);
			this.groupBox34.ForeColor = System.Drawing.Color.Blue;
			this.groupBox34.Location = new System.Drawing.Point(8, 400);
			this.groupBox34.Name = "groupBox34";
			this.groupBox34.Size = new System.Drawing.Size(248, 96);
			this.groupBox34.TabIndex = 5;
			this.groupBox34.TabStop = false;
			this.groupBox34.Text = "36. 签证代办历史";
			this.groupBox34.MouseHover += new System.EventHandler(this.groupBoxes_MouseHover);
			// 
			// tbRelationShip
			// 
			this.tbRelationShip.ForeColor = System.Drawing.Color.Blue;
			this.tbRelationShip.Location = new System.Drawing.Point(128, 64);
			this.tbRelationShip.MaxLength = 19;
			this.tbRelationShip.Name = "tbRelationShip";
			this.tbRelationShip.Size = new System.Drawing.Size(112, 21);
			this.tbRelationShip.TabIndex = 1;
			this.tbRelationShip.Text = "";
			this.tbRelationShip.TextChanged += new System.EventHandler(this.TableContentChanged);
			// 
			// label78
			// 
			this.label78.Location = new System.Drawing.Point(16, 64);
			this.label78.Name = "label78";
			this.label78.TabIndex = 39;
			this.label78.Text = "如果是，是谁？";
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(8, 16);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(128, 32);
			this.label77.TabIndex = 37;
			this.label77.Text = "是否有人为您申请过美国移民签证？";
		}
		#endregion

	}
}

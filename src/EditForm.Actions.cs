/*
 * Implements the edit window's commands over one RequestInfo. Controls are paired with its fields
 * by reflection on the control names, and MoveFormData copies values in either direction. Save,
 * export and set default first copy the controls into requestInfo. Load, import and reset call
 * ShowFormData, which fills the controls, reapplies the enable rules and clears dirty. Validation
 * is split between CheckTable, for required fields and dates, and ValidateID, for the identity
 * number, and its outcome becomes fStatus on save. Change handlers set dirty, which
 * EditForm_Closing uses to offer saving, and group hover handlers drive the hint text in the
 * status bar.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WebFill.RequestData;

namespace WebFill
{
	/// <summary>
	/// The editor's jobs: moving a form between the controls and its RequestInfo, saving, opening,
	/// exporting, resetting, validating, submitting, defaults, hints and the field rules.
	/// </summary>
	public partial class EditForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Controls whose field is not named f plus the control's name without its prefix.
		/// </summary>
		private static string[,] fieldNames = new string[,] {
			{"tbPassportNum","fPassportNumber"},
			{"tbOtherGivenName","fOtherGiven"},
			{"rbGender_male","fGender"},
			{"rbFroud_yes","ffraud"},
			{"tbShoolNameText","fschoolnametext"},
			{"tbPreparerName","fnamepreparer"},
			{"rbIntentToWork_yes","fintendtowork"}
		};
		/// <summary>
		/// Stored values of fMaritalStatus, in the same order as the status radio buttons in
		/// MoveFormData; index i of one pairs with index i of the other.
		/// </summary>
		private static string[] maritalStatus = new string[] {"Married","Single","Widowed","Divorced","Separated"};

		/// <summary>
		/// The group last hovered, whose hint 设置提示 changes; -1 before any.
		/// </summary>
		private int hintIndex = -1;

		/// <summary>
		/// The saved defaults a new form starts from.
		/// </summary>
		private static string DefaultFile
		{
			// Resolves to local\default.request under the directory of the running assembly rather
			// than the working directory, so the defaults are found wherever the program is
			// started from.
			get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),"local","default.request"); }
		}

		#region 控件与表单数据
		/// <summary>
		/// The Info field that a tb, cb or yes/male rb control stands for, or null.
		/// </summary>
		private static string FieldNameOf(string controlName)
		{
			// The exception table is consulted before the naming rules, so rbGender_male maps to
			// fGender instead of being dropped for lacking a _yes suffix.
			for(int i=0;i<fieldNames.GetLength(0);i++)
				if(fieldNames[i,0]==controlName)
					return fieldNames[i,1];
			// Month combos take this path too: cbDOB_month gives fDOB_month.
			if(controlName.StartsWith("tb") || controlName.StartsWith("cb"))
				return "f"+controlName.Substring(2);
			// Cuts the two-letter prefix and the four-character _yes suffix. rbVisaDenial_yes is
			// 16 characters, so Substring(2,10) is VisaDenial and the field is fVisaDenial. The
			// _no partners and the marital buttons return null and are handled elsewhere.
			if(controlName.StartsWith("rb") && controlName.EndsWith("_yes"))
				return "f"+controlName.Substring(2,controlName.Length-6);
			return null;
		}

		/// <summary>
		/// The codes a combo box stores, entry i of its list being code i-1; null for a box that
		/// stores its own items.
		/// </summary>
		private string[] CodesOf(ComboBox box)
		{
			// Any box whose name ends in _month stores a three-letter code; March, at index 3,
			// stores shortMonthList[2].
			if(box.Name.EndsWith("_month"))
				return shortMonthList;
			if(box==cbPrevVisaClass || box==cbTypeVisaDenial)
				return shortVisaClassList;
			// These are the five boxes EditForm_Load fills with countryList; a box filled with a
			// coded list but missing here would store long names instead of codes.
			if(box==cbIssuingCountry || box==cbPassportPlaceb || box==cbPOBa || box==cbNationality || box==cbHomeAddresse)
				return shortCountryList;
			return null;
		}

		/// <summary>
		/// Moves the form data into the controls (toControls) or the controls into the form data.
		/// Each control goes with the field of its name in the section that has one.
		/// </summary>
		private void MoveFormData(bool toControls)
		{
			RequestInfo data=requestInfo;
			Info[] sections={data.personalInfo,data.personalDetail,data.travelInfo,data.visaHistory,data.otherInfo};
			// Walks every private instance field of the form, so a control is bound just by naming
			// it after its field; names that yield no field name are skipped.
			foreach(FieldInfo controlField in typeof(EditForm).GetFields(BindingFlags.NonPublic|BindingFlags.Instance))
			{
				string name=FieldNameOf(controlField.Name);
				if(name==null)
					continue;
				foreach(Info section in sections)
				{
					// Field names match ignoring case, and sections are tried in order, so when
					// two sections share a name only the first is filled or read.
					FieldInfo field=section.GetType().GetField(name,BindingFlags.Public|BindingFlags.Instance|BindingFlags.IgnoreCase);
					if(field==null)
						continue;
					Control control=(Control)controlField.GetValue(this);
					if(toControls)
						SetControlValue(control,field.GetValue(section));
					else
						field.SetValue(section,GetControlValue(control));
					break;
				}
			}
			// The five marital buttons share one string field, so they are paired by position with
			// maritalStatus. Loading a value that none match leaves all five unchecked; storing
			// with none checked keeps the old value.
			RadioButton[] status={rbMarritalStatus_married,rbMarritalStatus_single,rbMarritalStatus_widowed,rbMarritalStatus_divorced,rbMarritalStatus_separated};
			for(int i=0;i<status.Length;i++)
			{
				if(toControls)
					status[i].Checked=(data.personalDetail.fMaritalStatus==maritalStatus[i]);
				else if(status[i].Checked)
					data.personalDetail.fMaritalStatus=maritalStatus[i];
			}
		}

		/// <summary>
		/// Shows one field value in a control according to the control's kind; the inverse of
		/// GetControlValue.
		/// </summary>
		private void SetControlValue(Control control,object value)
		{
			if(control is RadioButton)
			{
				// The yes (or male) button and its partner
				((RadioButton)control).Checked=(bool)value;
				// The partner must be a private field named by swapping _yes for _no or _male for
				// _female, and the value must be a bool, or the lookup or cast fails.
				string partner=control.Name.Replace("_yes","_no").Replace("_male","_female");
				((RadioButton)typeof(EditForm).GetField(partner,BindingFlags.NonPublic|BindingFlags.Instance).GetValue(this)).Checked=!(bool)value;
			}
			else if(control is ComboBox)
			{
				ComboBox box=(ComboBox)control;
				string[] codes=CodesOf(box);
				// A code missing from the list gives IndexOf -1, so the box falls back to 0, the
				// placeholder; "Mar" is at 2 and selects index 3. The items must already be
				// loaded, which EditForm_Load does first.
				if(codes!=null)
					box.SelectedIndex=Array.IndexOf(codes,value)+1;
				else
					box.SelectedIndex=(value==null)?0:Math.Max(0,box.Items.IndexOf(value));
			}
			else
				control.Text=(value==null)?"":(string)value;
		}

		/// <summary>
		/// Returns values in the form the fields store them: bool for radio buttons, a code or item
		/// text for combo boxes, trimmed text otherwise.
		/// </summary>
		private object GetControlValue(Control control)
		{
			if(control is RadioButton)
				return ((RadioButton)control).Checked;
			if(control is ComboBox)
			{
				ComboBox box=(ComboBox)control;
				// The "NO select" entry stores nothing
				if(box.SelectedIndex<=0)
					return "";
				// Mirror of SetControlValue: SelectedIndex 3 in a month box returns
				// shortMonthList[2].
				string[] codes=CodesOf(box);
				if(codes!=null)
					return codes[box.SelectedIndex-1];
				return box.SelectedItem.ToString();
			}
			return control.Text.Trim();
		}

		/// <summary>
		/// 显示表单数据
		/// </summary>
		private void ShowFormData()
		{
			MoveFormData(true);
			// The rules, as the answers shown call for them
			rbVisaDenial_no_CheckedChanged(null,EventArgs.Empty);
			rbVisaIssuance_no_CheckedChanged(null,EventArgs.Empty);
			rbBeenInUS_no_CheckedChanged(null,EventArgs.Empty);
			rbIntentToWork_no_CheckedChanged(null,EventArgs.Empty);
			rbSchool_no_CheckedChanged(null,EventArgs.Empty);
			rbPreparer_no_CheckedChanged(null,EventArgs.Empty);
			rbVisaPetition_no_CheckedChanged(null,EventArgs.Empty);
			// These two handlers also set dirty, so they must run before dirty is cleared below.
			MarritalStatusChanged(null,EventArgs.Empty);
			FamilyInUSChanged(null,EventArgs.Empty);
			// fStatus 0 shows the form as incomplete; any other value shows it as complete.
			panelTableStatus.Text=(requestInfo.personalInfo.fStatus==0)?"未完成":"已完成";
			// Cleared last, after the handlers above have set it, so a form just shown closes
			// without a save prompt.
			dirty=false;
		}
		#endregion

		private void EditForm_Load(object sender, System.EventArgs e)
		{
			// The lists go in before ShowFormData, whose SelectedIndex settings need the items
			// present.
			foreach(ComboBox box in new ComboBox[]{cbIssuingCountry,cbPassportPlaceb,cbPOBa,cbNationality,cbHomeAddresse})
				box.Items.AddRange(countryList);
			foreach(ComboBox box in new ComboBox[]{cbPassportIssue_month,cbPassportExpire_month,cbDOB_month,cbSpouseDOB_month,cbArrivalDate_month,cbWhenBeenInUS_month,cbPrevVisaDate_month,cbWhenVisaDenial_month})
				box.Items.AddRange(monthList);
			cbPrevVisaClass.Items.AddRange(visaClassList);
			cbTypeVisaDenial.Items.AddRange(visaClassList);
			mainForm.ApplyXPStyle(this);
			if(!openOrCreate || requestInfo==null)
			{
				// A new form starts from the saved defaults, when there are any
				requestInfo=new RequestInfo();
				RequestInfo.Import(DefaultFile,ref requestInfo);
			}
			ShowFormData();
		}

		#region 保存、打开、另存、重置
		/// <summary>
		/// Saves the form to the database: added when it has no record yet, updated otherwise.
		/// </summary>
		private bool OnSave()
		{
			// Controls are copied into requestInfo before validation and storage, so both work on
			// what is on screen.
			MoveFormData(false);
			// Validation is quiet here and does not block the save: an incomplete form is stored
			// with fStatus 0, a complete one with 1.
			requestInfo.personalInfo.fStatus=ValidateTable(true)?1:0;
			bool saved;
			// A negative id takes the add path; any other id updates the existing record.
			if(requestInfo.personalInfo.id<0)
				saved=mainForm.dataServer.AddRequestData(requestInfo);
			else
				saved=mainForm.dataServer.UpdateRequestData(requestInfo);
			// On failure dirty stays set, so closing still asks to save.
			if(!saved)
			{
				MessageBox.Show("保存表单失败");
				return false;
			}
			dirty=false;
			panelMain.Text="表单已保存";
			// Passes 1 for an incomplete form and 2 for a complete one.
			mainForm.InitTaskList(requestInfo.personalInfo.fStatus+1);
			return true;
		}

		private void OnImport()
		{
			RequestInfo request=null;
			// Import fills request through ref; when it returns false the current form and its
			// data are left as they were.
			if(!mainForm.Import(ref request))
				return;
			requestInfo=request;
			// ShowFormData also clears dirty, so the imported form counts as unchanged until
			// edited.
			ShowFormData();
		}

		private void OnExport()
		{
			// Export writes requestInfo, so the current control values are copied into it first.
			MoveFormData(false);
			mainForm.Export(requestInfo);
		}

		private void OnReset()
		{
			if(MessageBox.Show(this,"是否清除表单中的所有内容？","重置确认",MessageBoxButtons.YesNo)!=DialogResult.Yes)
				return;
			// The record stays the same: ResetData sets the id to 0
			long id=requestInfo.personalInfo.id;
			requestInfo.ResetData();
			requestInfo.personalInfo.id=id;
			ShowFormData();
			// Set after ShowFormData, which clears it, so the emptied form still prompts for
			// saving on close.
			dirty=true;
		}

		private void OnSetDefault()
		{
			MoveFormData(false);
			// The file written here is the one EditForm_Load imports into every new form.
			if(RequestInfo.Export(DefaultFile,requestInfo.FullCopy()))
				panelMain.Text="当前内容已设为新表单的默认值";
			else
				MessageBox.Show("保存默认值失败");
		}
		#endregion

		#region 验证与递交
		/// <summary>
		/// The first field that a submission needs and that is missing or wrong, or null.
		/// </summary>
		private string CheckTable()
		{
			// Checked in this order, so the message names only the first gap; a combo box counts
			// as empty on the placeholder or with nothing selected.
			object[,] required={
				{tbSurname,"姓"},{tbGivenName,"名"},{tbPassportNum,"护照号码"},
				{tbDOB_day,"出生日期－日"},{cbDOB_month,"出生日期－月"},{tbDOB_year,"出生日期－年"},
				{cbPOBa,"出生地－国家"},{tbPOBb,"出生地－城市"},{cbNationality,"国籍"},
				{tbArrivalDate_day,"到达日期－日"},{cbArrivalDate_month,"到达日期－月"},{tbArrivalDate_year,"到达日期－年"}};
			for(int i=0;i<required.GetLength(0);i++)
			{
				Control control=(Control)required[i,0];
				if((control is ComboBox)?((ComboBox)control).SelectedIndex<=0:control.Text.Trim()=="")
					return required[i,1]+"不能为空";
			}
			object[,] dates={
				{tbPassportIssue_day,cbPassportIssue_month,tbPassportIssue_year,"护照签发日期"},
				{tbPassportExpire_day,cbPassportExpire_month,tbPassportExpire_year,"护照失效日期"},
				{tbDOB_day,cbDOB_month,tbDOB_year,"出生日期"},
				{tbSpouseDOB_day,cbSpouseDOB_month,tbSpouseDOB_year,"配偶出生日期"},
				{tbArrivalDate_day,cbArrivalDate_month,tbArrivalDate_year,"到达日期"},
				{tbWhenBeenInUS_day,cbWhenBeenInUS_month,tbWhenBeenInUS_year,"赴美日期"},
				{tbPrevVisaDate_day,cbPrevVisaDate_month,tbPrevVisaDate_year,"上次签证日期"},
				{tbWhenVisaDenial_day,cbWhenVisaDenial_month,tbWhenVisaDenial_year,"签证被拒日期"}};
			// Optional dates: a fully empty date passes, but a partly filled one must be complete
			// and real.
			for(int i=0;i<dates.GetLength(0);i++)
			{
				TextBox day=(TextBox)dates[i,0];
				ComboBox month=(ComboBox)dates[i,1];
				TextBox year=(TextBox)dates[i,2];
				// A date left empty and disabled details are not checked
				if(!day.Enabled || (day.Text.Trim()=="" && month.SelectedIndex<=0 && year.Text.Trim()==""))
					continue;
				int d,y;
				// The range checks come before DaysInMonth, which throws for years outside 1 to
				// 9999, and the month index serves as the calendar month. Day 29, February (index
				// 2), year 2001 gives 28 days and fails; with 2000 it passes.
				if(!int.TryParse(day.Text.Trim(),out d) || !int.TryParse(year.Text.Trim(),out y) || month.SelectedIndex<=0
					|| y<1000 || y>9999 || d<1 || d>DateTime.DaysInMonth(y,month.SelectedIndex))
					return dates[i,3]+"不是有效的日期";
			}
			return null;
		}

		/// <summary>
		/// Validates the form; unless quiet, the first fault is named in a message. ValidateID
		/// names its own faults.
		/// </summary>
		private bool ValidateTable(bool quiet)
		{
			string fault=CheckTable();
			bool valid=(fault==null);
			if(!valid && !quiet)
				MessageBox.Show(fault);
			// The identity number is checked only after the required fields and dates pass, and
			// only when one has been entered.
			if(valid && tbNatID.Text.Trim()!="")
				valid=ValidateID();
			// The status panel is updated on every validation, quiet ones included.
			panelTableStatus.Text=valid?"已完成":"未完成";
			return valid;
		}

		private void OnValidate()
		{
			if(ValidateTable(false))
				MessageBox.Show("表单已填写完整");
		}

		/// <summary>
		/// Saves the form and makes it a task, which the task property dialog then plans.
		/// </summary>
		private void OnSubmit()
		{
			// Submission needs LoginForm.line set; saving works offline too.
			if(!LoginForm.line)
			{
				MessageBox.Show("脱线工作时不能递交表单，请先上线");
				return;
			}
			// Validated aloud first so the user sees the reason; OnSave then stores the form, and
			// a failed save stops the submit.
			if(!ValidateTable(false) || !OnSave())
				return;
			TaskPropertyForm taskPropertyForm=new TaskPropertyForm(mainForm,true);
			taskPropertyForm.Task=mainForm.changeTotask(requestInfo);
			taskPropertyForm.ShowDialog();
		}
		#endregion

		#region 菜单与工具栏
		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The cases follow the order of the buttons in toolBar.Buttons
			switch(toolBar.Buttons.IndexOf(e.Button))
			{
				case 0: OnSave(); break;
				case 1: OnImport(); break;
				case 2: OnExport(); break;
				case 3: OnReset(); break;
				case 4: OnValidate(); break;
				case 5: OnSubmit(); break;
				case 6: OnSetDefault(); break;
				case 7: OnSetTooltip(); break;
			}
		}

		private void miFileSave_Click(object sender, System.EventArgs e)
		{
			OnSave();
		}

		private void miFileImport_Click(object sender, System.EventArgs e)
		{
			OnImport();
		}

		private void miFileExport_Click(object sender, System.EventArgs e)
		{
			OnExport();
		}

		private void miTableReset_Click(object sender, System.EventArgs e)
		{
			OnReset();
		}

		private void miTableValidate_Click(object sender, System.EventArgs e)
		{
			OnValidate();
		}

		private void miTableSubmit_Click(object sender, System.EventArgs e)
		{
			OnSubmit();
		}

		private void miSetDefault_Click(object sender, System.EventArgs e)
		{
			OnSetDefault();
		}

		private void miHelpContent_Click(object sender, System.EventArgs e)
		{
			mainForm.ShowHelpContent();
		}

		private void EditForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!dirty)
				return;
			// Yes saves and keeps the window open if saving fails, Cancel keeps it open, and No
			// closes without saving.
			switch(MessageBox.Show(this,"表单已经修改，是否保存？","保存确认",MessageBoxButtons.YesNoCancel))
			{
				case DialogResult.Yes:
					e.Cancel=!OnSave();
					break;
				case DialogResult.Cancel:
					e.Cancel=true;
					break;
			}
		}
		#endregion

		#region 提示
		/// <summary>
		/// Hovering groupBoxN shows hint N.
		/// </summary>
		private void groupBoxes_MouseHover(object sender, System.EventArgs e)
		{
			// Only controls named groupBox followed by a number may use this handler, or int.Parse
			// throws; groupBox1 gives index 0.
			hintIndex=int.Parse(((Control)sender).Name.Substring("groupBox".Length))-1;
			string[] tooltips=mainForm.SystemConfigure.tooltips;
			// A missing list, an index beyond it or a null entry leaves the status text as it is.
			if(tooltips!=null && hintIndex<tooltips.Length && tooltips[hintIndex]!=null)
				panelMain.Text=tooltips[hintIndex];
		}

		/// <summary>
		/// Lets the user write the hint of the group last hovered, and stores all of them.
		/// </summary>
		private void OnSetTooltip()
		{
			if(hintIndex<0)
			{
				MessageBox.Show("请先把鼠标停在要设置提示的项目上");
				return;
			}
			// The hints are held as 38 entries: a stored list of any other length is ignored and
			// editing starts from an empty set, and hintIndex must be below 38 here.
			string[] tooltips=new string[38];
			if(mainForm.SystemConfigure.tooltips!=null && mainForm.SystemConfigure.tooltips.Length==38)
				mainForm.SystemConfigure.tooltips.CopyTo(tooltips,0);
			Form dialog=new Form();
			TextBox text=new TextBox();
			Button ok=new Button();
			dialog.Text="设置第"+(hintIndex+1)+"项的提示";
			dialog.ClientSize=new System.Drawing.Size(320,64);
			dialog.FormBorderStyle=FormBorderStyle.FixedDialog;
			dialog.StartPosition=FormStartPosition.CenterParent;
			text.SetBounds(8,8,304,21);
			text.Text=tooltips[hintIndex];
			ok.SetBounds(240,36,72,23);
			ok.Text="确定(&O)";
			ok.DialogResult=DialogResult.OK;
			dialog.Controls.AddRange(new Control[]{text,ok});
			dialog.AcceptButton=ok;
			// Closing the dialog any way other than OK discards the edit.
			if(dialog.ShowDialog(this)!=DialogResult.OK)
				return;
			// ';' separates the hints in the configuration
			tooltips[hintIndex]=text.Text.Replace(";",",");
			// The status bar shows the new hint only when SetTooltips reports success.
			if(mainForm.SetTooltips(tooltips))
				panelMain.Text=tooltips[hintIndex];
		}
		#endregion

		#region 填写规则
		/// <summary>
		/// Marks the form changed so that closing offers to save.
		/// </summary>
		private void TableContentChanged(object sender, System.EventArgs e)
		{
			dirty=true;
		}

		private void rbGender_male_CheckedChanged(object sender, System.EventArgs e)
		{
			dirty=true;
		}

		private void tbNatID_TextChanged(object sender, System.EventArgs e)
		{
			dirty=true;
		}

		/// <summary>
		/// Only toggles Enabled; disabled controls keep their values, which MoveFormData still
		/// stores.
		/// </summary>
		private static void EnableDetails(bool enabled,params Control[] details)
		{
			foreach(Control control in details)
				control.Enabled=enabled;
		}

		private void rbVisaDenial_no_CheckedChanged(object sender, System.EventArgs e)
		{
			// Details are enabled unless no is checked, so they are also enabled when neither
			// answer is checked.
			EnableDetails(!rbVisaDenial_no.Checked,tbWhenVisaDenial_day,cbWhenVisaDenial_month,tbWhenVisaDenial_year,tbWhereVisaDenial,cbTypeVisaDenial);
		}

		private void rbVisaIssuance_no_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDetails(!rbVisaIssuance_no.Checked,tbPrevVisaDate_day,cbPrevVisaDate_month,tbPrevVisaDate_year,tbWhereVisaText,cbPrevVisaClass);
		}

		private void rbBeenInUS_no_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDetails(!rbBeenInUS_no.Checked,tbWhenBeenInUS_day,cbWhenBeenInUS_month,tbWhenBeenInUS_year,tbHowLongInUS);
		}

		private void rbIntentToWork_no_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDetails(!rbIntentToWork_no.Checked,tbUSEmployeeText);
		}

		private void rbSchool_no_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDetails(!rbSchool_no.Checked,tbShoolNameText);
		}

		private void rbPreparer_no_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDetails(!rbPreparer_no.Checked,tbPreparerName,tbPreparerRelationship,tbPreparerAddress);
		}

		private void rbVisaPetition_no_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDetails(!rbVisaPetition_no.Checked,tbRelationShip);
		}

		private void MarritalStatusChanged(object sender, System.EventArgs e)
		{
			dirty=true;
			// Spouse fields are enabled only for the married button; any other status disables
			// them, and CheckTable then skips the spouse birth date.
			EnableDetails(rbMarritalStatus_married.Checked,tbSpouse,tbSpouseDOB_day,cbSpouseDOB_month,tbSpouseDOB_year);
		}

		private void FamilyInUSChanged(object sender, System.EventArgs e)
		{
			dirty=true;
			// Unlike the no handlers, each relative's fields need yes checked, so they stay
			// disabled when neither answer is checked.
			EnableDetails(rbHusbandWife_yes.Checked,cbSelectHusbandWife,tbHusbandWifeText);
			EnableDetails(rbFianceFiancee_yes.Checked,cbSelectFianceFiancee,tbFianceFianceeText);
			EnableDetails(rbFatherMother_yes.Checked,cbSelectFatherMother,tbFatherMotherText);
			EnableDetails(rbSonDaughter_yes.Checked,cbSelectSonDaughter,tbSonDaughterText);
			EnableDetails(rbBrotherSister_yes.Checked,cbSelectBrotherSister,tbBrotherSisterText);
		}

		/// <summary>
		/// Says when the day or year of a date is not a real one.
		/// </summary>
		private void CheckDate(TextBox day,ComboBox month,TextBox year)
		{
			// y starts at 2000, a leap year, so with the year left empty 29 February passes; a
			// year that fails the check is reported and the day is not checked.
			int d,y=2000;
			if(year.Text.Trim()!="" && (!int.TryParse(year.Text.Trim(),out y) || y<1000 || y>9999))
			{
				MessageBox.Show("年份 \""+year.Text+"\" 不是有效的四位数年份");
				return;
			}
			// Without a month a day may be up to 31
			int days=(month.SelectedIndex>0)?DateTime.DaysInMonth(y,month.SelectedIndex):31;
			// An empty day is not checked. Day 30 with February and year 2001 gives 28 days and
			// shows the message.
			if(day.Text.Trim()!="" && (!int.TryParse(day.Text.Trim(),out d) || d<1 || d>days))
				MessageBox.Show("日 \""+day.Text+"\" 不是有效的日期");
		}

		private void tbDOB_day_Leave(object sender, System.EventArgs e)
		{
			CheckDate(tbDOB_day,cbDOB_month,tbDOB_year);
		}

		private void tbDOB_year_Leave(object sender, System.EventArgs e)
		{
			CheckDate(tbDOB_day,cbDOB_month,tbDOB_year);
		}

		private void cbDOB_month_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckDate(tbDOB_day,cbDOB_month,tbDOB_year);
		}

		private void tbPassportIssue_day_Leave(object sender, System.EventArgs e)
		{
			CheckDate(tbPassportIssue_day,cbPassportIssue_month,tbPassportIssue_year);
		}

		private void cbPassportIssue_month_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckDate(tbPassportIssue_day,cbPassportIssue_month,tbPassportIssue_year);
		}

		private void tbPassportExpire_day_Leave(object sender, System.EventArgs e)
		{
			CheckDate(tbPassportExpire_day,cbPassportExpire_month,tbPassportExpire_year);
		}

		private void cbPassportExpire_month_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CheckDate(tbPassportExpire_day,cbPassportExpire_month,tbPassportExpire_year);
		}

		private void statusBar_Resize(object sender, System.EventArgs e)
		{
			// The main panel takes whatever width the fixed status panel leaves, never less than
			// zero.
			panelMain.Width=Math.Max(0,statusBar.Width-panelTableStatus.Width);
		}
		#endregion
	}
}

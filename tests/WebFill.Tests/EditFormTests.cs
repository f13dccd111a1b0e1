/*
 * Drives the edit form the way a user would. Each test opens an EditForm on a main window started
 * in the constructor, sets its controls by name, and calls private handlers such as OnSave through
 * reflection. It then checks the stored request, the folder counts in the main window's task tree,
 * or the controls of a reopened form. Every editor shares the main window's data server, so a
 * record saved by one editor is visible to the next. Dialogs raised by a handler are answered
 * through the base class helpers, and their texts are returned for comparison.
 */
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using WebFill.RequestData;
using Xunit;

namespace WebFill.Tests
{
	public class EditFormTests : Place
	{
		/// <summary>
		/// Main window of the test. Its dataServer is the store that Stored and the record counts
		/// read, and its taskTree holds the folder labels that TreeFolder returns.
		/// </summary>
		private readonly MainForm main;

		public EditFormTests()
		{
			main = StartMainForm();
		}

		private EditForm Open(RequestInfo data)
		{
			// The second argument is true only when an existing request is passed, so null opens a
			// blank editor. FormData is set before Show, and Application.DoEvents lets pending
			// window messages run before the editor is returned.
			EditForm editor = new EditForm(main, data != null);
			editor.FormData = data;
			editor.Show();
			Application.DoEvents();
			return editor;
		}

		private static void Type(EditForm editor, string control, string text)
		{
			// Setting Text raises the box's TextChanged event, so the form reacts as it would to
			// typing.
			Find<TextBox>(editor, control).Text = text;
		}

		private static void Choose(EditForm editor, string control, int index)
		{
			// In the month lists, index 3 is the birth month named in FillComplete's summary and
			// index 2 is stored as Feb, so a month index counts from 1.
			Find<ComboBox>(editor, control).SelectedIndex = index;
		}

		/// <summary>
		/// What a submission needs, for a man born 15 March 1985.
		/// </summary>
		private static void FillComplete(EditForm editor, string surname, string passport)
		{
			// The arrival date uses day 1 with month index 6 so that it is valid, unlike day 31,
			// which ValidationNamesTheFirstFault uses to get a refusal.
			Type(editor, "tbSurname", surname);
			Type(editor, "tbGivenName", "MING");
			Type(editor, "tbPassportNum", passport);
			Find<RadioButton>(editor, "rbGender_male").Checked = true;
			Type(editor, "tbDOB_day", "15");
			Choose(editor, "cbDOB_month", 3);
			Type(editor, "tbDOB_year", "1985");
			Choose(editor, "cbPOBa", 1);
			Type(editor, "tbPOBb", "BEIJING");
			Choose(editor, "cbNationality", 2);
			Type(editor, "tbArrivalDate_day", "1");
			Choose(editor, "cbArrivalDate_month", 6);
			Type(editor, "tbArrivalDate_year", "2027");
		}

		private RequestInfo Stored(long id)
		{
			// Reads every record back from the data server and matches on id. It returns null when
			// nothing matches, so a missing record fails the caller's next member access.
			foreach (RequestInfo request in main.dataServer.GetRequestData(null))
				if (request.personalInfo.id == id)
					return request;
			return null;
		}

		private string TreeFolder(int index)
		{
			// Returns the label of a folder under the tree's single root. The label carries the
			// folder's record count in brackets; for example, index 0 reads 草稿(1) after one draft
			// is saved.
			return Find<TreeView>(main, "taskTree").Nodes[0].Nodes[index].Text;
		}

		[Fact]
		public void SaveAddsADraftThenUpdatesItAsFinished()
		{
			EditForm editor = Open(null);
			Type(editor, "tbSurname", "LI");
			Type(editor, "tbPassportNum", "G1001");
			// Only the surname and passport are filled, so the save succeeds but stores the record
			// with fStatus 0, a draft, under a non-negative id.
			Assert.True((bool)Call(editor, "OnSave"));
			long id = editor.FormData.personalInfo.id;
			Assert.True(id >= 0);
			Assert.Equal(0, Stored(id).personalInfo.fStatus);
			Assert.Equal("草稿(1)", TreeFolder(0));

			// Completing the form and saving again updates the same record: the id is kept, the
			// store still holds one request, and fStatus 1 moves the count from the first folder
			// to the second.
			FillComplete(editor, "LI", "G1001");
			Assert.True((bool)Call(editor, "OnSave"));
			Assert.Equal(id, editor.FormData.personalInfo.id);
			Assert.Single(main.dataServer.GetRequestData(null));
			Assert.Equal(1, Stored(id).personalInfo.fStatus);
			Assert.Equal("BEIJING", Stored(id).personalInfo.fPOBb);
			Assert.Equal("草稿(0)", TreeFolder(0));
			Assert.Equal("填写结束(1)", TreeFolder(1));
		}

		[Fact]
		public void EveryFieldOfTheFiveSectionsRoundTripsThroughTheDatabase()
		{
			EditForm editor = Open(null);
			int n = 0;
			// Fills every private control field by name. Day and year boxes get valid numbers,
			// other text boxes get distinct values T0, T1 and so on, every combo gets index 2, and
			// each _yes radio button is checked. tbNatID stays empty; its stored fNatID is the one
			// string exempt from the non-empty check below.
			foreach (FieldInfo field in typeof(EditForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				object control = field.GetValue(editor);
				if (field.Name.EndsWith("_day"))
					((Control)control).Text = "15";
				else if (field.Name.EndsWith("_year"))
					((Control)control).Text = "1985";
				else if (control is TextBox && field.Name != "tbNatID")
					((Control)control).Text = "T" + n++;
				else if (control is ComboBox)
					((ComboBox)control).SelectedIndex = 2;
				else if (control is RadioButton && field.Name.EndsWith("_yes"))
					((RadioButton)control).Checked = true;
			}
			// These radio buttons are not _yes buttons, so the loop left them alone. Choosing them
			// gives known values to assert after the save.
			Find<RadioButton>(editor, "rbMarritalStatus_widowed").Checked = true;
			Find<RadioButton>(editor, "rbGender_female").Checked = true;
			Assert.True((bool)Call(editor, "OnSave"));

			RequestInfo stored = Stored(editor.FormData.personalInfo.id);
			// Every public string field of the five sections must be non-empty and every bool must
			// be true. The exceptions are fNatID, which was left empty, fGender, which is checked
			// false below, and finished.
			foreach (object section in new object[] { stored.personalInfo, stored.personalDetail, stored.travelInfo, stored.visaHistory, stored.otherInfo })
				foreach (FieldInfo field in section.GetType().GetFields())
				{
					if (field.FieldType == typeof(string) && field.Name != "fNatID")
						Assert.False(string.IsNullOrEmpty((string)field.GetValue(section)), field.Name);
					if (field.FieldType == typeof(bool) && field.Name != "fGender" && field.Name != "finished")
						Assert.True((bool)field.GetValue(section), field.Name);
				}
			Assert.False(stored.personalInfo.fGender);
			Assert.Equal("Widowed", stored.personalDetail.fMaritalStatus);
			// Combo index 2 is stored as a code rather than as the shown text: AGS for the issuing
			// country, A2 for the previous visa class, and Feb for the month.
			Assert.Equal("AGS", stored.personalInfo.fIssuingCountry);
			Assert.Equal("Feb", stored.personalInfo.fDOB_month);
			Assert.Equal("A2", stored.visaHistory.fPrevVisaClass);
			Assert.Equal("妻子", stored.visaHistory.fselecthusbandwife);
			Assert.Equal(Find<TextBox>(editor, "tbPassportNum").Text, stored.personalInfo.fPassportNumber);
			Assert.Equal(Find<TextBox>(editor, "tbOtherGivenName").Text, stored.personalInfo.fOtherGiven);
			Assert.Equal(Find<TextBox>(editor, "tbShoolNameText").Text, stored.travelInfo.fschoolnametext);
			Assert.Equal(Find<TextBox>(editor, "tbPreparerName").Text, stored.otherInfo.fnamepreparer);

			// Reopening the stored record must reproduce, field by field, every text, combo index
			// and radio state of the editor that saved it.
			EditForm reopened = Open(stored);
			foreach (FieldInfo field in typeof(EditForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				object before = field.GetValue(editor), after = field.GetValue(reopened);
				if (before is TextBox)
					Assert.Equal(((TextBox)before).Text, ((TextBox)after).Text);
				else if (before is ComboBox)
					Assert.Equal(((ComboBox)before).SelectedIndex, ((ComboBox)after).SelectedIndex);
				else if (before is RadioButton)
					Assert.Equal(((RadioButton)before).Checked, ((RadioButton)after).Checked);
			}
		}

		[Fact]
		public void AnExportedFormOpensFromItsFileAsANewForm()
		{
			EditForm editor = Open(null);
			FillComplete(editor, "ZHAO", "G2002");
			Assert.True((bool)Call(editor, "OnSave"));
			string file = System.IO.Path.Combine(Folder, "zhao.request");
			// What MainForm.Export writes once its dialog has the file name
			RequestInfo exported = editor.FormData.FullCopy();
			Assert.True(RequestInfo.Export(file, exported));
			RequestInfo imported = null;
			// Import fills the ref argument from the exported file. Opening that request and
			// saving it adds a second record, so the store holds 2.
			Assert.True(RequestInfo.Import(file, ref imported));
			EditForm opened = Open(imported);
			Assert.Equal("ZHAO", Find<TextBox>(opened, "tbSurname").Text);
			// Month index 3 shows that combo state survives the file as well as the text fields
			// do.
			Assert.Equal(3, Find<ComboBox>(opened, "cbDOB_month").SelectedIndex);
			Assert.True((bool)Call(opened, "OnSave"));
			Assert.Equal(2, main.dataServer.GetRequestData(null).Count);
		}

		[Fact]
		public void ResetClearsTheFormOnlyWhenConfirmedAndKeepsItsRecord()
		{
			EditForm editor = Open(null);
			FillComplete(editor, "QIAN", "G4004");
			Assert.True((bool)Call(editor, "OnSave"));
			// Answering No leaves the fields as they are. Yes clears text boxes to empty and
			// combos to index 0. The next save updates the same record, so the store still holds
			// one request, now with an empty surname.
			Answering(DialogResult.No, () => Call(editor, "OnReset"));
			Assert.Equal("QIAN", Find<TextBox>(editor, "tbSurname").Text);
			Answering(DialogResult.Yes, () => Call(editor, "OnReset"));
			Assert.Equal("", Find<TextBox>(editor, "tbSurname").Text);
			Assert.Equal(0, Find<ComboBox>(editor, "cbDOB_month").SelectedIndex);
			Assert.True((bool)Call(editor, "OnSave"));
			Assert.Single(main.dataServer.GetRequestData(null));
			Assert.Equal("", Stored(editor.FormData.personalInfo.id).personalInfo.fSurname);
		}

		[Fact]
		public void AHoveredGroupShowsItsHintAndSetHintStoresItForTheNextStart()
		{
			EditForm editor = Open(null);
			// With nothing hovered, setting a hint only shows a message asking the user to rest
			// the mouse on an item first.
			Assert.Equal(new[] { "请先把鼠标停在要设置提示的项目上" }, Answering(DialogResult.OK, () => Call(editor, "OnSetTooltip")));

			// Hovering groupBox5 puts tooltips entry 4 of the configuration into the main status
			// panel.
			Call(Find<GroupBox>(editor, "groupBox5"), "OnMouseHover", System.EventArgs.Empty);
			StatusBarPanel status = (StatusBarPanel)Field(editor, "panelMain");
			Assert.Equal(main.SystemConfigure.tooltips[4], status.Text);
			// The hint dialog's first control takes the new text. The semicolon typed there comes
			// back as a comma, both on the panel and in what a fresh MainForm reads.
			Answering("Form", dialog =>
			{
				dialog.Controls[0].Text = "PASSPORT; AS PRINTED";
				dialog.DialogResult = DialogResult.OK;
			}, () => Call(editor, "OnSetTooltip"));
			Assert.Equal("PASSPORT, AS PRINTED", status.Text);

			// A new MainForm reads the hints again, which shows that the edit reached the stored
			// configuration at index 4 and left index 3 unchanged.
			string[] read = new MainForm().GetTooltips();
			Assert.Equal("PASSPORT, AS PRINTED", read[4]);
			Assert.Equal(main.SystemConfigure.tooltips[3], read[3]);
		}

		[Fact]
		public void SubmitOnlineSavesTheFormAndPlansItThroughTheTaskDialog()
		{
			// LoginForm.line is static and shared by all tests. When it is false, OnSubmit stops
			// with the offline message checked in ValidationNamesTheFirstFault.
			LoginForm.line = true;
			EditForm editor = Open(null);
			FillComplete(editor, "ZHENG", "G5005");
			// Submitting saves the form, then the task dialog chooses a planned run. The record's
			// fStatus becomes 2, the task list shows its id first, and the third folder counts
			// one.
			Answering("TaskPropertyForm", dialog =>
			{
				Find<RadioButton>(dialog, "rbExecute_Plan").Checked = true;
				Call(dialog, "btnOK_Click", null, System.EventArgs.Empty);
			}, () => Call(editor, "OnSubmit"));
			long id = editor.FormData.personalInfo.id;
			Assert.Equal(2, Stored(id).personalInfo.fStatus);
			Assert.Equal(id.ToString(), Find<ListView>(main, "taskList").Items[0].Text);
			Assert.Equal("递交计划(1)", TreeFolder(2));
		}

		[Fact]
		public void ValidationNamesTheFirstFault()
		{
			EditForm editor = Open(null);
			// An empty surname is the first fault reported, and the table status panel then reads
			// 未完成.
			FillComplete(editor, "", "G3003");
			Assert.Equal(new[] { "姓不能为空" }, Answering(DialogResult.OK, () => Call(editor, "OnValidate")));
			Assert.Equal("未完成", ((StatusBarPanel)Field(editor, "panelTableStatus")).Text);

			FillComplete(editor, "SUN", "G3003");
			// Day 31 does not occur in month index 6, so the arrival date is refused even though
			// every other field is valid.
			Type(editor, "tbArrivalDate_day", "31");
			Assert.Equal(new[] { "到达日期不是有效的日期" }, Answering(DialogResult.OK, () => Call(editor, "OnValidate")));

			Type(editor, "tbArrivalDate_day", "30");
			// This ID differs from the accepted one below only in 25 against 15, and 15 is the
			// typed birth day. That is why it is refused with the day-field message.
			Type(editor, "tbNatID", "110101198503250011");
			Assert.Equal(new[] { "身份证中出生日期－日字段不相符合" }, Answering(DialogResult.OK, () => Call(editor, "OnValidate")));

			Type(editor, "tbNatID", "110101198503150011");
			Assert.Equal(new[] { "表单已填写完整" }, Answering(DialogResult.OK, () => Call(editor, "OnValidate")));
			Assert.Equal("已完成", ((StatusBarPanel)Field(editor, "panelTableStatus")).Text);
			// The offline message shows that LoginForm.line is false here, so a complete form
			// still stops before submission.
			Assert.Equal(new[] { "脱线工作时不能递交表单，请先上线" }, Answering(DialogResult.OK, () => Call(editor, "OnSubmit")));
		}

		[Fact]
		public void EachNoAnswerDisablesTheDetailsOfItsQuestion()
		{
			EditForm editor = Open(null);
			// Each row pairs a yes/no radio group with the detail control it governs. The detail
			// is disabled at the start, enabled by _yes and disabled again by _no.
			string[,] rules = {
				{ "rbVisaDenial", "tbWhereVisaDenial" }, { "rbVisaIssuance", "cbPrevVisaClass" }, { "rbBeenInUS", "tbHowLongInUS" },
				{ "rbIntentToWork", "tbUSEmployeeText" }, { "rbSchool", "tbShoolNameText" }, { "rbPreparer", "tbPreparerAddress" },
				{ "rbVisaPetition", "tbRelationShip" }, { "rbHusbandWife", "cbSelectHusbandWife" }, { "rbBrotherSister", "tbBrotherSisterText" } };
			for (int i = 0; i < rules.GetLength(0); i++)
			{
				// Passing true searches nested containers as well, and [0] takes the first match.
				Control detail = editor.Controls.Find(rules[i, 1], true)[0];
				Assert.False(detail.Enabled, rules[i, 1]);
				Find<RadioButton>(editor, rules[i, 0] + "_yes").Checked = true;
				Assert.True(detail.Enabled, rules[i, 1]);
				Find<RadioButton>(editor, rules[i, 0] + "_no").Checked = true;
				Assert.False(detail.Enabled, rules[i, 1]);
			}
			// Marital status governs the spouse box the same way: married enables it and single
			// disables it.
			Find<RadioButton>(editor, "rbMarritalStatus_married").Checked = true;
			Assert.True(Find<TextBox>(editor, "tbSpouse").Enabled);
			Find<RadioButton>(editor, "rbMarritalStatus_single").Checked = true;
			Assert.False(Find<TextBox>(editor, "tbSpouse").Enabled);
		}

		[Fact]
		public void ANewFormStartsFromTheDefaults()
		{
			EditForm editor = Open(null);
			Type(editor, "tbEmployer", "ACME TRADING");
			Choose(editor, "cbNationality", 5);
			Assert.True((bool)Call(editor, "OnSave"));
			// Called after the save, OnSetDefault makes the current values the defaults. The next
			// new editor therefore starts with this employer and nationality index, and saving it
			// adds a second record.
			Call(editor, "OnSetDefault");

			EditForm next = Open(null);
			Assert.Equal("ACME TRADING", Find<TextBox>(next, "tbEmployer").Text);
			Assert.Equal(5, Find<ComboBox>(next, "cbNationality").SelectedIndex);
			Assert.True((bool)Call(next, "OnSave"));
			Assert.Equal(2, main.dataServer.GetRequestData(null).Count);
		}
	}
}

/*
 * Drives the dialogs as a user would, through the base class helpers that find controls by name
 * and call private handlers. ConditionForm turns the filled fields into a condition text plus a
 * list of values for DataServer. QueryForm's toolbar lists, opens, copies and deletes stored
 * forms. ConfigForm writes options that a fresh MainForm reads back. UchangForm shows its refusal
 * without closing. Answering answers the message boxes with the given result, and each test
 * compares its result with the exact texts shown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WebFill.RequestData;
using Xunit;

namespace WebFill.Tests
{
	public class DialogTests : Place
	{
		/// <summary>
		/// Forms are stored straight through dataServer, so the dialogs under test start from known
		/// rows.
		/// </summary>
		private static void Add(MainForm main, string surname, string given, string passport, string employer)
		{
			RequestInfo request = new RequestInfo();
			request.personalInfo.fSurname = surname;
			request.personalInfo.fGivenName = given;
			request.personalInfo.fPassportNumber = passport;
			request.personalDetail.fEmployer = employer;
			Assert.True(main.dataServer.AddRequestData(request));
		}

		/// <summary>
		/// The condition that ConditionForm makes of the texts typed, as QueryForm hands it on.
		/// </summary>
		private static ConditionForm Condition(MainForm main, string surname, string employer)
		{
			ConditionForm form = new ConditionForm(main);
			form.Show();
			// Only surname and employer are typed. Every other field stays empty and must add
			// nothing to the condition.
			Find<TextBox>(form, "tbSurname").Text = surname;
			Find<TextBox>(form, "tbEmployer").Text = employer;
			Call(form, "btnOK_Click", null, EventArgs.Empty);
			return form;
		}

		private static string Surnames(ArrayList found)
		{
			string names = "";
			foreach (RequestInfo request in found)
				names += request.personalInfo.fSurname + ";";
			return names;
		}

		[Fact]
		public void SearchMatchesEveryFilledFieldWithItsValuesAsParameters()
		{
			MainForm main = StartMainForm();
			Add(main, "O'NEIL", "ANN", "E1", "ACME");
			Add(main, "NEILSON", "BOB", "E2", "BETA");
			Add(main, "LI", "MING", "E3", "ACME");

			// Lower-case "neil" finds O'NEIL and NEILSON but not LI, so a filled field matches
			// anywhere in the value and ignores case.
			ConditionForm bySurname = Condition(main, "neil", "");
			Assert.Equal(DialogResult.OK, bySurname.DialogResult);
			Assert.Equal("O'NEIL;NEILSON;", Surnames(main.dataServer.GetRequestData(bySurname.Condition, bySurname.Values)));

			// Both fields must match. LI has ACME but the wrong surname, and NEILSON fails on
			// employer.
			ConditionForm byTwo = Condition(main, "O'NEIL", "ACM");
			Assert.Equal("O'NEIL;", Surnames(main.dataServer.GetRequestData(byTwo.Condition, byTwo.Values)));

			ConditionForm none = null;
			// A surname of only a space counts as empty. The single message appears, the dialog
			// stays visible, and DialogResult is not set to OK.
			Assert.Equal(new[] { "请至少输入一个查询条件" }, Answering(DialogResult.OK, () => none = Condition(main, " ", "")));
			Assert.True(none.Visible);
			Assert.NotEqual(DialogResult.OK, none.DialogResult);
		}

		/// <summary>
		/// Shows every stored form in a new query window and selects the row of the given surname.
		/// </summary>
		private static QueryForm Query(MainForm main, string surname)
		{
			QueryForm query = new QueryForm(main);
			query.Show();
			// In these tests, toolbar index 2 fills the list, 0 opens, 1 copies and 4 deletes the
			// selected row.
			Press(query, 2);
			foreach (ListViewItem item in Find<ListView>(query, "RequestList").Items)
				item.Selected = item.SubItems[2].Text.StartsWith(surname + ".");
			return query;
		}

		private static void Press(QueryForm query, int button)
		{
			ToolBar bar = (ToolBar)Field(query, "toolBar");
			Call(query, "toolBar_ButtonClick", bar, new ToolBarButtonClickEventArgs(bar.Buttons[button]));
		}

		/// <summary>
		/// This returns the first open EditForm, so each test disposes of the editor before opening
		/// the next one.
		/// </summary>
		private static EditForm Editor()
		{
			foreach (Form form in Application.OpenForms)
				if (form is EditForm)
					return (EditForm)form;
			return null;
		}

		[Fact]
		public void TheQueryWindowListsOpensCopiesAndDeletesStoredForms()
		{
			MainForm main = StartMainForm();
			Add(main, "LI", "MING", "E1", "ACME");
			Add(main, "WANG", "FANG", "E2", "BETA");
			Assert.Equal(2, Find<ListView>(Query(main, "LI"), "RequestList").Items.Count);

			QueryForm query = Query(main, "WANG");
			// Opening closes the query window and hands the selected stored form to the editor.
			Press(query, 0);
			Assert.True(query.IsDisposed);
			Assert.Equal("WANG", Editor().FormData.personalInfo.fSurname);
			Editor().Dispose();

			// Copying fills a new editor from the WANG row. Saving it adds a record, so the count
			// goes from 2 to 3.
			Press(Query(main, "WANG"), 1);
			EditForm copy = Editor();
			Assert.Equal("E2", Find<TextBox>(copy, "tbPassportNum").Text);
			Assert.True((bool)Call(copy, "OnSave"));
			Assert.Equal(3, main.dataServer.GetRequestData(null).Count);

			query = Query(main, "LI");
			// Cancel on the delete confirmation keeps all three rows. OK removes LI from the
			// database and from the list, which leaves 2 rows.
			Assert.Equal(new[] { "是否要从本地数据库中永久删除选中的表单记录？" }, Answering(DialogResult.Cancel, () => Press(query, 4)));
			Assert.Equal(3, main.dataServer.GetRequestData(null).Count);
			Answering(DialogResult.OK, () => Press(query, 4));
			Assert.Equal("WANG;WANG;", Surnames(main.dataServer.GetRequestData(null)));
			Assert.Equal(2, Find<ListView>(query, "RequestList").Items.Count);
		}

		[Fact]
		public void OptionsAreWrittenToTheConfigurationAndReadBackAtTheNextStart()
		{
			MainForm main = StartMainForm();
			ConfigForm options = new ConfigForm(main);
			options.Show();
			Application.DoEvents();
			// A non-numeric port is refused with a message, and nothing is written to the
			// configuration file.
			Find<TextBox>(options, "tbProxyPort").Text = "abc";
			Assert.Equal(new[] { "代理端口 \"abc\" 不是有效的数字" }, Answering(DialogResult.OK, () => Call(options, "btnOK_Click", null, EventArgs.Empty)));
			Assert.DoesNotContain("abc", System.IO.File.ReadAllText(ConfigFile));

			Find<TextBox>(options, "tbProxyPort").Text = "3128";
			Find<TextBox>(options, "tbFailRepeateCount").Text = "7";
			Find<TextBox>(options, "tbServerAddress").Text = "http://127.0.0.1:9000/ds156.asp";
			Call(options, "btnOK_Click", null, EventArgs.Empty);
			Assert.Equal(7, main.SystemConfigure.failRepeateCount);

			// A new MainForm loads the saved file. failRepeateInterval was not edited, so it reads
			// back as 5.
			MainForm next = new MainForm();
			Assert.True(next.InitConfigure());
			Assert.Equal(7, next.SystemConfigure.failRepeateCount);
			Assert.Equal(3128, next.SystemConfigure.proxyPort);
			Assert.Equal(5, next.SystemConfigure.failRepeateInterval);
			Assert.Equal("http://127.0.0.1:9000/ds156.asp", next.SystemConfigure.serverAddress);
			Assert.Equal(38, next.GetTooltips().Length);
		}

		[Fact]
		public void APasswordChangeIsRefusedByTheLicenceService()
		{
			// The mismatched confirmation is caught locally with no server call. Once it matches,
			// the service refuses, and the dialog stays open.
			UchangForm change = new UchangForm();
			change.Show();
			Find<TextBox>(change, "tbNewPassword").Text = "new";
			Find<TextBox>(change, "tbConfirmPassword").Text = "other";
			Assert.Equal(new[] { "两次输入的新密码不一致" }, Answering(DialogResult.OK, () => Call(change, "btnOK_Click", null, EventArgs.Empty)));
			Find<TextBox>(change, "tbConfirmPassword").Text = "new";
			Assert.Equal(new[] { "服务器拒绝了请求，密码没有修改" }, Answering(DialogResult.OK, () => Call(change, "btnOK_Click", null, EventArgs.Empty)));
			Assert.True(change.Visible);
		}
	}
}

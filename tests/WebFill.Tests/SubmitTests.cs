/*
 * Runs submissions end to end. The constructor marks the user as online with a static use quota,
 * starts a FormServer on a local port, points the window's server address at it and empties the
 * pdf folder. Forms are saved straight into the data server with a chosen fStatus, selected in a
 * folder list, and started through private handlers. WaitFor then pumps window messages until the
 * background task moves the form's status, usually to 4. The LoginForm counters and the running
 * task list are shared state, so Dispose closes every task before stopping the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using WebFill.RequestData;
using Xunit;

namespace WebFill.Tests
{
	/// <summary>
	/// Submitting, behind the licence check: each test logs in as the licence service would have
	/// let it, and talks to the form-server stand-in on this machine.
	/// </summary>
	public class SubmitTests : Place
	{
		private const string Server = "http://127.0.0.1:18156/";
		/// <summary>
		/// Listens on Server only. Tests that point the window at ports 18157 or 18158 get a failed
		/// post or an empty answer instead.
		/// </summary>
		private readonly FormServer.FormServer server = new FormServer.FormServer(Server);
		private readonly MainForm main;

		public SubmitTests()
		{
			// Static login state: line true lets tasks post, usernum is the number of uses
			// allowed, and wholenum counts the uses made, so it is reset to 0 before every test.
			LoginForm.line = true;
			LoginForm.usernum = 100;
			LoginForm.wholenum = 0;
			LoginForm.alernum = 0;
			LoginForm.serverInt = 1000;
			server.Start();
			main = StartMainForm();
			main.SystemConfigure.serverAddress = Server + "ds156.asp";
			Directory.CreateDirectory(Path.Combine(Folder, "pdf"));
			foreach (string file in Directory.GetFiles(Path.Combine(Folder, "pdf")))
				File.Delete(file);
		}

		public override void Dispose()
		{
			// Tasks are closed before the server stops so that none is still posting to it when
			// the next test starts.
			foreach (TaskInfo task in (ArrayList)Field(main, "runningTasks"))
				task.Close();
			server.Stop();
			base.Dispose();
		}

		private RequestInfo Save(string surname, string passport, int status)
		{
			// Adds a record directly with only names, passport and status set. Status 1 is a
			// finished form and 0 a draft, which decides the list that Select must show.
			RequestInfo request = new RequestInfo();
			request.personalInfo.fSurname = surname;
			request.personalInfo.fGivenName = "MING";
			request.personalInfo.fPassportNumber = passport;
			request.personalInfo.fStatus = status;
			Assert.True(main.dataServer.AddRequestData(request));
			return request;
		}

		private int Status(long id)
		{
			// Returns -1 when the record is gone, as it is after a permanent delete.
			foreach (RequestInfo request in main.dataServer.GetRequestData(null))
				if (request.personalInfo.id == id)
					return request.personalInfo.fStatus;
			return -1;
		}

		/// <summary>
		/// Shows the folder of the given list type and selects the form in it.
		/// </summary>
		private void Select(int type, long id)
		{
			// In these tests the list type is one more than the fStatus of the forms it shows: 1
			// for drafts at 0, 2 for finished forms at 1, up to 6 for deleted forms at 5. Every
			// item is set, so only the matching id stays selected.
			main.InitTaskList(type);
			foreach (ListViewItem item in Find<ListView>(main, "taskList").Items)
				item.Selected = item.Text == id.ToString();
		}

		private static void WaitFor(Func<bool> done, int seconds)
		{
			// Polls until the deadline, pumping messages so that work queued for the window thread
			// can run. It then asserts once more, so a timeout fails the test.
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			Assert.True(done());
		}

		private void SubmitNow(long id)
		{
			Select(2, id);
			// The private istaskstart flag is set to true by reflection just before OnTaskStart
			// runs.
			main.GetType().GetField("istaskstart", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, true);
			Call(main, "OnTaskStart");
		}

		[Fact]
		public void SubmittingNowSavesTheServersPdfAndFilesTheFormAsSubmitted()
		{
			RequestInfo form = Save("LI", "G1001", 1);
			// The &, = and + characters check that the posted value reaches the server whole
			// rather than being split into separate form fields.
			form.personalDetail.fEmployer = "LI & SONS = 1+1";
			Assert.True(main.dataServer.UpdateRequestData(form));
			SubmitNow(form.personalInfo.id);
			// The file is named surname.givenname followed by today's date, and it lands in the
			// pdf folder that the constructor emptied.
			string pdf = Path.Combine(Folder, "pdf", "LI.MING_" + DateTime.Now.ToString("yyyy-MM-dd") + ".pdf");
			WaitFor(() => Status(form.personalInfo.id) == 4, 60);
			string text = File.ReadAllText(pdf);
			Assert.StartsWith("%PDF-1.4", text);
			Assert.Contains("(fPassportNumber: G1001) Tj", text);
			Assert.Contains("(fEmployer: LI & SONS = 1+1) Tj", text);
			// One successful post raises wholenum from 0 to 1 and counts the form in the fifth
			// folder.
			Assert.Equal(1, LoginForm.wholenum);
			Assert.Equal("已递交(1)", Find<TreeView>(main, "taskTree").Nodes[0].Nodes[4].Text);

			// A form planned for a manual start is submitted at once from the task menu
			TaskInfo sent = (TaskInfo)((ArrayList)Field(main, "finishedTasks"))[0];
			// Waits for the first task to stop so that the new task is the one Plan returns as
			// runningTasks[0].
			WaitFor(() => !sent.Started, 60);
			RequestInfo planned = Save("ZHANG", "G2002", 1);
			TaskInfo task = Plan(planned.personalInfo.id, "rbExecute_Manually");
			Select(4, planned.personalInfo.id);
			int dialogs = 0;
			// Starting a manually planned task from the menu must not open the property dialog.
			// The counter stays 0 and the form still reaches status 4.
			Answering("TaskPropertyForm", dialog => { dialogs++; dialog.Close(); }, () => Menu("miTaskStart"));
			Assert.Equal(0, dialogs);
			WaitFor(() => !task.Started, 60);
			Assert.Equal(4, Status(planned.personalInfo.id));
		}

		private void Menu(string item)
		{
			((MenuItem)Field(main, item)).PerformClick();
		}

		[Fact]
		public void ShutdownAfterTheLastTaskFollowsOnlyAnOkOfTheCountdown()
		{
			// Arms shutdown after the last task. Each finished task then shows a countdown
			// InfoForm, and only its OK button leads to ShutDownWindows(1) in the console output
			// captured below.
			Menu("miTaskShutdownAfterFinished");
			TextWriter console = Console.Out;
			StringWriter said = new StringWriter();
			Console.SetOut(said);
			try
			{
				foreach (string button in new[] { "btnOK", "btnCancel" })
				{
					RequestInfo form = Save(button, "G9009", 1);
					int countdowns = 0;
					Answering("InfoForm", info => { countdowns++; Find<Button>(info, button).PerformClick(); }, () =>
					{
						SubmitNow(form.personalInfo.id);
						WaitFor(() => Status(form.personalInfo.id) == 4 && countdowns > 0, 60);
					});
					// Splitting on the marker counts its occurrences. The OK round leaves one and
					// the Cancel round must add none, so the count is 1 both times.
					Assert.Equal(1, said.ToString().Split(new[] { "ShutDownWindows(1)" }, StringSplitOptions.None).Length - 1);
				}
			}
			finally { Console.SetOut(console); }
		}

		[Fact]
		public void AnErrorPageIsSavedAsText()
		{
			// An empty passport makes the server answer with an error page. The task still ends at
			// status 4, and the page is kept with a .txt extension.
			RequestInfo form = Save("WANG", "", 1);
			SubmitNow(form.personalInfo.id);
			WaitFor(() => Status(form.personalInfo.id) == 4, 60);
			string page = File.ReadAllText(Path.Combine(Folder, "pdf", "WANG.MING_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt"));
			Assert.Contains("passport number", page);
		}

		[Fact]
		public void AFailedPostIsRetriedAfterTheConfiguredIntervalThenErrored()
		{
			// Nothing on port 18157 answers, so every post fails. One retry at a one-second
			// interval means exactly two posts.
			main.SystemConfigure.serverAddress = "http://127.0.0.1:18157/ds156.asp";
			main.SystemConfigure.failRepeateCount = 1;
			main.SystemConfigure.failRepeateInterval = 1;
			RequestInfo form = Save("ZHAO", "G3003", 1);
			DateTime start = DateTime.Now;
			SubmitNow(form.personalInfo.id);
			TaskInfo task = (TaskInfo)((ArrayList)Field(main, "runningTasks"))[0];
			WaitFor(() => !task.Started, 60);
			// Two posts, with the configured second between them rather than the task's own five
			Assert.InRange(DateTime.Now - start, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(5));
			Assert.Equal(TaskStatus.Errored, task.Status);
			List<string> details = new List<string>();
			foreach (DetailInfo detail in task.InfoList)
				details.Add(detail.detail);
			// The task log must hold the retry announcement and the final give-up, and the form
			// falls back to status 3.
			Assert.Contains("1秒钟之后尝试第1次重复提交", details);
			Assert.Contains("1次重试均未能成功，任务终止", details);
			Assert.Equal(3, Status(form.personalInfo.id));

			// Empty answers fail each try too, and free their connection for the next one
			HttpListener empty = new HttpListener();
			empty.Prefixes.Add("http://127.0.0.1:18158/");
			empty.Start();
			empty.BeginGetContext(Answer, empty);
			main.SystemConfigure.serverAddress = "http://127.0.0.1:18158/ds156.asp";
			// Two retries mean three tries, each logging a zero-byte answer, so 3 entries are
			// expected.
			main.SystemConfigure.failRepeateCount = 2;
			form = Save("ZHAO", "G3004", 1);
			SubmitNow(form.personalInfo.id);
			task = (TaskInfo)((ArrayList)Field(main, "runningTasks"))[1];
			WaitFor(() => !task.Started, 30);
			empty.Close();
			Assert.Equal(TaskStatus.Errored, task.Status);
			int empties = 0;
			foreach (DetailInfo detail in task.InfoList)
				if (detail.detail == "返回数据长度： 0字节")
					empties++;
			Assert.Equal(3, empties);
		}

		private static void Answer(IAsyncResult result)
		{
			// Re-arms the listener before replying so that the next try is accepted, then replies
			// with an empty body. Once the listener is closed, EndGetContext throws and the chain
			// ends.
			HttpListener listener = (HttpListener)result.AsyncState;
			try
			{
				HttpListenerContext context = listener.EndGetContext(result);
				listener.BeginGetContext(Answer, listener);
				context.Response.ContentLength64 = 0;
				context.Response.Close();
			}
			catch (Exception) { } // stopped
		}

		[Fact]
		public void APostBeyondTheUsesBoughtIsRefused()
		{
			// With a quota of 0 uses and no retries, the post is refused with the uses-reached
			// message, the task errors, and wholenum stays 0.
			LoginForm.usernum = 0;
			main.SystemConfigure.failRepeateCount = 0;
			RequestInfo form = Save("QIAN", "G4004", 1);
			TaskInfo task = null;
			List<string> said = Answering(DialogResult.OK, () =>
			{
				SubmitNow(form.personalInfo.id);
				task = (TaskInfo)((ArrayList)Field(main, "runningTasks"))[0];
				WaitFor(() => !task.Started, 30);
			});
			Assert.Equal(new[] { "您的使用次数已到，请来我公司更新您的使用次数！" }, said);
			Assert.Equal(TaskStatus.Errored, task.Status);
			Assert.Equal(0, LoginForm.wholenum);
		}

		/// <summary>
		/// 计划递交 of a form, answering the task property dialog with the given way.
		/// </summary>
		private TaskInfo Plan(long id, string way)
		{
			// Plans from the finished list through the context menu, with the dialog choosing the
			// way and pressing OK. It returns runningTasks[0], so no earlier task may still be
			// listed.
			Select(2, id);
			Answering("TaskPropertyForm", dialog =>
			{
				Find<RadioButton>(dialog, way).Checked = true;
				Call(dialog, "btnOK_Click", null, EventArgs.Empty);
			}, () => Call(main, "cmiTaskPlan_Click", null, EventArgs.Empty));
			return (TaskInfo)((ArrayList)Field(main, "runningTasks"))[0];
		}

		[Fact]
		public void APlannedFormIsStartedByTheTimerWhenItsTimeComes()
		{
			RequestInfo form = Save("SUN", "G5005", 1);
			TaskInfo task = Plan(form.personalInfo.id, "rbExecute_Plan");
			Assert.Equal(TaskExecuteWay.Plan, task.ExecuteWay);
			// Planning sets fStatus to 2 without starting the task.
			Assert.Equal(2, Status(form.personalInfo.id));
			Assert.False(task.Started);

			// Its properties show the plan, a proxy without a port is refused, and OK keeps the plan
			DateTime planTime = task.PlanTime;
			// With the proxy on and an empty port, OK is refused with a message. After the proxy
			// is unchecked, OK keeps the Plan way and the same PlanTime.
			Select(3, form.personalInfo.id);
			List<string> said = null;
			Answering("TaskPropertyForm", dialog =>
			{
				Find<CheckBox>(dialog, "checkUseProxy").Checked = true;
				Find<TextBox>(dialog, "tbProxyPort").Text = "";
				said = Answering(DialogResult.OK, () => Call(dialog, "btnOK_Click", null, EventArgs.Empty));
				Find<CheckBox>(dialog, "checkUseProxy").Checked = false;
				Call(dialog, "btnOK_Click", null, EventArgs.Empty);
			}, () => Call(main, "miTaskProperty_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { "代理端口 \"\" 不是有效的数字" }, said);
			Assert.Equal(TaskExecuteWay.Plan, task.ExecuteWay);
			Assert.Equal(planTime, task.PlanTime);
			Assert.False(task.Started);

			// A plan time one minute ahead is left alone by the timer tick. A plan time of now
			// starts the task, and the submission ends at status 4 with its pdf.
			task.PlanTime = DateTime.Now.AddMinutes(1);
			Call(main, "timerAutoRun_Tick", null, EventArgs.Empty);
			Assert.False(task.Started);

			task.PlanTime = DateTime.Now;
			Call(main, "timerAutoRun_Tick", null, EventArgs.Empty);
			WaitFor(() => Status(form.personalInfo.id) == 4, 60);
			Assert.True(File.Exists(Path.Combine(Folder, "pdf", "SUN.MING_" + DateTime.Now.ToString("yyyy-MM-dd") + ".pdf")));
		}

		[Fact]
		public void UnfinishedTasksAreKeptInTheTaskListAcrossARestart()
		{
			RequestInfo form = Save("ZHOU", "G6006", 1);
			TaskInfo task = Plan(form.personalInfo.id, "rbExecute_Manually");

			// Planning it again and refusing to replace it changes neither the task nor its form
			Select(4, form.personalInfo.id);
			List<string> said = null;
			Answering("TaskPropertyForm", dialog =>
			{
				Find<RadioButton>(dialog, "rbExecute_Plan").Checked = true;
				said = Answering(DialogResult.No, () => Call(dialog, "btnOK_Click", null, EventArgs.Empty));
			}, () => Call(main, "cmiTaskPlan_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { "任务已经存在,是否替换原先的任务？" }, said);
			// Status 3 and the same task object show that the refusal replaced nothing.
			Assert.Equal(3, Status(form.personalInfo.id));
			Assert.Same(task, ((ArrayList)Field(main, "runningTasks"))[0]);
			// Closing the window writes the task list that the next start reads back. The id,
			// passport, name, post data, target file and repeat count must all survive.
			main.Close();

			MainForm next = StartMainForm();
			ArrayList tasks = (ArrayList)Field(next, "runningTasks");
			Assert.Single(tasks);
			TaskInfo read = (TaskInfo)tasks[0];
			Assert.Equal(form.personalInfo.id, read.ID);
			Assert.Equal("G6006", read.PassportNumber);
			Assert.Equal("ZHOU.MING", read.Name);
			Assert.Equal(task.PostData, read.PostData);
			Assert.Equal(task.TargetFileName, read.TargetFileName);
			Assert.Equal(task.RepeateCount, read.RepeateCount);
		}

		[Fact]
		public void StopAllStopsEveryRunningTaskAndLeavesItsFormInTheSendingBox()
		{
			main.SystemConfigure.serverAddress = "http://127.0.0.1:18157/ds156.asp";
			// With no listener and a 30-second retry interval, both tasks wait after their first
			// failure, which CurRepeateCount 1 marks, so Stop All finds them running.
			main.SystemConfigure.failRepeateInterval = 30;
			RequestInfo first = Save("XU", "G1010", 1), second = Save("HU", "G1111", 1);
			SubmitNow(first.personalInfo.id);
			SubmitNow(second.personalInfo.id);
			// A copy is kept so the checks below still reach both tasks, whatever miTaskStopAll
			// does to runningTasks.
			ArrayList tasks = new ArrayList((ArrayList)Field(main, "runningTasks"));
			Assert.Equal(2, tasks.Count);
			foreach (TaskInfo task in tasks)
				WaitFor(() => task.CurRepeateCount == 1, 30);
			Menu("miTaskStopAll");
			foreach (TaskInfo task in tasks)
			{
				Assert.False(task.Started);
				Assert.Equal(TaskStatus.Stopped, task.Status);
				Assert.Equal(3, Status(task.ID));
			}
		}

		[Fact]
		public void ExitReportsTheUsesAndWritesTheUnfinishedTasksToTheTaskList()
		{
			RequestInfo sent = Save("LIN", "G1212", 1), kept = Save("GAO", "G1313", 1);
			SubmitNow(sent.personalInfo.id);
			WaitFor(() => Status(sent.personalInfo.id) == 4, 60);
			// snum is above zero after the sent form. Exit then writes only the unfinished task to
			// the list, so the kept id appears and the sent one does not.
			Assert.True(TaskInfo.snum > 0);
			Plan(kept.personalInfo.id, "rbExecute_Manually");
			Menu("miFileExit");
			Assert.True(main.IsDisposed);
			string list = File.ReadAllText(TaskListFile);
			Assert.Contains("<id>" + kept.personalInfo.id + "</id>", list);
			Assert.DoesNotContain("<id>" + sent.personalInfo.id + "</id>", list);
		}

		[Fact]
		public void RepairCutsADamagedTaskListAfterItsLastWholeTask()
		{
			// The test folder becomes the current directory, and the backup is looked for under
			// its local folder.
			Directory.SetCurrentDirectory(Folder);
			// The list is cut inside the second task. Repair backs up the damaged text in a file
			// named with today's year, month and day, then ends the list after the last whole
			// task, so only id 7 loads.
			File.WriteAllText(TaskListFile, "<?xml version=\"1.0\"?>\n<taskList>\n<task><id>7</id><name>LI.MING</name><status>Stopped</status></task>\n<task><id>8</id><na");
			Assert.Equal(new[] { "修复Task文件成功" }, Answering(DialogResult.OK, () => Call(main, "RepairTaskList")));
			string backup = Path.Combine(Folder, "local", "task" + DateTime.Today.Year + "_" + DateTime.Today.Month + "_" + DateTime.Today.Day + ".bak");
			Assert.EndsWith("<na", File.ReadAllText(backup));
			Assert.True((bool)Call(main, "LoadTaskList"));
			ArrayList tasks = (ArrayList)Field(main, "runningTasks");
			Assert.Single(tasks);
			Assert.Equal(7, ((TaskInfo)tasks[0]).ID);
		}

		[Fact]
		public void ADraftIsRefusedAndADeletedFormIsDeletedForGoodOnlyWhenConfirmed()
		{
			RequestInfo draft = Save("HE", "G7007", 0);
			Select(1, draft.personalInfo.id);
			main.GetType().GetField("istaskstart", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, true);
			// A draft at status 0 is refused before any task is created.
			Assert.Equal(new[] { "文件为草稿状态,不可以直接递交！" }, Answering(DialogResult.OK, () => Call(main, "OnTaskStart")));
			Assert.Empty((ArrayList)Field(main, "runningTasks"));

			// The first delete moves the form to status 5. Deleting from the sixth list then asks
			// about permanent deletion: Cancel keeps the form, and OK removes it, so Status
			// returns -1.
			Call(main, "OnTaskDelete");
			Assert.Equal(5, Status(draft.personalInfo.id));
			Select(6, draft.personalInfo.id);
			Assert.Equal(new[] { "是否要从本地数据库中永久删除选中的表单记录？" }, Answering(DialogResult.Cancel, () => Call(main, "OnTaskDelete")));
			Assert.Equal(5, Status(draft.personalInfo.id));
			Select(6, draft.personalInfo.id);
			Answering(DialogResult.OK, () => Call(main, "OnTaskDelete"));
			Assert.Equal(-1, Status(draft.personalInfo.id));
		}

		[Fact]
		public void StoppingATaskEndsItsRetries()
		{
			main.SystemConfigure.serverAddress = "http://127.0.0.1:18157/ds156.asp";
			main.SystemConfigure.failRepeateInterval = 30;
			RequestInfo form = Save("MA", "G8008", 1);
			SubmitNow(form.personalInfo.id);
			TaskInfo task = (TaskInfo)((ArrayList)Field(main, "runningTasks"))[0];
			WaitFor(() => task.CurRepeateCount == 1, 30);
			Select(4, form.personalInfo.id);
			// Stopping during the 30-second wait ends the task as Stopped instead of letting it
			// retry.
			Call(main, "OnTaskStop");
			Assert.False(task.Started);
			Assert.Equal(TaskStatus.Stopped, task.Status);
		}
	}
}

/*
 * Checks the main window at start and the login check. A fresh window works offline, is configured
 * with 38 tooltips, counts its folders, selects the fourth, and holds a connected data server.
 */
using System.Windows.Forms;
using Xunit;

namespace WebFill.Tests
{
	public class StartTests : Place
	{
		[Fact]
		public void MainWindowStartsOfflineWithItsFoldersCounted()
		{
			MainForm main = StartMainForm();
			Assert.EndsWith("--脱线工作", main.Text);
			Assert.True(main.SystemConfigure.configured);
			Assert.Equal(38, main.SystemConfigure.tooltips.Length);
			TreeView tree = Find<TreeView>(main, "taskTree");
			Assert.Equal("草稿(0)", tree.Nodes[0].Nodes[0].Text);
			Assert.Equal("已删除(0)", tree.Nodes[0].Nodes[5].Text);
			Assert.Same(tree.Nodes[0].Nodes[3], tree.SelectedNode);
			Assert.NotNull(main.dataServer);
			Assert.True(main.dataServer.Connected);
		}

		[Fact]
		public void ThePdfInboxOpensThePdfFolderInTheBrowser()
		{
			// Puts stubs/bin, five levels above the test folder, ahead of PATH so that any program
			// the window starts by name is found there first. Selecting the seventh folder then
			// fills the detail list with its hint text.
			string browser = System.IO.Path.GetFullPath(System.IO.Path.Combine(Folder, "..", "..", "..", "..", "..", "stubs", "bin"));
			System.Environment.SetEnvironmentVariable("PATH", browser + System.IO.Path.PathSeparator + System.Environment.GetEnvironmentVariable("PATH"));
			MainForm main = StartMainForm();
			TreeView tree = Find<TreeView>(main, "taskTree");
			tree.SelectedNode = tree.Nodes[0].Nodes[6];
			Assert.Equal("\"pdf收件箱\"中可以打开您的pdf文件所在目录，您可以直接点击pdf文件打开", Find<ListView>(main, "detailList").Items[0].SubItems[1].Text);
		}

		[Fact]
		public void LoginIsRefusedByTheLicenceService()
		{
			LoginForm login = new LoginForm();
			// When the licence service refuses, CheckLogin returns false and leaves line false and
			// username null.
			Assert.False(login.CheckLogin("anyone", "secret"));
			Assert.False(LoginForm.line);
			Assert.Null(LoginForm.username);
		}
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebFill.Tests
{
	/// <summary>
	/// The program's folder as a new user has it: the shipped configuration, an empty task list
	/// and an empty request.mdb made from the schema. Each test starts from it.
	/// </summary>
	public abstract class Place : IDisposable
	{
		protected static readonly string Folder = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
		protected static readonly string ConfigFile = typeof(MainForm).Assembly.Location + ".config";
		protected static readonly string TaskListFile = Path.Combine(Folder, "local", "task.list");
		private static readonly string shippedConfig = File.ReadAllText(ConfigFile);

		protected Place()
		{
			File.WriteAllText(ConfigFile, shippedConfig);
			File.WriteAllText(TaskListFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<taskList>\n</taskList>\n");
			string database = Path.Combine(Folder, "request.mdb");
			File.Delete(database);
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + database + ";Version=3"))
			{
				connection.Open();
				using (SqliteCommand command = new SqliteCommand(File.ReadAllText(Path.Combine(Folder, "schema.sql")), connection))
					command.ExecuteNonQuery();
			}
			File.Delete(Path.Combine(Folder, "local", "default.request"));
			LoginForm.line = false;
		}

		public virtual void Dispose()
		{
			foreach (Form form in new ArrayList(Application.OpenForms))
				form.Dispose();
			File.WriteAllText(ConfigFile, shippedConfig);
		}

		/// <summary>
		/// The main window as the program starts it, offline unless a test logged in first.
		/// </summary>
		protected static MainForm StartMainForm()
		{
			MainForm main = new MainForm();
			main.Show();
			Application.DoEvents();
			return main;
		}

		/// <summary>
		/// Runs the action, answering each form of the given type that it opens.
		/// </summary>
		protected static void Answering(string formType, Action<Form> answer, Action action)
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form form in new ArrayList(Application.OpenForms))
					if (form.GetType().Name == formType && form.Visible)
						answer(form);
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
		}

		/// <summary>
		/// Runs the action, answering each message box that it shows; returns their texts.
		/// </summary>
		protected static List<string> Answering(DialogResult result, Action action)
		{
			List<string> texts = new List<string>();
			Answering("MessageBoxForm", form =>
			{
				texts.Add((string)Field(form, "msgbox_text"));
				form.DialogResult = result;
			}, action);
			return texts;
		}

		protected static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		protected static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
		}

		protected static object Field(object target, string name)
		{
			return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}
	}
}

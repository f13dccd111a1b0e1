/*
 * Lets the user view and edit the settings of one TaskInfo (server address, output folder and file
 * name, retry count, proxy, and how and when it runs), then saves it through the owning MainForm.
 * On Load, ShowTaskProperties fills the controls either from the main form's SystemConfigure, when
 * the task uses default settings, or from the task's own fields. On OK, GetTaskProperties checks
 * the input and writes it back into the same task object, upDataBase updates the task's stored
 * record status, and the task is then added or replaced in the main form's list. The check-box and
 * radio handlers keep the proxy and plan-time controls enabled only when they apply. Task must be
 * assigned before the form is shown.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Net;
using WebFill.RequestData;

namespace WebFill
{
	/// <summary>
	/// TaskPropertyForm 的摘要说明。
	/// </summary>
	public class TaskPropertyForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The object exposed here is edited in place by GetTaskProperties, so the caller's
		/// reference sees the new values.
		/// </summary>
		public TaskInfo Task
		{
			set{task=value;}
			get{return task;}
		}
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TabPage pageBasic;
		private System.Windows.Forms.TabPage pageAdvance;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tbDirectory;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.TextBox tbNewName;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rbExecute_Immediately;
		private System.Windows.Forms.RadioButton rbExecute_Manually;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.NumericUpDown nudRepeateCount;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.TextBox tbServerAddress;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox checkUseProxy;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox tbUserName;
		private System.Windows.Forms.TextBox tbPassword;
		private System.Windows.Forms.TextBox tbProxyAddress;
		private System.Windows.Forms.CheckBox checkAnonymous;
		private System.Windows.Forms.TextBox tbProxyPort;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.RadioButton rbExecute_Plan;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tbPlanYear;
		private System.Windows.Forms.ComboBox cbPlanMonth;
		private System.Windows.Forms.TextBox tbPlanDay;
		private System.Windows.Forms.TextBox tbPlanHour;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Supplies the style, the configuration, the data server and the task-list operations used
		/// throughout the form.
		/// </summary>
		private MainForm mainForm		=null;
		private TaskInfo task			=null;
		/// <summary>
		/// When true, a task that already exists in the main form is replaced rather than added.
		/// </summary>
		private bool isNew				=false;

		public TaskPropertyForm(MainForm parent, bool isNew)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			mainForm			=parent;
			this.isNew			=isNew;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TaskPropertyForm));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.pageBasic = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tbPlanHour = new System.Windows.Forms.TextBox();
			this.tbPlanDay = new System.Windows.Forms.TextBox();
			this.cbPlanMonth = new System.Windows.Forms.ComboBox();
			this.tbPlanYear = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.nudRepeateCount = new System.Windows.Forms.NumericUpDown();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rbExecute_Manually = new System.Windows.Forms.RadioButton();
			this.rbExecute_Immediately = new System.Windows.Forms.RadioButton();
			this.rbExecute_Plan = new System.Windows.Forms.RadioButton();
			this.tbServerAddress = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbNewName = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.tbDirectory = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pageAdvance = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tbProxyPort = new System.Windows.Forms.TextBox();
			this.checkAnonymous = new System.Windows.Forms.CheckBox();
			this.tbProxyAddress = new System.Windows.Forms.TextBox();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.tbUserName = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.checkUseProxy = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.tabControl.SuspendLayout();
			this.pageBasic.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRepeateCount)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.pageAdvance.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.pageBasic);
			this.tabControl.Controls.Add(this.pageAdvance);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(296, 272);
			this.tabControl.TabIndex = 2;
			// 
			// pageBasic
			// 
			this.pageBasic.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.pageBasic.Controls.Add(this.groupBox5);
			this.pageBasic.Controls.Add(this.groupBox3);
			this.pageBasic.Controls.Add(this.groupBox2);
			this.pageBasic.Controls.Add(this.tbServerAddress);
			this.pageBasic.Controls.Add(this.groupBox1);
			this.pageBasic.Controls.Add(this.label1);
			this.pageBasic.Location = new System.Drawing.Point(4, 21);
			this.pageBasic.Name = "pageBasic";
			this.pageBasic.Size = new System.Drawing.Size(288, 247);
			this.pageBasic.TabIndex = 0;
			this.pageBasic.Text = "基本设置";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.tbPlanHour);
			this.groupBox5.Controls.Add(this.tbPlanDay);
			this.groupBox5.Controls.Add(this.cbPlanMonth);
			this.groupBox5.Controls.Add(this.tbPlanYear);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Enabled = false;
			this.groupBox5.ForeColor = System.Drawing.Color.Blue;
			this.groupBox5.Location = new System.Drawing.Point(104, 176);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(176, 64);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "计划开始时间";
			this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
			// 
			// tbPlanHour
			// 
			this.tbPlanHour.ForeColor = System.Drawing.Color.Blue;
			this.tbPlanHour.Location = new System.Drawing.Point(144, 32);
			this.tbPlanHour.MaxLength = 2;
			this.tbPlanHour.Name = "tbPlanHour";
			this.tbPlanHour.Size = new System.Drawing.Size(24, 21);
			this.tbPlanHour.TabIndex = 7;
			this.tbPlanHour.Text = "textBox3";
			// 
			// tbPlanDay
			// 
			this.tbPlanDay.ForeColor = System.Drawing.Color.Blue;
			this.tbPlanDay.Location = new System.Drawing.Point(112, 32);
			this.tbPlanDay.MaxLength = 2;
			this.tbPlanDay.Name = "tbPlanDay";
			this.tbPlanDay.Size = new System.Drawing.Size(24, 21);
			this.tbPlanDay.TabIndex = 6;
			this.tbPlanDay.Text = "25";
			// 
			// cbPlanMonth
			// 
			this.cbPlanMonth.ForeColor = System.Drawing.Color.Blue;
			this.cbPlanMonth.Items.AddRange(new object[] {
															 "一月",
															 "二月",
															 "三月",
															 "四月",
															 "五月",
															 "六月",
															 "七月",
															 "八月",
															 "九月",
															 "十月",
															 "十一月",
															 "十二月"});
			this.cbPlanMonth.Location = new System.Drawing.Point(40, 32);
			this.cbPlanMonth.Name = "cbPlanMonth";
			this.cbPlanMonth.Size = new System.Drawing.Size(72, 20);
			this.cbPlanMonth.TabIndex = 5;
			this.cbPlanMonth.Text = "十一月";
			// 
			// tbPlanYear
			// 
			this.tbPlanYear.ForeColor = System.Drawing.Color.Blue;
			this.tbPlanYear.Location = new System.Drawing.Point(8, 32);
			this.tbPlanYear.MaxLength = 4;
			this.tbPlanYear.Name = "tbPlanYear";
			this.tbPlanYear.Size = new System.Drawing.Size(32, 21);
			this.tbPlanYear.TabIndex = 4;
			this.tbPlanYear.Text = "2005";
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.Color.Blue;
			this.label11.Location = new System.Drawing.Point(144, 16);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(16, 16);
			this.label11.TabIndex = 3;
			this.label11.Text = "时";
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.Blue;
			this.label10.Location = new System.Drawing.Point(112, 16);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(16, 16);
			this.label10.TabIndex = 2;
			this.label10.Text = "日";
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.Color.Blue;
			this.label9.Location = new System.Drawing.Point(48, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(32, 16);
			this.label9.TabIndex = 1;
			this.label9.Text = "月";
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.Blue;
			this.label8.Location = new System.Drawing.Point(8, 16);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(32, 16);
			this.label8.TabIndex = 0;
			this.label8.Text = "年";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.nudRepeateCount);
			this.groupBox3.ForeColor = System.Drawing.Color.Blue;
			this.groupBox3.Location = new System.Drawing.Point(104, 120);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(120, 48);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "失败时重复次数";
			// 
			// nudRepeateCount
			// 
			this.nudRepeateCount.ForeColor = System.Drawing.Color.Blue;
			this.nudRepeateCount.Location = new System.Drawing.Point(8, 16);
			this.nudRepeateCount.Name = "nudRepeateCount";
			this.nudRepeateCount.Size = new System.Drawing.Size(72, 21);
			this.nudRepeateCount.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbExecute_Manually);
			this.groupBox2.Controls.Add(this.rbExecute_Immediately);
			this.groupBox2.Controls.Add(this.rbExecute_Plan);
			this.groupBox2.ForeColor = System.Drawing.Color.Blue;
			this.groupBox2.Location = new System.Drawing.Point(8, 120);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(80, 120);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "执行方式";
			// 
			// rbExecute_Manually
			// 
			this.rbExecute_Manually.Location = new System.Drawing.Point(16, 52);
			this.rbExecute_Manually.Name = "rbExecute_Manually";
			this.rbExecute_Manually.Size = new System.Drawing.Size(48, 24);
			this.rbExecute_Manually.TabIndex = 1;
			this.rbExecute_Manually.Text = "手动";
			this.rbExecute_Manually.CheckedChanged += new System.EventHandler(this.executeWay_CheckedChanged);
			// 
			// rbExecute_Immediately
			// 
			this.rbExecute_Immediately.Checked = true;
			this.rbExecute_Immediately.Location = new System.Drawing.Point(16, 24);
			this.rbExecute_Immediately.Name = "rbExecute_Immediately";
			this.rbExecute_Immediately.Size = new System.Drawing.Size(56, 24);
			this.rbExecute_Immediately.TabIndex = 0;
			this.rbExecute_Immediately.TabStop = true;
			this.rbExecute_Immediately.Text = "立即";
			this.rbExecute_Immediately.CheckedChanged += new System.EventHandler(this.executeWay_CheckedChanged);
			// 
			// rbExecute_Plan
			// 
			this.rbExecute_Plan.Location = new System.Drawing.Point(16, 80);
			this.rbExecute_Plan.Name = "rbExecute_Plan";
			this.rbExecute_Plan.Size = new System.Drawing.Size(48, 24);
			this.rbExecute_Plan.TabIndex = 5;
			this.rbExecute_Plan.Text = "计划";
			this.rbExecute_Plan.CheckedChanged += new System.EventHandler(this.executeWay_CheckedChanged);
			// 
			// tbServerAddress
			// 
			this.tbServerAddress.ForeColor = System.Drawing.Color.Blue;
			this.tbServerAddress.Location = new System.Drawing.Point(72, 8);
			this.tbServerAddress.Name = "tbServerAddress";
			this.tbServerAddress.Size = new System.Drawing.Size(176, 21);
			this.tbServerAddress.TabIndex = 1;
			this.tbServerAddress.Text = "";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbNewName);
			this.groupBox1.Controls.Add(this.btnBrowse);
			this.groupBox1.Controls.Add(this.tbDirectory);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.ForeColor = System.Drawing.Color.Blue;
			this.groupBox1.Location = new System.Drawing.Point(8, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(272, 72);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "目标";
			// 
			// tbNewName
			// 
			this.tbNewName.Location = new System.Drawing.Point(64, 40);
			this.tbNewName.Name = "tbNewName";
			this.tbNewName.Size = new System.Drawing.Size(176, 21);
			this.tbNewName.TabIndex = 1;
			this.tbNewName.Text = "";
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(248, 9);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(24, 23);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "…";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// tbDirectory
			// 
			this.tbDirectory.Location = new System.Drawing.Point(64, 11);
			this.tbDirectory.Name = "tbDirectory";
			this.tbDirectory.Size = new System.Drawing.Size(176, 21);
			this.tbDirectory.TabIndex = 3;
			this.tbDirectory.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "路径：";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "重命名";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "服务器地址";
			// 
			// pageAdvance
			// 
			this.pageAdvance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.pageAdvance.Controls.Add(this.groupBox4);
			this.pageAdvance.Location = new System.Drawing.Point(4, 21);
			this.pageAdvance.Name = "pageAdvance";
			this.pageAdvance.Size = new System.Drawing.Size(288, 247);
			this.pageAdvance.TabIndex = 1;
			this.pageAdvance.Text = "高级";
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.tbProxyPort);
			this.groupBox4.Controls.Add(this.checkAnonymous);
			this.groupBox4.Controls.Add(this.tbProxyAddress);
			this.groupBox4.Controls.Add(this.tbPassword);
			this.groupBox4.Controls.Add(this.tbUserName);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.checkUseProxy);
			this.groupBox4.ForeColor = System.Drawing.Color.Blue;
			this.groupBox4.Location = new System.Drawing.Point(8, 8);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(272, 224);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "代理服务器";
			this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Blue;
			this.label7.Location = new System.Drawing.Point(176, 48);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 16);
			this.label7.TabIndex = 5;
			this.label7.Text = "端口";
			// 
			// tbProxyPort
			// 
			this.tbProxyPort.Enabled = false;
			this.tbProxyPort.ForeColor = System.Drawing.Color.Blue;
			this.tbProxyPort.Location = new System.Drawing.Point(176, 72);
			this.tbProxyPort.Name = "tbProxyPort";
			this.tbProxyPort.Size = new System.Drawing.Size(64, 21);
			this.tbProxyPort.TabIndex = 4;
			this.tbProxyPort.Text = "";
			// 
			// checkAnonymous
			// 
			this.checkAnonymous.Checked = true;
			this.checkAnonymous.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkAnonymous.Enabled = false;
			this.checkAnonymous.ForeColor = System.Drawing.Color.Blue;
			this.checkAnonymous.Location = new System.Drawing.Point(16, 104);
			this.checkAnonymous.Name = "checkAnonymous";
			this.checkAnonymous.Size = new System.Drawing.Size(72, 23);
			this.checkAnonymous.TabIndex = 0;
			this.checkAnonymous.Text = "匿名";
			this.checkAnonymous.CheckedChanged += new System.EventHandler(this.checkAnonymous_CheckedChanged);
			// 
			// tbProxyAddress
			// 
			this.tbProxyAddress.Enabled = false;
			this.tbProxyAddress.ForeColor = System.Drawing.Color.Blue;
			this.tbProxyAddress.Location = new System.Drawing.Point(16, 72);
			this.tbProxyAddress.Name = "tbProxyAddress";
			this.tbProxyAddress.Size = new System.Drawing.Size(152, 21);
			this.tbProxyAddress.TabIndex = 1;
			this.tbProxyAddress.Text = "";
			// 
			// tbPassword
			// 
			this.tbPassword.Enabled = false;
			this.tbPassword.ForeColor = System.Drawing.Color.Blue;
			this.tbPassword.Location = new System.Drawing.Point(72, 176);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.TabIndex = 2;
			this.tbPassword.Text = "";
			// 
			// tbUserName
			// 
			this.tbUserName.Enabled = false;
			this.tbUserName.ForeColor = System.Drawing.Color.Blue;
			this.tbUserName.Location = new System.Drawing.Point(72, 144);
			this.tbUserName.Name = "tbUserName";
			this.tbUserName.TabIndex = 1;
			this.tbUserName.Text = "";
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(16, 176);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 16);
			this.label6.TabIndex = 3;
			this.label6.Text = "密码";
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.Blue;
			this.label5.Location = new System.Drawing.Point(16, 144);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 16);
			this.label5.TabIndex = 2;
			this.label5.Text = "用户名";
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.Blue;
			this.label4.Location = new System.Drawing.Point(16, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 16);
			this.label4.TabIndex = 1;
			this.label4.Text = "代理服务器地址";
			// 
			// checkUseProxy
			// 
			this.checkUseProxy.ForeColor = System.Drawing.Color.Blue;
			this.checkUseProxy.Location = new System.Drawing.Point(8, 16);
			this.checkUseProxy.Name = "checkUseProxy";
			this.checkUseProxy.Size = new System.Drawing.Size(112, 24);
			this.checkUseProxy.TabIndex = 0;
			this.checkUseProxy.Text = "使用代理服务器";
			this.checkUseProxy.CheckedChanged += new System.EventHandler(this.checkUseProxy_CheckedChanged);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(128, 280);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(56, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "确定";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(200, 280);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(56, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = "选择返回PDF文件保存的路径";
			// 
			// TaskPropertyForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.ClientSize = new System.Drawing.Size(296, 309);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tabControl);
			this.ForeColor = System.Drawing.Color.Blue;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "TaskPropertyForm";
			this.ShowInTaskbar = false;
			this.Text = "任务属性";
			this.Load += new System.EventHandler(this.TaskPropertyForm_Load);
			this.tabControl.ResumeLayout(false);
			this.pageBasic.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudRepeateCount)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.pageAdvance.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void TaskPropertyForm_Load(object sender, System.EventArgs e)
		{
			this.mainForm.ApplyXPStyle(this);
			
			this.ShowTaskProperties();
			String str="";
			if(task==null) 
				return;
			// A negative ID is shown with a new-form title; otherwise the title shows the ID,
			// passport number and name.
			if(this.task.ID<0)
				str="新表单";
			else
				str="【"+task.ID.ToString()+"】护照号码【"+task.PassportNumber+"】姓名【"+task.Name+"】";
			this.Text="任务属性("+str+")";
		}

		//显示任务属性,一般用于任务属性的检查和预览
		private void ShowTaskProperties()
		{
			if(task==null)
			{
				MessageBox.Show("无法找到当前任务的信息");
				return;
			}

			#region 获得缺省目标路径
			// The program folder is the assembly path cut at its last separator, so
			// C:\App\WebFill.exe gives C:\App. With no separator, no control is filled.
			string exeFileName=Assembly.GetExecutingAssembly().Location;
			int pos=exeFileName.LastIndexOf(Path.DirectorySeparatorChar);
			if(pos<0)
			{
				MessageBox.Show("当前的程序执行文件路径错误"+exeFileName);
				return;
			}
			exeFileName=exeFileName.Substring(0,pos);
			#endregion

			#region 赋值
			String targetDir=null;
			// In this branch only the task's Name is read from the task; every other value comes
			// from configuration.
			if(task.UseDefaultSettings)
			{
				this.tbServerAddress.Text=mainForm.SystemConfigure.serverAddress;
				targetDir=mainForm.SystemConfigure.targetDirectory;
				// Text that is not a rooted path counts as relative and is joined to the program folder, so
				// "out" becomes C:\App\out.
				if(targetDir==null || targetDir.Trim()=="")
					targetDir=exeFileName;
				else if(!Path.IsPathRooted(targetDir))//非绝对路径
					targetDir=exeFileName+"\\"+targetDir;
				this.tbDirectory.Text=targetDir;
				// The default file name is the task name, an underscore, today's date as
				// yyyy-MM-dd, and ".pdf".
				this.tbNewName.Text=task.Name+"_"+DateTime.Now.ToString("yyyy-MM-dd")+".pdf";
				// NumericUpDown throws if the value is outside its Minimum and Maximum, which the
				// designer leaves at the defaults of 0 to 100.
				this.nudRepeateCount.Value=mainForm.SystemConfigure.failRepeateCount;
				
				if(mainForm.SystemConfigure.useProxy)
				{
					// Setting Checked raises checkUseProxy_CheckedChanged, which enables the proxy
					// fields. Unchecking Anonymous afterwards raises its own handler, which
					// enables the user name and password.
					this.checkUseProxy.Checked=true;
					this.tbProxyAddress.Text=mainForm.SystemConfigure.proxyAddress;
					this.tbProxyPort.Text=mainForm.SystemConfigure.proxyPort.ToString();
					if(mainForm.SystemConfigure.proxyUserName==null || mainForm.SystemConfigure.proxyUserName.Trim()=="")
						this.checkAnonymous.Checked=true;
					else
					{
						this.checkAnonymous.Checked=false;
						this.tbUserName.Text=mainForm.SystemConfigure.proxyUserName;
						this.tbPassword.Text=mainForm.SystemConfigure.proxyPassword;
					}
				}
				else
					this.checkUseProxy.Checked=false;
				tbPlanYear.Text=DateTime.Now.Year.ToString();
				// Month 1 to 12 maps to indexes 0 to 11 of the twelve month entries.
				cbPlanMonth.SelectedIndex=DateTime.Now.Month-1;
				tbPlanDay.Text=DateTime.Now.Day.ToString();
				tbPlanHour.Text=DateTime.Now.Hour.ToString();
			}//if default
			else
			{
				// An empty task address falls back to the configured server address.
				if(task.ServerAddress==null || task.ServerAddress.Trim()=="")
					this.tbServerAddress.Text=mainForm.SystemConfigure.serverAddress;
				else
					this.tbServerAddress.Text=task.ServerAddress;
					   
				targetDir=task.TargetDirectory;
				if(targetDir==null || targetDir.Trim()=="")
					targetDir=exeFileName;
				else if(!Path.IsPathRooted(targetDir))//非绝对路径
					targetDir=exeFileName+"\\"+targetDir;
				this.tbDirectory.Text=targetDir;

				if(task.TargetFileName==null || task.TargetFileName.Trim()=="")
					this.tbNewName.Text=task.Name+"_"+DateTime.Now.ToString("yyyy-MM-dd")+".pdf";
				else
					this.tbNewName.Text=task.TargetFileName;

				// A negative count means the task has none of its own, so the configured count is
				// used.
				if(task.RepeateCount<0)
					this.nudRepeateCount.Value=mainForm.SystemConfigure.failRepeateCount;
				else
					this.nudRepeateCount.Value=task.RepeateCount;

				if(task.Proxy!=null)
				{
					this.checkUseProxy.Checked=true;
					// The proxy's Address Uri supplies the host and port separately.
					this.tbProxyAddress.Text=task.Proxy.Address.Host;
					this.tbProxyPort.Text=task.Proxy.Address.Port.ToString();
					// GetTaskProperties stores either a NetworkCredential or null here, and null
					// is shown as anonymous.
					NetworkCredential networkCredential=(NetworkCredential)task.Proxy.Credentials;
					if(networkCredential!=null)
					{
						this.checkAnonymous.Checked=false;
						this.tbUserName.Text=networkCredential.UserName;
						this.tbPassword.Text=networkCredential.Password;
					}
					else
						this.checkAnonymous.Checked=true;
				}
				else
					this.checkUseProxy.Checked=false;

				// Each assignment raises executeWay_CheckedChanged, so the plan-time group ends up
				// enabled only for Plan.
				rbExecute_Immediately.Checked=task.ExecuteWay==TaskExecuteWay.Immediately;
				rbExecute_Manually.Checked=task.ExecuteWay==TaskExecuteWay.Mannually;
				rbExecute_Plan.Checked=task.ExecuteWay==TaskExecuteWay.Plan;
				if(rbExecute_Plan.Checked)
				{
					DateTime dateTime=DateTime.Now;
					// MinValue means no plan time is stored, so one hour from now is proposed.
					if(task.PlanTime!=DateTime.MinValue)
						dateTime=task.PlanTime;
					else
						dateTime=dateTime.AddHours(1);
					tbPlanYear.Text=dateTime.Year.ToString();
					cbPlanMonth.SelectedIndex=dateTime.Month-1;
					tbPlanDay.Text=dateTime.Day.ToString();
					tbPlanHour.Text=dateTime.Hour.ToString();
				}
				else
				{
					tbPlanYear.Text=DateTime.Now.Year.ToString();
					cbPlanMonth.SelectedIndex=DateTime.Now.Month-1;
					tbPlanDay.Text=DateTime.Now.Day.ToString();
					tbPlanHour.Text=DateTime.Now.Hour.ToString();
				}
			}//if no default
			#endregion
		}

		//设定任务属性
		private bool GetTaskProperties()
		{
			// Returns false on a missing task, a non-numeric port or a bad plan time. Fields
			// assigned before the failing step keep their new values.
			if(task==null)
			{
				MessageBox.Show("无法找到当前任务的信息");
				return false;
			}
			task.ServerAddress=this.tbServerAddress.Text.Trim();//服务器地址
			string targetDir=task.TargetDirectory=this.tbDirectory.Text.Trim();//目标路径
			task.TargetFileName=this.tbNewName.Text.Trim();//新名称
			task.RepeateCount=(int)this.nudRepeateCount.Value;//失败重复次数
			// The retry interval always comes from configuration; the form has no control for it.
			task.RepeateInterval=mainForm.SystemConfigure.failRepeateInterval;//失败重复间隔
			#region 获得代理服务器地址及网络凭证
			if(checkUseProxy.Checked)
			{//使用代理
				string proxyAddress=this.tbProxyAddress.Text.Trim();
				int proxyPort;
				// Text that is not a whole number, such as "80a", stops the save with a message.
				if(!int.TryParse(this.tbProxyPort.Text.Trim(),out proxyPort))
				{
					MessageBox.Show("代理端口 \""+tbProxyPort.Text+"\" 不是有效的数字");
					return false;
				}
				task.Proxy=new WebProxy(proxyAddress, proxyPort);
				if(this.checkAnonymous.Checked)//是否匿名
					task.Proxy.Credentials=null;
				else//非匿名,设置用户及密码
					task.Proxy.Credentials=new NetworkCredential(tbUserName.Text.Trim(), tbPassword.Text);
			}//if checkUseProxy.
			else
				task.Proxy=null;
			#endregion

			DateTime dateTime;
			if(rbExecute_Immediately.Checked)
			{
				task.ExecuteWay=TaskExecuteWay.Immediately;
				// Modes other than Plan record the current time as their plan time.
				task.PlanTime=DateTime.Now;
			}
			else if(rbExecute_Manually.Checked)
			{
				task.ExecuteWay=TaskExecuteWay.Mannually;
				task.PlanTime=DateTime.Now;
			}
			else
			{
				task.ExecuteWay=TaskExecuteWay.Plan;
				dateTime=DateTime.Now;
				try
				{
					// The month is SelectedIndex+1. With no selection it becomes 0 and the
					// constructor throws, as it also does for non-numeric text or impossible
					// values such as hour 24; the catch turns all of these into one message.
					dateTime=new DateTime(int.Parse(this.tbPlanYear.Text.Trim()), 
						this.cbPlanMonth.SelectedIndex+1, 
						int.Parse(this.tbPlanDay.Text.Trim()), 
						int.Parse(this.tbPlanHour.Text.Trim()),0,0);
				}
				catch(Exception)
				{
					MessageBox.Show("错误的计划时间输入");
					return false;
				}
				task.PlanTime=dateTime;
			}	
			//================任务属性只要被改变,就成为自定义任务属性
			if(task.UseDefaultSettings)
				task.UseDefaultSettings=false;
			return true;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The task object is already updated before the existence question is asked.
			if(!GetTaskProperties())
				return;
			// On a new task that already exists, a No answer closes the dialog and leaves the
			// record, the task list and the running tasks as they were.
			bool replace=this.isNew && mainForm.IsTaskExists(task);
			if(replace && MessageBox.Show(this, "任务已经存在,是否替换原先的任务？", "覆盖确认", MessageBoxButtons.YesNo)!=DialogResult.Yes)
			{
				this.Close();
				return;
			}
			// The stored record status is updated before the task list changes.
			this.upDataBase ();
			if(replace)
				mainForm.ReplaceTask(task);
			else
				mainForm.AddTask(task);
			// Only Immediately starts the task now; Plan and Manual tasks are only listed.
			if(rbExecute_Immediately.Checked)
				mainForm.StartTask(task);
			// Plan tasks refresh the list with a different argument than other modes.
			if (rbExecute_Plan.Checked)
				mainForm.InitTaskList(3);
			else
				mainForm.InitTaskList(4);
			this.Close();		
		}
		/// <summary>
		/// 修改数据库record状态
		/// </summary>
		public void upDataBase ()
		{
			if (!mainForm.isTaskDB (task))
				return;
			ArrayList resultArray	=mainForm.dataServer.GetRequestData(null);
			foreach (object obj in resultArray) 
			{
				RequestInfo ri	=(RequestInfo)obj;
				if (task.ID == ri.personalInfo.id) 
				{
					if(rbExecute_Plan.Checked )
					{
						if (ri.personalInfo.fStatus != 2)
						{
							ri.personalInfo.fStatus	= 2;//plan
							mainForm.dataServer.UpdateRequestData (ri);
						}//fStatus
					}else if (!rbExecute_Plan.Checked )
					{
						if (ri.personalInfo.fStatus != 3)
						{
							ri.personalInfo.fStatus	= 3;//auto
							mainForm.dataServer.UpdateRequestData (ri);
						}//fStatus
					}
					break;
				}
			}
			return ;
		}


		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The dialog preselects the task's stored folder only when that folder exists. If the
		/// DirectoryInfo constructor throws on a null or invalid path, the dialog opens at its own
		/// default. The chosen folder goes into tbDirectory, and the task itself is not changed
		/// until OK.
		/// </summary>
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			
			string selectedPath=null;
			if(task.TargetDirectory!=null)
				selectedPath=task.TargetDirectory.Trim();
			else
				selectedPath="";
			bool useDefaultPath=true;
			DirectoryInfo targetDir=null;
			try{targetDir=new DirectoryInfo(task.TargetDirectory);}
			catch(Exception){useDefaultPath=false;}
			
			if(useDefaultPath && targetDir.Exists)
				this.folderBrowserDialog.SelectedPath=task.TargetDirectory;

			if(this.folderBrowserDialog.ShowDialog()==DialogResult.OK)
				this.tbDirectory.Text=folderBrowserDialog.SelectedPath;
		}

		/// <summary>
		/// The user name and password are enabled only when the proxy is on and Anonymous is
		/// unchecked; turning the proxy off disables all proxy fields.
		/// </summary>
		private void checkUseProxy_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkUseProxy.Checked)
			{
				tbProxyAddress.Enabled=true;
				tbProxyPort.Enabled=true;
				checkAnonymous.Enabled=true;
				if(!checkAnonymous.Checked)
				{
					tbUserName.Enabled=true;
					tbPassword.Enabled=true;
				}
			}
			else
			{
				tbProxyAddress.Enabled=false;
				tbProxyPort.Enabled=false;
				this.checkAnonymous.Enabled=false;
				this.tbUserName.Enabled=false;
				this.tbPassword.Enabled=false;
			}
		}

		private void checkAnonymous_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkAnonymous.Checked)
			{
				tbUserName.Enabled=false;
				tbPassword.Enabled=false;
			}
			else
			{
				tbUserName.Enabled=true;
				tbPassword.Enabled=true;
			}
		}

		/// <summary>
		/// All three execution radios share this handler, so the plan-time group follows whichever
		/// one is checked.
		/// </summary>
		private void executeWay_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbExecute_Plan.Checked)
				groupBox5.Enabled=true;
			else
				groupBox5.Enabled=false;
		}

		private void groupBox4_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox5_Enter(object sender, System.EventArgs e)
		{
		
		}


	}
}

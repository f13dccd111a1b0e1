/*
 * Runs the start-up login dialog. The user can log in to the service, work offline, or quit, and
 * the outcome is left in static fields that other code reads after the dialog closes. On Login,
 * the trimmed user name and the password go to CheckLogin. CheckLogin builds a credentialed proxy
 * through SetProxyAuthenticator, calls Login on it, and copies the reply into the counters.
 * Offline and Quit only close the dialog, and Quit first sets nowork.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using WebFill.WebReference;

namespace WebFill
{
	/// <summary>
	/// 登录对话框：在线登录、脱线工作或退出。程序启动时和"上线"时使用。
	/// </summary>
	public class LoginForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 用户选择了退出，不进入主窗口
		/// </summary>
		public static bool nowork=false;
		/// <summary>
		/// 已经在线登录
		/// </summary>
		public static bool line=false;
		/// <summary>
		/// These are written only by CheckLogin after the server accepts. UchangForm reads username
		/// to address its password change.
		/// </summary>
		public static string username=null;
		public static string password=null;
		/// <summary>
		/// 购买的使用次数
		/// </summary>
		public static int usernum=0;
		/// <summary>
		/// 已经使用的次数
		/// </summary>
		public static int wholenum=0;
		/// <summary>
		/// 剩余次数为此值时提醒用户
		/// </summary>
		public static int alernum=0;
		/// <summary>
		/// 每使用这么多次向服务器报告一次
		/// </summary>
		public static int serverInt=0;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbUserName;
		private System.Windows.Forms.TextBox tbPassword;
		private System.Windows.Forms.Button btnLogin;
		private System.Windows.Forms.Button btnOffline;
		private System.Windows.Forms.Button btnQuit;

		public LoginForm()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbUserName = new System.Windows.Forms.TextBox();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.btnLogin = new System.Windows.Forms.Button();
			this.btnOffline = new System.Windows.Forms.Button();
			this.btnQuit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(16, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "用户名";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(16, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "密码";
			// 
			// tbUserName
			// 
			this.tbUserName.Location = new System.Drawing.Point(80, 16);
			this.tbUserName.Name = "tbUserName";
			this.tbUserName.Size = new System.Drawing.Size(176, 21);
			this.tbUserName.TabIndex = 1;
			this.tbUserName.Text = "";
			// 
			// tbPassword
			// 
			this.tbPassword.Location = new System.Drawing.Point(80, 48);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.Size = new System.Drawing.Size(176, 21);
			this.tbPassword.TabIndex = 3;
			this.tbPassword.Text = "";
			// 
			// btnLogin
			// 
			this.btnLogin.ForeColor = System.Drawing.Color.Blue;
			this.btnLogin.Location = new System.Drawing.Point(16, 88);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(72, 23);
			this.btnLogin.TabIndex = 4;
			this.btnLogin.Text = "在线登录(&L)";
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			// 
			// btnOffline
			// 
			this.btnOffline.ForeColor = System.Drawing.Color.Blue;
			this.btnOffline.Location = new System.Drawing.Point(100, 88);
			this.btnOffline.Name = "btnOffline";
			this.btnOffline.Size = new System.Drawing.Size(72, 23);
			this.btnOffline.TabIndex = 5;
			this.btnOffline.Text = "脱线工作(&W)";
			this.btnOffline.Click += new System.EventHandler(this.btnOffline_Click);
			// 
			// btnQuit
			// 
			this.btnQuit.ForeColor = System.Drawing.Color.Blue;
			this.btnQuit.Location = new System.Drawing.Point(184, 88);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(72, 23);
			this.btnQuit.TabIndex = 6;
			this.btnQuit.Text = "退出(&Q)";
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			// 
			// LoginForm
			// 
			this.AcceptButton = this.btnLogin;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.ClientSize = new System.Drawing.Size(272, 125);
			this.ControlBox = false;
			this.Controls.Add(this.btnQuit);
			this.Controls.Add(this.btnOffline);
			this.Controls.Add(this.btnLogin);
			this.Controls.Add(this.tbPassword);
			this.Controls.Add(this.tbUserName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用户登录";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 返回带有用户凭证的服务代理
		/// </summary>
		public aaaservice SetProxyAuthenticator(string user,string pwd)
		{
			aaaservice proxy=new aaaservice();
			proxy.Credentials=new NetworkCredential(user,pwd);
			return proxy;
		}

		/// <summary>
		/// 向服务器验证用户，成功时记下用户和使用次数并转为在线
		/// </summary>
		/// <returns>服务器是否接受</returns>
		public bool CheckLogin(string user,string pwd)
		{
			// A null reply means the server refused. Otherwise indexes 0 to 3 fill the four
			// counters, so a reply of {100, 12, 5, 10} gives usernum 100, wholenum 12, alernum 5
			// and serverInt 10.
			int[] counts=SetProxyAuthenticator(user,pwd).Login(user,pwd);
			if(counts==null)
				return false;
			// Nothing is stored before a non-null reply, so a refused login leaves the earlier
			// values and line unchanged.
			username=user;
			password=pwd;
			usernum=counts[0];
			wholenum=counts[1];
			alernum=counts[2];
			serverInt=counts[3];
			line=true;
			return true;
		}

		private void btnLogin_Click(object sender, System.EventArgs e)
		{
			// Only the user name is trimmed and required. The password is passed exactly as typed
			// and may be empty.
			if(tbUserName.Text.Trim()=="")
			{
				MessageBox.Show("请输入用户名");
				return;
			}
			// A refusal and an exception both keep the dialog open, so the user can retry or
			// choose offline.
			try
			{
				if(!CheckLogin(tbUserName.Text.Trim(),tbPassword.Text))
				{
					MessageBox.Show("登录失败：服务器拒绝了该用户名和密码");
					return;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("无法连接到服务器："+ex.Message);
				return;
			}
			this.Close();
		}

		private void btnOffline_Click(object sender, System.EventArgs e)
		{
			// Neither flag is touched, so nowork stays false and the program continues with line
			// unchanged.
			this.Close();
		}

		private void btnQuit_Click(object sender, System.EventArgs e)
		{
			nowork=true;
			this.Close();
		}
	}
}

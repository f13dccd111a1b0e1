/*
 * Edits the program's runtime settings. On load it copies the SystemInfo from
 * MainForm.SystemConfigure into the boxes. On OK it checks the three numeric fields, assigns every
 * value to that SystemInfo, and then writes them to the executable's .config file. The dialog
 * closes with DialogResult.OK only when the file write succeeds; a parse error or a save failure
 * keeps it open. SaveConfigure only rewrites appSettings entries that already exist and never adds
 * keys.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace WebFill
{
	/// <summary>
	/// 选项：修改系统设置，写入SystemConfigure和配置文件
	/// </summary>
	public class ConfigForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbServerAddress;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbFailRepeateCount;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbFailRepeateInterval;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbTargetDirectory;
		private System.Windows.Forms.CheckBox checkUseProxy;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tbProxyAddress;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox tbProxyPort;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tbProxyUserName;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbProxyPassword;
		private System.Windows.Forms.CheckBox checkShowAlert;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox tbDirAlertSoundStart;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox tbDirAlertSoundStop;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tbDirAlertSoundError;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox tbDirAlertSoundFinish;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private MainForm mainForm=null;

		public ConfigForm(MainForm parent)
		{
			InitializeComponent();
			mainForm=parent;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.tbServerAddress = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbFailRepeateCount = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tbFailRepeateInterval = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbTargetDirectory = new System.Windows.Forms.TextBox();
			this.checkUseProxy = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tbProxyAddress = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tbProxyPort = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tbProxyUserName = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbProxyPassword = new System.Windows.Forms.TextBox();
			this.checkShowAlert = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tbDirAlertSoundStart = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tbDirAlertSoundStop = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.tbDirAlertSoundError = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.tbDirAlertSoundFinish = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(16, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "服务器地址";
			// 
			// tbServerAddress
			// 
			this.tbServerAddress.Location = new System.Drawing.Point(112, 16);
			this.tbServerAddress.Name = "tbServerAddress";
			this.tbServerAddress.Size = new System.Drawing.Size(248, 21);
			this.tbServerAddress.TabIndex = 1;
			this.tbServerAddress.Text = "";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "失败重试次数";
			// 
			// tbFailRepeateCount
			// 
			this.tbFailRepeateCount.Location = new System.Drawing.Point(112, 44);
			this.tbFailRepeateCount.Name = "tbFailRepeateCount";
			this.tbFailRepeateCount.Size = new System.Drawing.Size(248, 21);
			this.tbFailRepeateCount.TabIndex = 3;
			this.tbFailRepeateCount.Text = "";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(16, 76);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "重试间隔(秒)";
			// 
			// tbFailRepeateInterval
			// 
			this.tbFailRepeateInterval.Location = new System.Drawing.Point(112, 72);
			this.tbFailRepeateInterval.Name = "tbFailRepeateInterval";
			this.tbFailRepeateInterval.Size = new System.Drawing.Size(248, 21);
			this.tbFailRepeateInterval.TabIndex = 5;
			this.tbFailRepeateInterval.Text = "";
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.Blue;
			this.label4.Location = new System.Drawing.Point(16, 104);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "PDF保存目录";
			// 
			// tbTargetDirectory
			// 
			this.tbTargetDirectory.Location = new System.Drawing.Point(112, 100);
			this.tbTargetDirectory.Name = "tbTargetDirectory";
			this.tbTargetDirectory.Size = new System.Drawing.Size(248, 21);
			this.tbTargetDirectory.TabIndex = 7;
			this.tbTargetDirectory.Text = "";
			// 
			// checkUseProxy
			// 
			this.checkUseProxy.ForeColor = System.Drawing.Color.Blue;
			this.checkUseProxy.Location = new System.Drawing.Point(112, 128);
			this.checkUseProxy.Name = "checkUseProxy";
			this.checkUseProxy.Size = new System.Drawing.Size(248, 20);
			this.checkUseProxy.TabIndex = 8;
			this.checkUseProxy.Text = "使用代理服务器";
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.Blue;
			this.label5.Location = new System.Drawing.Point(16, 160);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 16);
			this.label5.TabIndex = 9;
			this.label5.Text = "代理地址";
			// 
			// tbProxyAddress
			// 
			this.tbProxyAddress.Location = new System.Drawing.Point(112, 156);
			this.tbProxyAddress.Name = "tbProxyAddress";
			this.tbProxyAddress.Size = new System.Drawing.Size(248, 21);
			this.tbProxyAddress.TabIndex = 10;
			this.tbProxyAddress.Text = "";
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(16, 188);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 16);
			this.label6.TabIndex = 11;
			this.label6.Text = "代理端口";
			// 
			// tbProxyPort
			// 
			this.tbProxyPort.Location = new System.Drawing.Point(112, 184);
			this.tbProxyPort.Name = "tbProxyPort";
			this.tbProxyPort.Size = new System.Drawing.Size(248, 21);
			this.tbProxyPort.TabIndex = 12;
			this.tbProxyPort.Text = "";
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Blue;
			this.label7.Location = new System.Drawing.Point(16, 216);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 16);
			this.label7.TabIndex = 13;
			this.label7.Text = "代理用户名";
			// 
			// tbProxyUserName
			// 
			this.tbProxyUserName.Location = new System.Drawing.Point(112, 212);
			this.tbProxyUserName.Name = "tbProxyUserName";
			this.tbProxyUserName.Size = new System.Drawing.Size(248, 21);
			this.tbProxyUserName.TabIndex = 14;
			this.tbProxyUserName.Text = "";
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.Blue;
			this.label8.Location = new System.Drawing.Point(16, 244);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 16);
			this.label8.TabIndex = 15;
			this.label8.Text = "代理密码";
			// 
			// tbProxyPassword
			// 
			this.tbProxyPassword.Location = new System.Drawing.Point(112, 240);
			this.tbProxyPassword.Name = "tbProxyPassword";
			this.tbProxyPassword.PasswordChar = '*';
			this.tbProxyPassword.Size = new System.Drawing.Size(248, 21);
			this.tbProxyPassword.TabIndex = 16;
			this.tbProxyPassword.Text = "";
			// 
			// checkShowAlert
			// 
			this.checkShowAlert.ForeColor = System.Drawing.Color.Blue;
			this.checkShowAlert.Location = new System.Drawing.Point(112, 268);
			this.checkShowAlert.Name = "checkShowAlert";
			this.checkShowAlert.Size = new System.Drawing.Size(248, 20);
			this.checkShowAlert.TabIndex = 17;
			this.checkShowAlert.Text = "声音提示";
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.Color.Blue;
			this.label9.Location = new System.Drawing.Point(16, 300);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(96, 16);
			this.label9.TabIndex = 18;
			this.label9.Text = "开始提示音";
			// 
			// tbDirAlertSoundStart
			// 
			this.tbDirAlertSoundStart.Location = new System.Drawing.Point(112, 296);
			this.tbDirAlertSoundStart.Name = "tbDirAlertSoundStart";
			this.tbDirAlertSoundStart.Size = new System.Drawing.Size(248, 21);
			this.tbDirAlertSoundStart.TabIndex = 19;
			this.tbDirAlertSoundStart.Text = "";
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.Blue;
			this.label10.Location = new System.Drawing.Point(16, 328);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 20;
			this.label10.Text = "停止提示音";
			// 
			// tbDirAlertSoundStop
			// 
			this.tbDirAlertSoundStop.Location = new System.Drawing.Point(112, 324);
			this.tbDirAlertSoundStop.Name = "tbDirAlertSoundStop";
			this.tbDirAlertSoundStop.Size = new System.Drawing.Size(248, 21);
			this.tbDirAlertSoundStop.TabIndex = 21;
			this.tbDirAlertSoundStop.Text = "";
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.Color.Blue;
			this.label11.Location = new System.Drawing.Point(16, 356);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(96, 16);
			this.label11.TabIndex = 22;
			this.label11.Text = "出错提示音";
			// 
			// tbDirAlertSoundError
			// 
			this.tbDirAlertSoundError.Location = new System.Drawing.Point(112, 352);
			this.tbDirAlertSoundError.Name = "tbDirAlertSoundError";
			this.tbDirAlertSoundError.Size = new System.Drawing.Size(248, 21);
			this.tbDirAlertSoundError.TabIndex = 23;
			this.tbDirAlertSoundError.Text = "";
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.Color.Blue;
			this.label12.Location = new System.Drawing.Point(16, 384);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(96, 16);
			this.label12.TabIndex = 24;
			this.label12.Text = "完成提示音";
			// 
			// tbDirAlertSoundFinish
			// 
			this.tbDirAlertSoundFinish.Location = new System.Drawing.Point(112, 380);
			this.tbDirAlertSoundFinish.Name = "tbDirAlertSoundFinish";
			this.tbDirAlertSoundFinish.Size = new System.Drawing.Size(248, 21);
			this.tbDirAlertSoundFinish.TabIndex = 25;
			this.tbDirAlertSoundFinish.Text = "";
			// 
			// btnOK
			// 
			this.btnOK.ForeColor = System.Drawing.Color.Blue;
			this.btnOK.Location = new System.Drawing.Point(112, 416);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 23);
			this.btnOK.TabIndex = 26;
			this.btnOK.Text = "确定(&O)";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ForeColor = System.Drawing.Color.Blue;
			this.btnCancel.Location = new System.Drawing.Point(200, 416);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 23);
			this.btnCancel.TabIndex = 27;
			this.btnCancel.Text = "取消(&C)";
			// 
			// ConfigForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(376, 456);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tbServerAddress);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbFailRepeateCount);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbFailRepeateInterval);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.tbTargetDirectory);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.checkUseProxy);
			this.Controls.Add(this.tbProxyAddress);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.tbProxyPort);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.tbProxyUserName);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.tbProxyPassword);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.checkShowAlert);
			this.Controls.Add(this.tbDirAlertSoundStart);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.tbDirAlertSoundStop);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.tbDirAlertSoundError);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.tbDirAlertSoundFinish);
			this.Controls.Add(this.label12);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "选项";
			this.Load += new System.EventHandler(this.ConfigForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void ConfigForm_Load(object sender, System.EventArgs e)
		{
			mainForm.ApplyXPStyle(this);
			// Each box is filled from the SystemInfo that MainForm exposes, with numbers shown
			// through ToString.
			SystemInfo info=mainForm.SystemConfigure;
			tbServerAddress.Text=info.serverAddress;
			tbFailRepeateCount.Text=info.failRepeateCount.ToString();
			tbFailRepeateInterval.Text=info.failRepeateInterval.ToString();
			tbTargetDirectory.Text=info.targetDirectory;
			checkUseProxy.Checked=info.useProxy;
			tbProxyAddress.Text=info.proxyAddress;
			tbProxyPort.Text=info.proxyPort.ToString();
			tbProxyUserName.Text=info.proxyUserName;
			tbProxyPassword.Text=info.proxyPassword;
			checkShowAlert.Checked=info.showAlert;
			tbDirAlertSoundStart.Text=info.dirAlertSoundStart;
			tbDirAlertSoundStop.Text=info.dirAlertSoundStop;
			tbDirAlertSoundError.Text=info.dirAlertSoundError;
			tbDirAlertSoundFinish.Text=info.dirAlertSoundFinish;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// All three numbers are parsed before anything is assigned, so one bad entry leaves
			// every setting untouched.
			int count,interval,port;
			if(!Int32.TryParse(tbFailRepeateCount.Text.Trim(),out count))
			{
				MessageBox.Show("失败重试次数 \""+tbFailRepeateCount.Text+"\" 不是有效的数字");
				return;
			}
			if(!Int32.TryParse(tbFailRepeateInterval.Text.Trim(),out interval))
			{
				MessageBox.Show("重试间隔 \""+tbFailRepeateInterval.Text+"\" 不是有效的数字");
				return;
			}
			if(!Int32.TryParse(tbProxyPort.Text.Trim(),out port))
			{
				MessageBox.Show("代理端口 \""+tbProxyPort.Text+"\" 不是有效的数字");
				return;
			}
			SystemInfo info=mainForm.SystemConfigure;
			info.serverAddress=tbServerAddress.Text.Trim();
			info.failRepeateCount=count;
			info.failRepeateInterval=interval;
			info.targetDirectory=tbTargetDirectory.Text.Trim();
			info.useProxy=checkUseProxy.Checked;
			info.proxyAddress=tbProxyAddress.Text.Trim();
			info.proxyPort=port;
			info.proxyUserName=tbProxyUserName.Text.Trim();
			// The password is the only text field kept without Trim, so its leading and trailing
			// spaces are preserved.
			info.proxyPassword=tbProxyPassword.Text;
			info.showAlert=checkShowAlert.Checked;
			info.dirAlertSoundStart=tbDirAlertSoundStart.Text.Trim();
			info.dirAlertSoundStop=tbDirAlertSoundStop.Text.Trim();
			info.dirAlertSoundError=tbDirAlertSoundError.Text.Trim();
			info.dirAlertSoundFinish=tbDirAlertSoundFinish.Text.Trim();
			// Closing depends on the file write; on failure SaveConfigure has already shown the
			// error and the dialog stays open for another try.
			if(SaveConfigure(info))
			{
				this.DialogResult=DialogResult.OK;
				this.Close();
			}
		}

		/// <summary>
		/// 把设置写入配置文件的appSettings，下次启动时由InitConfigure读入
		/// </summary>
		private bool SaveConfigure(SystemInfo info)
		{
			// The path is the running assembly's file name plus ".config", so WebFill.exe becomes
			// WebFill.exe.config; the file is loaded, not created, so it must already exist.
			string sPath=Assembly.GetExecutingAssembly().Location+".config";
			try
			{
				XmlDocument xmlDoc=new XmlDocument();
				xmlDoc.Load(sPath);
				// If there is no appSettings node, SelectSingleNode returns null and the
				// ChildNodes access throws, which the catch below reports.
				XmlNodeList nodes=xmlDoc.SelectSingleNode("/configuration/appSettings").ChildNodes;
				foreach(XmlNode node in nodes)
				{
					// Every child is cast to XmlElement, so a comment or any other non-element
					// node inside appSettings throws and stops the save.
					XmlElement element=(XmlElement)node;
					string value=null;
					// Keys are compared after trimming and are case-sensitive; an unlisted key
					// leaves value null, so its entry is not changed.
					switch(element.GetAttribute("key").Trim())
					{
						case "ServerAddress": value=info.serverAddress; break;
						case "FailRepeateCount": value=info.failRepeateCount.ToString(); break;
						case "FailRepeateInterval": value=info.failRepeateInterval.ToString(); break;
						case "TargetDirectory": value=info.targetDirectory; break;
						// Booleans are written with ToString, giving "True" or "False".
						case "UseProxy": value=info.useProxy.ToString(); break;
						case "ProxyAddress": value=info.proxyAddress; break;
						case "ProxyPort": value=info.proxyPort.ToString(); break;
						case "ProxyUserName": value=info.proxyUserName; break;
						case "ProxyPassword": value=info.proxyPassword; break;
						case "ShowAlert": value=info.showAlert.ToString(); break;
						case "DirAlertSoundStart": value=info.dirAlertSoundStart; break;
						case "DirAlertSoundStop": value=info.dirAlertSoundStop; break;
						case "DirAlertSoundError": value=info.dirAlertSoundError; break;
						case "DirAlertSoundFinish": value=info.dirAlertSoundFinish; break;
					}
					if(value!=null)
						element.SetAttribute("value",value);
				}
				// Nothing is written until every entry has been updated, so an exception before
				// this point leaves the file as it was.
				xmlDoc.Save(sPath);
			}
			catch(Exception e)
			{
				// Any failure while loading, updating or saving is shown to the user and returned
				// as false instead of being thrown.
				MessageBox.Show("保存配置文件失败： "+e.Message);
				return false;
			}
			return true;
		}
	}
}

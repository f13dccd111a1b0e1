/*
 * Shows a countdown dialog warning that Windows will shut down in the given number of seconds and
 * asking for confirmation. A one-second timer decrements the count and refreshes the text, then
 * closes the dialog with DialogResult.OK when the count runs out. Both buttons stop the timer
 * before closing, so the dialog ends with the result set on the pressed button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace WebFill
{
	/// <summary>
	/// Summary description for InfoForm.
	/// </summary>
	public class InfoForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Timer timerAutoShut;
		private System.Windows.Forms.Label lbInformation;
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCancel;
		private MainForm mainForm= null;
		private int delayTime=0;
		public InfoForm(MainForm parent,int delay)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mainForm=parent;
			delayTime= delay;
		}
		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InfoForm));
			this.timerAutoShut = new System.Windows.Forms.Timer(this.components);
			this.lbInformation = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// timerAutoShut
			// 
			this.timerAutoShut.Enabled = true;
			this.timerAutoShut.Interval = 1000;
			this.timerAutoShut.Tick += new System.EventHandler(this.timerAutoShut_Tick);
			// 
			// lbInformation
			// 
			this.lbInformation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lbInformation.ForeColor = System.Drawing.Color.Blue;
			this.lbInformation.Location = new System.Drawing.Point(16, 16);
			this.lbInformation.Name = "lbInformation";
			this.lbInformation.Size = new System.Drawing.Size(200, 112);
			this.lbInformation.TabIndex = 0;
			this.lbInformation.Text = "label1";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.ForeColor = System.Drawing.Color.Blue;
			this.btnOK.Location = new System.Drawing.Point(32, 136);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(56, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定(&O)";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ForeColor = System.Drawing.Color.Blue;
			this.btnCancel.Location = new System.Drawing.Point(128, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(56, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消(&C)";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// InfoForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.ClientSize = new System.Drawing.Size(224, 165);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lbInformation);
			this.ForeColor = System.Drawing.Color.Blue;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InfoForm";
			this.Text = "信息";
			this.Load += new System.EventHandler(this.InfoForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void InfoForm_Load(object sender, System.EventArgs e)
		{
			this.lbInformation.Text="Windows系统将会在"+this.delayTime.ToString()+"秒之后关闭，是否确定？";
			timerAutoShut.Start();
			if(mainForm!=null)
				mainForm.ApplyXPStyle(this);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			timerAutoShut.Stop();
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			timerAutoShut.Stop();
			this.Close();
		}

		private void timerAutoShut_Tick(object sender, System.EventArgs e)
		{
			// The count is shown before it is decremented, so a delay of 3 displays 3, then 2, 1
			// and 0, and the fourth tick closes the dialog with OK.
			if(delayTime<=0)
			{
				this.DialogResult=DialogResult.OK;
				this.Close();
			}
			else
			{
				delayTime--;
				this.lbInformation.Text="Windows系统将会在"+this.delayTime.ToString()+"秒之后关闭，是否确定？";
			}
		}
	}
}

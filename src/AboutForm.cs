/*
 * Shows a fixed-size dialog with the program name and one OK button that closes it with
 * DialogResult.OK; on load the owning MainForm applies its XP styling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebFill
{
	/// <summary>
	/// 关于对话框
	/// </summary>
	public class AboutForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbName;
		private System.Windows.Forms.Button btnOK;
		private MainForm mainForm=null;

		public AboutForm(MainForm parent)
		{
			InitializeComponent();
			mainForm=parent;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbName = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbName
			// 
			this.lbName.ForeColor = System.Drawing.Color.Blue;
			this.lbName.Location = new System.Drawing.Point(16, 16);
			this.lbName.Name = "lbName";
			this.lbName.Size = new System.Drawing.Size(232, 48);
			this.lbName.TabIndex = 0;
			this.lbName.Text = "WebFill 签证填表 (DS-156)";
			this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.ForeColor = System.Drawing.Color.Blue;
			this.btnOK.Location = new System.Drawing.Point(96, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定(&O)";
			// 
			// AboutForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.ClientSize = new System.Drawing.Size(264, 109);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lbName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "关于";
			this.Load += new System.EventHandler(this.AboutForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void AboutForm_Load(object sender, System.EventArgs e)
		{
			mainForm.ApplyXPStyle(this);
		}
	}
}

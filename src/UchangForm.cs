/*
 * Changes the logged-in user's password on the server. The new password must be non-empty and
 * typed twice alike before any request is sent. ChangePassword then builds a proxy through
 * LoginForm.SetProxyAuthenticator from the stored user name and the old password as typed, and
 * returns the server's yes or no.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WebFill.WebReference;

namespace WebFill
{
	/// <summary>
	/// 修改密码，由服务器完成
	/// </summary>
	public class UchangForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbOldPassword;
		private System.Windows.Forms.TextBox tbNewPassword;
		private System.Windows.Forms.TextBox tbConfirmPassword;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public UchangForm()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tbOldPassword = new System.Windows.Forms.TextBox();
			this.tbNewPassword = new System.Windows.Forms.TextBox();
			this.tbConfirmPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(16, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "原密码";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(16, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "新密码";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(16, 84);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "确认新密码";
			// 
			// tbOldPassword
			// 
			this.tbOldPassword.Location = new System.Drawing.Point(96, 16);
			this.tbOldPassword.Name = "tbOldPassword";
			this.tbOldPassword.PasswordChar = '*';
			this.tbOldPassword.Size = new System.Drawing.Size(160, 21);
			this.tbOldPassword.TabIndex = 1;
			this.tbOldPassword.Text = "";
			// 
			// tbNewPassword
			// 
			this.tbNewPassword.Location = new System.Drawing.Point(96, 48);
			this.tbNewPassword.Name = "tbNewPassword";
			this.tbNewPassword.PasswordChar = '*';
			this.tbNewPassword.Size = new System.Drawing.Size(160, 21);
			this.tbNewPassword.TabIndex = 3;
			this.tbNewPassword.Text = "";
			// 
			// tbConfirmPassword
			// 
			this.tbConfirmPassword.Location = new System.Drawing.Point(96, 80);
			this.tbConfirmPassword.Name = "tbConfirmPassword";
			this.tbConfirmPassword.PasswordChar = '*';
			this.tbConfirmPassword.Size = new System.Drawing.Size(160, 21);
			this.tbConfirmPassword.TabIndex = 5;
			this.tbConfirmPassword.Text = "";
			// 
			// btnOK
			// 
			this.btnOK.ForeColor = System.Drawing.Color.Blue;
			this.btnOK.Location = new System.Drawing.Point(56, 120);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "确定(&O)";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ForeColor = System.Drawing.Color.Blue;
			this.btnCancel.Location = new System.Drawing.Point(144, 120);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "取消(&C)";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// UchangForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(272, 157);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tbConfirmPassword);
			this.Controls.Add(this.tbNewPassword);
			this.Controls.Add(this.tbOldPassword);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UchangForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "修改密码";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 请服务器修改当前用户的密码
		/// </summary>
		/// <returns>服务器是否修改了密码</returns>
		public bool ChangePassword(string oldPassword,string newPassword)
		{
			// The LoginForm instance serves only to reach SetProxyAuthenticator. The user name is
			// whatever LoginForm.username holds, which is null unless a login has succeeded.
			LoginForm loginform=new LoginForm();
			aaaservice proxy=loginform.SetProxyAuthenticator(LoginForm.username,oldPassword);
			return proxy.ChangePassword(LoginForm.username,oldPassword,newPassword);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The old password is not checked locally; only the server judges it.
			if(tbNewPassword.Text=="")
			{
				MessageBox.Show("新密码不能为空");
				return;
			}
			if(tbNewPassword.Text!=tbConfirmPassword.Text)
			{
				MessageBox.Show("两次输入的新密码不一致");
				return;
			}
			try
			{
				// Only a true reply closes the dialog. A refusal or an exception shows its own
				// message and leaves the fields for another try.
				if(!ChangePassword(tbOldPassword.Text,tbNewPassword.Text))
				{
					MessageBox.Show("服务器拒绝了请求，密码没有修改");
					return;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("无法连接到服务器，密码没有修改："+ex.Message);
				return;
			}
			MessageBox.Show("密码修改成功");
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}

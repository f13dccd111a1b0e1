/*
 * Turns up to four search boxes into a parameterized condition for the caller to read after the
 * dialog returns OK. Only non-empty boxes are used: each adds a clause ending in a '?' placeholder
 * to Condition, joined by AND, and adds the matching argument to Values in the same order.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace WebFill
{
	/// <summary>
	/// 查询条件对话框。填写的每一项都须包含在表单的对应字段中。
	/// </summary>
	public class ConditionForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 查询条件，每个值一个"?"，值在Values中
		/// </summary>
		public string Condition
		{
			get{return condition;}
		}
		/// <summary>
		/// 按顺序对应Condition中的"?"
		/// </summary>
		public object[] Values
		{
			get{return values;}
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbPassportNumber;
		private System.Windows.Forms.TextBox tbSurname;
		private System.Windows.Forms.TextBox tbGivenName;
		private System.Windows.Forms.TextBox tbEmployer;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private MainForm mainForm=null;
		private string condition=null;
		private object[] values=null;

		public ConditionForm(MainForm parent)
		{
			InitializeComponent();
			mainForm=parent;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.tbPassportNumber = new System.Windows.Forms.TextBox();
			this.tbSurname = new System.Windows.Forms.TextBox();
			this.tbGivenName = new System.Windows.Forms.TextBox();
			this.tbEmployer = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(16, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "护照号码";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(16, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "姓";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(16, 84);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "名";
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.Blue;
			this.label4.Location = new System.Drawing.Point(16, 116);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "单位名称";
			// 
			// tbPassportNumber
			// 
			this.tbPassportNumber.Location = new System.Drawing.Point(88, 16);
			this.tbPassportNumber.Name = "tbPassportNumber";
			this.tbPassportNumber.Size = new System.Drawing.Size(176, 21);
			this.tbPassportNumber.TabIndex = 1;
			this.tbPassportNumber.Text = "";
			// 
			// tbSurname
			// 
			this.tbSurname.Location = new System.Drawing.Point(88, 48);
			this.tbSurname.Name = "tbSurname";
			this.tbSurname.Size = new System.Drawing.Size(176, 21);
			this.tbSurname.TabIndex = 3;
			this.tbSurname.Text = "";
			// 
			// tbGivenName
			// 
			this.tbGivenName.Location = new System.Drawing.Point(88, 80);
			this.tbGivenName.Name = "tbGivenName";
			this.tbGivenName.Size = new System.Drawing.Size(176, 21);
			this.tbGivenName.TabIndex = 5;
			this.tbGivenName.Text = "";
			// 
			// tbEmployer
			// 
			this.tbEmployer.Location = new System.Drawing.Point(88, 112);
			this.tbEmployer.Name = "tbEmployer";
			this.tbEmployer.Size = new System.Drawing.Size(176, 21);
			this.tbEmployer.TabIndex = 7;
			this.tbEmployer.Text = "";
			// 
			// btnOK
			// 
			this.btnOK.ForeColor = System.Drawing.Color.Blue;
			this.btnOK.Location = new System.Drawing.Point(64, 152);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "确定(&O)";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ForeColor = System.Drawing.Color.Blue;
			this.btnCancel.Location = new System.Drawing.Point(152, 152);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "取消(&C)";
			// 
			// ConditionForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(288, 189);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tbEmployer);
			this.Controls.Add(this.tbGivenName);
			this.Controls.Add(this.tbSurname);
			this.Controls.Add(this.tbPassportNumber);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConditionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "查询条件";
			this.Load += new System.EventHandler(this.ConditionForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void ConditionForm_Load(object sender, System.EventArgs e)
		{
			mainForm.ApplyXPStyle(this);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// 字段与输入框一一对应
			string[] columns={"PersonalInfo.fPassportNumber","PersonalInfo.fSurname","PersonalInfo.fGivenName","PersonalDetail.fEmployer"};
			// Boxes and columns are paired by index, so both arrays must keep the same order and
			// length.
			TextBox[] boxes={tbPassportNumber,tbSurname,tbGivenName,tbEmployer};
			string text=null;
			ArrayList list=new ArrayList();
			condition="";
			for(int i=0;i<boxes.Length;i++)
			{
				text=boxes[i].Text.Trim();
				if(text=="")
					continue;
				if(condition!="")
					condition+=" AND ";
				// Each used box adds exactly one '?' and one value, so the placeholder count
				// always equals Values.Length; e.g. surname "Li" alone gives
				// "PersonalInfo.fSurname LIKE ?" with the value "%Li%".
				condition+=columns[i]+" LIKE ?";
				list.Add("%"+text+"%");
			}
			// With every box empty, the dialog stays open and Values keeps whatever it held
			// before.
			if(list.Count==0)
			{
				MessageBox.Show("请至少输入一个查询条件");
				return;
			}
			values=list.ToArray();
			this.DialogResult=DialogResult.OK;
			this.Close();
		}
	}
}

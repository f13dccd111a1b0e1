/*
 * Shows saved request records in a details list and routes toolbar clicks to open, copy, reload,
 * search or delete them. The form keeps a record list fetched from the main form's data server,
 * and InitRequestList rebuilds the rows from it in the same order. Because of that order, a row's
 * index equals its position in the list, and every action maps the selection back through that
 * index. Opening or copying hands a record to the main form and then closes this window.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace WebFill
{
	/// <summary>
	/// Lists the saved request forms and lets the user open, copy, search or delete them.
	/// </summary>
	public class QueryForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ToolBarButton tbbOpen;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ListView RequestList;
		private System.Windows.Forms.ToolBarButton tbbSearch;
	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolBarButton tbbShowAll;
		private System.Windows.Forms.ToolBarButton tbbCreateFromExist;
		private System.Windows.Forms.ImageList iconList;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ToolBarButton tbbDelete;
	
		/// <summary>
		/// Stays null until Show All or Search fills it, so the view opens empty.
		/// </summary>
		private System.Collections.ArrayList requestList = null;
		private MainForm mainForm = null; //得到主窗口的指针

		/// <summary>
		/// parent is stored without a check, but QueryForm_Load calls it directly, so it must be
		/// non-null before the form loads.
		/// </summary>
		public QueryForm(MainForm parent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mainForm = parent;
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
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QueryForm));
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.tbbOpen = new System.Windows.Forms.ToolBarButton();
			this.tbbCreateFromExist = new System.Windows.Forms.ToolBarButton();
			this.tbbShowAll = new System.Windows.Forms.ToolBarButton();
			this.tbbSearch = new System.Windows.Forms.ToolBarButton();
			this.tbbDelete = new System.Windows.Forms.ToolBarButton();
			this.iconList = new System.Windows.Forms.ImageList(this.components);
			this.RequestList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// toolBar
			// 
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																																							 this.tbbOpen,
																																							 this.tbbCreateFromExist,
																																							 this.tbbShowAll,
																																							 this.tbbSearch,
																																							 this.tbbDelete});
			this.toolBar.DropDownArrows = true;
			this.toolBar.ImageList = this.iconList;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.Size = new System.Drawing.Size(656, 57);
			this.toolBar.TabIndex = 1;
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// tbbOpen
			// 
			this.tbbOpen.ImageIndex = 0;
			this.tbbOpen.Text = "打开";
			this.tbbOpen.ToolTipText = "打开选中的表单";
			// 
			// tbbCreateFromExist
			// 
			this.tbbCreateFromExist.ImageIndex = 1;
			this.tbbCreateFromExist.Text = "新建";
			this.tbbCreateFromExist.ToolTipText = "从当前表单新建";
			// 
			// tbbShowAll
			// 
			this.tbbShowAll.ImageIndex = 2;
			this.tbbShowAll.Text = "显示全部";
			this.tbbShowAll.ToolTipText = "列出系统中的所有表格";
			// 
			// tbbSearch
			// 
			this.tbbSearch.ImageIndex = 3;
			this.tbbSearch.Text = "查找";
			this.tbbSearch.ToolTipText = "查找给定条件的表单信息";
			// 
			// tbbDelete
			// 
			this.tbbDelete.ImageIndex = 4;
			this.tbbDelete.Text = "删除";
			this.tbbDelete.ToolTipText = "从本地数据库中删除改表单信息";
			// 
			// iconList
			// 
			this.iconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.iconList.ImageSize = new System.Drawing.Size(32, 32);
			this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconList.ImageStream")));
			this.iconList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// RequestList
			// 
			this.RequestList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																																									 this.columnHeader1,
																																									 this.columnHeader2,
																																									 this.columnHeader3,
																																									 this.columnHeader5,
																																									 this.columnHeader4});
			this.RequestList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RequestList.FullRowSelect = true;
			this.RequestList.Location = new System.Drawing.Point(0, 57);
			this.RequestList.Name = "RequestList";
			this.RequestList.Size = new System.Drawing.Size(656, 348);
			this.RequestList.TabIndex = 2;
			this.RequestList.View = System.Windows.Forms.View.Details;
			this.RequestList.DoubleClick += new System.EventHandler(this.RequestList_DoubleClick);
			this.RequestList.SelectedIndexChanged += new System.EventHandler(this.RequestList_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ID";
			this.columnHeader1.Width = 50;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "护照号码";
			this.columnHeader2.Width = 120;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "姓名";
			this.columnHeader3.Width = 120;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "单位名称";
			this.columnHeader5.Width = 180;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "赴美日期";
			this.columnHeader4.Width = 120;
			// 
			// QueryForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.ClientSize = new System.Drawing.Size(656, 405);
			this.Controls.Add(this.RequestList);
			this.Controls.Add(this.toolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "QueryForm";
			this.Text = "QueryForm";
			this.Load += new System.EventHandler(this.QueryForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void QueryForm_Load(object sender, System.EventArgs e)
		{
			mainForm.ApplyXPStyle(this);
			InitRequestList();
		}

		private void InitRequestList()
		{
			// Clearing first lets this rerun after every fetch; a null or empty list leaves the
			// view blank.
			RequestList.Items.Clear();
			if(requestList == null || requestList.Count <= 0)
				return;

			RequestData.RequestInfo req = null;
			ListViewItem item = null;
			string sArrivalDate = null;
			foreach(Object o in requestList)
			{
				req = (RequestData.RequestInfo)o;
				// The date is day, month and year joined by slashes, so day 5, month 3, year 2004
				// shows as "5/3/2004".
				sArrivalDate = req.travelInfo.fArrivalDate_day
					+ "/" + req.travelInfo.fArrivalDate_month
					+ "/" + req.travelInfo.fArrivalDate_year; 
				// The five cells follow the column order: ID, passport number, surname and given
				// name joined by a dot, employer and date.
				item = new ListViewItem(
					new String[]{
						req.personalInfo.id.ToString(),
						req.personalInfo.fPassportNumber,
						req.personalInfo.fSurname + "." + req.personalInfo.fGivenName,
						req.personalDetail.fEmployer,
						sArrivalDate
					});
				RequestList.Items.Add(item);
			}
		}

		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The case numbers follow the AddRange order of the buttons, so reordering the buttons
			// changes which action each case runs.
			switch (toolBar.Buttons.IndexOf(e.Button)) 
			{
				case 0:
					OnOpen();
					break;
				case 1:
					OnCreateFromExist();
					break;
				case 2:
					OnShowAll();
					break;
				case 3:
					OnSearch();
					break;
				case 4:
					OnDelete();
					break;
				default:
					break;
			}		
		}

		private void OnOpen()
		{
			if(requestList == null)
				return;
			if(mainForm == null)
				return;
			if(RequestList.SelectedItems.Count <= 0)
				return;
			// Only the first selected row is used, even when several rows are selected.
			int selIndex = RequestList.SelectedIndices[0];
			if(selIndex < 0)
				return;
			RequestData.RequestInfo request = (RequestData.RequestInfo)requestList[selIndex];
			mainForm.Open(request);
			Close();
		}

		private void OnCreateFromExist()
		{
			if(requestList == null)
				return;
			if(mainForm == null)
				return;
			if(RequestList.SelectedItems.Count <= 0)
				return;
			int selIndex = RequestList.SelectedIndices[0];
			if(selIndex < 0)
				return;
			RequestData.RequestInfo request = (RequestData.RequestInfo)requestList[selIndex];
			// Opens the copy returned by FullCopy instead of the stored record object.
			RequestData.RequestInfo newRequest = request.FullCopy();
			mainForm.Open(newRequest);
			Close();
		}

		private void OnShowAll()
		{
			// Passing null fetches without a condition, and the result replaces any earlier search
			// result.
			requestList = mainForm.dataServer.GetRequestData(null);
			InitRequestList();
		}

		private void OnSearch()
		{
			ConditionForm conditionForm = new ConditionForm(mainForm);
			conditionForm.ShowDialog();
			// Only OK replaces the list, so a cancelled dialog keeps the current rows. Condition
			// and Values are read before the dialog is disposed.
			if(conditionForm.DialogResult == DialogResult.OK)
			{
				requestList = mainForm.dataServer.GetRequestData(conditionForm.Condition, conditionForm.Values);
				InitRequestList();
			}
			conditionForm.Dispose();
		}

		private void OnDelete()
		{
			if(RequestList.SelectedItems.Count <= 0)
				return;
			if (MessageBox.Show(this, "是否要从本地数据库中永久删除选中的表单记录？", "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
				return;
			try
			{
				RequestData.RequestInfo request = null;
				// Each selected row is removed by its record id, and rows whose index falls
				// outside requestList are skipped.
				foreach(ListViewItem item in RequestList.SelectedItems)
				{
					if(item.Index >= 0 && item.Index < requestList.Count)
					{
						request = (RequestData.RequestInfo)requestList[item.Index];
						if(request == null)
							continue;
						mainForm.dataServer.RemoveRequestData(request.personalInfo.id);
					}
				}
				// Reloads the full list, so any search filter in place before the deletion is
				// dropped.
				OnShowAll();
			}
			catch (Exception e)
			{
				MessageBox.Show("删除失败 " + e.Message);
			}
		}

		private void RequestList_DoubleClick(object sender, System.EventArgs e)
		{
			if(requestList == null)
				return;
			if(mainForm == null)
				return;
			if(RequestList.SelectedItems.Count <= 0)
				return;

			// Uses the same selection rules as OnOpen, so a double-click opens only the first
			// selected record.
			int selIndex = RequestList.SelectedIndices[0];
			if(selIndex < 0)
				return;
			RequestData.RequestInfo request = (RequestData.RequestInfo)requestList[selIndex];
			mainForm.Open(request);
			Close();
		}

		private void RequestList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
	}
}

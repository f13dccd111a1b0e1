/*
 * Runs the main window of a form-filling client. At load it reads settings from the executable's
 * .config file, opens the Jet database request.mdb through DataServer, and restores pending tasks
 * from local\task.list. It lists stored requests by their fStatus code in a tree and two list
 * views. To submit a record, changeTotask and getDefaultInfo turn a RequestInfo into a TaskInfo
 * and StartTask runs it. The task reports back through four delegates that call RefreshTaskStatus,
 * RefreshTaskDetails, WriteLog and PlayAlert. runningTasks, finishedTasks and removedTasks hold
 * tasks in memory, MessageList keeps the last database read, and status codes 0 to 5 match tree
 * child nodes 0 to 5. MainForm_Load must run InitConfigure, ApplyConfigure and LoadTaskList before
 * any handler uses dataServer or runningTasks, and closing writes runningTasks back to task.list.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Net;
using System.Threading;
using WebFill.RequestData;
using WebFill.WebReference;
namespace WebFill
{
	/// <summary>
	/// MainForm 的摘要说明。
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{                
		/// <summary>
		/// 连接字符串
		/// </summary>
		private string connectionString=null;
		/// <summary>
		/// 数据服务类
		/// </summary>
		public DataServer dataServer=null;
		/// <summary>
		/// 正运行的任务列表
		/// </summary>
		private ArrayList runningTasks = null;
		/// <summary>
		/// 已完成的任务列表
		/// </summary>
		private ArrayList finishedTasks = null;
		/// <summary>
		/// 被删除的任务列表
		/// </summary>
		private ArrayList removedTasks = null;
		/// <summary>
		/// 当前任务
		/// </summary>
		private TaskInfo curTask = null;

		/// <summary>
		/// 系统设置信息
		/// </summary>
		private SystemInfo systemInfo = null;
		/// <summary>
		/// Gives the settings object to other forms. InitConfigure fills it and ApplyConfigure and
		/// getDefaultInfo read it, so a form that replaces it through this setter changes the
		/// defaults of later tasks.
		/// </summary>
		public SystemInfo SystemConfigure
		{
			get{return systemInfo;}
			set{systemInfo = value;}
		}

		/// <summary>
		/// 刷新任务的delegate，在TaskInfo中支持FormMain的状态
		/// </summary>
		private RefreshTaskStatusDelegate refreshTaskStatusDelegate  = null;
		/// <summary>
		/// The four delegate properties are read by changeTotask and GetTaskFromNode when a
		/// TaskInfo is built. Through them a task calls back into this form's private refresh, log
		/// and alert methods.
		/// </summary>
		public RefreshTaskStatusDelegate RefreshTaskStatusDelegation
		{
			get{return  refreshTaskStatusDelegate;}
		}
		/// <summary>
		/// 刷新任务细部的delegate，在TaskInfo中支持FormMain的状态
		/// </summary>
		private RefreshTaskDetailsDelegate refreshTaskDetailsDelegate  = null;
		public RefreshTaskDetailsDelegate RefreshTaskDetailsDelegation
		{
			get{return  refreshTaskDetailsDelegate;}
		}

		/// <summary>
		/// 播放声音的delegate，在TaskInfo中支持FormMain的状态
		/// </summary>
		private PlayAlertDelegate playAlertDelegate  = null;
		public PlayAlertDelegate PlayAlertDelegation
		{
			get{return  playAlertDelegate;}
		}

		/// <summary>
		/// 写Log的delegate，在TaskInfo中支持FormMain的状态
		/// </summary>
		private WriteLogDelegate writeLogDelegate  = null;
		public WriteLogDelegate WriteLogDelegation
		{
			get{return  writeLogDelegate;}
		}
		/// <summary>
		/// 在column中显示的内容
		/// </summary>
		private ArrayList MessageList =null;

		/// <summary>
		/// 完成后关机？
		/// </summary>
		private bool shutdownAfterFinished = false;
        /// <summary>
        /// Chooses how OnTaskStart acts. true means submit now and false means open the plan
        /// dialog. Every caller sets it just before calling OnTaskStart, so its value from an
        /// earlier click never carries over.
        /// </summary>
        private bool istaskstart = false;

		private System.Windows.Forms.MainMenu menuMain;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.TreeView taskTree;
		private System.Windows.Forms.Splitter splitterVer;
		private System.Windows.Forms.ListView taskList;
		private System.Windows.Forms.Splitter splitterHor;
		private System.Windows.Forms.MenuItem miFile;
		private System.Windows.Forms.MenuItem miFileNew;
		private System.Windows.Forms.MenuItem miFileImport;
		private System.Windows.Forms.MenuItem miFileSeparator;
		private System.Windows.Forms.MenuItem miFileExit;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.MenuItem miForm;
		private System.Windows.Forms.MenuItem miFormQuery;
		private System.Windows.Forms.MenuItem miTask;
		private System.Windows.Forms.MenuItem miTaskStart;
		private System.Windows.Forms.MenuItem miTaskPause;
		private System.Windows.Forms.MenuItem miTaskStopAll;
		private System.Windows.Forms.MenuItem miTaskDelete;
		private System.Windows.Forms.MenuItem miTool;
		private System.Windows.Forms.MenuItem miToolOptions;
		private System.Windows.Forms.MenuItem miHelp;
		private System.Windows.Forms.MenuItem miHelpContent;
		private System.Windows.Forms.ToolBarButton tbbNew;
		private System.Windows.Forms.ToolBarButton tbbImport;
		private System.Windows.Forms.ToolBarButton tbbFormQuery;
		private System.Windows.Forms.ToolBarButton tbbStart;
		private System.Windows.Forms.ToolBarButton tbbPause;
		private System.Windows.Forms.ToolBarButton tbbStopAll;
		private System.Windows.Forms.ToolBarButton tbbDelete;
		private System.Windows.Forms.ToolBarButton tbbOptions;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.SaveFileDialog savePDFFileDialog;
		private System.Windows.Forms.ListView detailList;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.MenuItem miHelpAbout;
		private System.Windows.Forms.ContextMenu cmTaskOp;
		private System.Windows.Forms.MenuItem cmiTaskStart;
		private System.Windows.Forms.MenuItem cmiTaskStop;
		private System.Windows.Forms.MenuItem cmiTaskStopAll;
		private System.Windows.Forms.MenuItem cmiTaskDelete;
		private System.Windows.Forms.MenuItem cmiTaskRecover;
		private System.Windows.Forms.MenuItem miTaskRecover;
		private System.Windows.Forms.MenuItem miTaskShutdownAfterFinished;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.Timer timerAutoRun;
		private System.Windows.Forms.ToolBarButton tbbHelp;
		private System.Windows.Forms.ImageList iconList;
		private System.Windows.Forms.ToolBarButton tbbLine;
		private System.Windows.Forms.ToolBarButton tbbman;
		private System.Windows.Forms.MenuItem cmiTaskEdit;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ToolBarButton tbbEdit;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolBarButton tbbPlan;
		private System.Windows.Forms.MenuItem cmiTaskPlan;
		private System.Windows.Forms.MenuItem miTaskPlan;
		private System.Windows.Forms.MenuItem miToolRepair;
   
        /// <summary>
        /// Each delegate is created in its own try block, so one failure does not stop the others.
        /// A field whose creation failed stays null, and a task built from it gets a null callback.
        /// </summary>
        public MainForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
            InitializeComponent();
			// systemInfo must exist before InitConfigure writes into it. If construction fails,
			// the field stays null and the first write in InitConfigure throws, which that method
			// reports as a failed load.
			try
			{
				systemInfo = new SystemInfo();
			}
			catch(Exception e)
			{
				MessageBox.Show("SystemInfo调用失败!"+e.Message);
			}
			try
			{
				refreshTaskStatusDelegate = new RefreshTaskStatusDelegate(this.RefreshTaskStatus);
			}
			catch(Exception e)
			{
				MessageBox.Show("RefreshTaskStatusDelegate调用失败!"+e.Message);
			}
			try
			{
				refreshTaskDetailsDelegate =new RefreshTaskDetailsDelegate(this.RefreshTaskDetails);
			}
			catch(Exception e)
			{
				MessageBox.Show("RefreshTaskDetailsDelegate调用失败!"+e.Message);
			}

			try
			{
				writeLogDelegate =new WriteLogDelegate(this.WriteLog);
			}
			catch(Exception e)
			{
				MessageBox.Show("WriteLogDelegate调用失败!"+e.Message);
			}

			try
			{
				playAlertDelegate =new PlayAlertDelegate(this.PlayAlert);
			}
			catch(Exception e)
			{
				MessageBox.Show("PlayAlertDelegate调用失败!"+e.Message);
			}
        }

        /// <summary>
        /// Loads the appSettings entries of "&lt;executable&gt;.config" into systemInfo and returns
        /// whether every entry parsed. Keys it does not know are skipped, and keys that are absent
        /// leave the SystemInfo defaults in place.
        /// </summary>
        public bool InitConfigure()
		{
			Assembly asm = Assembly.GetExecutingAssembly();
			string sPath = asm.Location;
			sPath += ".config";
			if(!File.Exists(sPath))
			{
				MessageBox.Show("配置文件不存在");
				WriteLog(sPath+"配置文件不存在");
				return false;
			}
			bool breturn =true;
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(sPath);
				// Each child of appSettings is cast to XmlElement. Any other kind of node, such as
				// an XML comment, makes the cast throw, and the whole load then counts as failed.
				XmlNodeList nodes = xmlDoc.SelectSingleNode("/configuration/appSettings").ChildNodes;
				foreach(XmlNode node in nodes)
				{
					XmlElement element = (XmlElement)node;
					string tkey = element.GetAttribute("key").Trim();
					switch(tkey)
					{
						case "ServerAddress":
							systemInfo.serverAddress = element.GetAttribute("value");
							break;
						case "FailRepeateCount":
							// Int32.Parse and Boolean.Parse throw on text such as "" or "yes". The
							// catch below turns that into a false return, and entries already read
							// stay in systemInfo.
							systemInfo.failRepeateCount = Int32.Parse(element.GetAttribute("value"));
							break;
						case "FailRepeateInterval":
							systemInfo.failRepeateInterval = Int32.Parse(element.GetAttribute("value"));
							break;
						case "TargetDirectory":
							systemInfo.targetDirectory = element.GetAttribute("value");
							break;
						case "UseProxy":
							systemInfo.useProxy = Boolean.Parse(element.GetAttribute("value"));
							break;
						case "ProxyAddress":
							systemInfo.proxyAddress = element.GetAttribute("value");
							break;
						case "ProxyPort":
							systemInfo.proxyPort = Int32.Parse(element.GetAttribute("value"));
							break;
						case "ProxyUserName":
							systemInfo.proxyUserName = element.GetAttribute("value");
							break;
						case "ProxyPassword":
							systemInfo.proxyPassword = element.GetAttribute("value");
							break;
						case "ShowAlert":
							systemInfo.showAlert = Boolean.Parse(element.GetAttribute("value"));
							break;
						case "DirAlertSoundStart":
							systemInfo.dirAlertSoundStart = element.GetAttribute("value");
							break;
						case "DirAlertSoundStop":
							systemInfo.dirAlertSoundStop = element.GetAttribute("value");
							break;
						case "DirAlertSoundError":
							systemInfo.dirAlertSoundError = element.GetAttribute("value");
							break;
						case "DirAlertSoundFinish":
							systemInfo.dirAlertSoundFinish = element.GetAttribute("value");
							break;
						default:
						break;
					}
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("初始化系统信息失败： "+e.Message);
				WriteExceptionLog(e);
				breturn =false;
			}
			// ApplyConfigure checks this flag, so a partial or failed load never reaches the
			// database step.
			if(breturn)
				systemInfo.configured = true;
			return breturn;
		}
		/// <summary>
		/// Needs InitConfigure to have succeeded. It then loads the tooltip list, finds request.mdb
		/// beside the executable, builds the OLE DB connection string and opens DataServer. Any
		/// failure returns false, which makes MainForm_Load exit the application.
		/// </summary>
		public bool ApplyConfigure()
		{
			try
			{
				//如果配置未定义
				if(systemInfo == null || !systemInfo.configured)
					return false;
				//Tooltips
				GetTooltips();
				//第一步： 初始化数据库
				string savePath ="";
				Assembly asm = Assembly.GetExecutingAssembly();
				savePath = asm.Location;
				// The executable's folder is found by cutting the path at its last separator. For
				// example, "C:\app\WebFill.exe" gives "C:\app", and request.mdb is then looked for
				// as "C:\app\request.mdb".
				int position = savePath.LastIndexOf(Path.DirectorySeparatorChar);
				if(position <0)
					savePath ="";
				else
					savePath = savePath.Substring(0,position);
				savePath +="\\"+"request.mdb";  //增加数据库连接
				if(!File.Exists(savePath))
				{
					statusBar.Text = "数据库文件"+ savePath +"不存在";
					MessageBox.Show(statusBar.Text);
					WriteLog(savePath+"不存在");
					return false;
				}
				//初始化连接字符串
				string path = System.Environment.SystemDirectory;
				path +=@"\msjet40.dll";
				// The provider version depends on whether msjet40.dll is in the system directory.
				// If it is there, the 4.0 provider is used, and if not, the 3.51 provider.
				if(File.Exists(path))
					connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" +savePath;  
				else
					connectionString = "Provider=Microsoft.Jet.OLEDB.3.51; Data Source=" +savePath;  
				try
				{
					// dataServer is used by almost every other method here, from refreshNum to the
					// timer, so they all depend on this step having succeeded.
					dataServer = new DataServer(connectionString);           
					if (dataServer.Connect()== false)
						Application.Exit();

				}
				catch(Exception e)
				{
					WriteExceptionLog(e);
					MessageBox.Show("MDB的数据访问失败，请安装Jet4.0或3.51版本"+e.Message);
					return false;
				}
				return true;
			}
			catch(Exception e)
			{
				WriteExceptionLog(e);
				MessageBox.Show(e.Message);
				return false;
			}
		}

		/// <summary>
		/// 从配置文件中读取提示信息
		/// </summary>
		/// <returns>提示信息列表，失败时为null</returns>
		public string[] GetTooltips()
		{
			// Reads the "Tooltips" entry from the same .config file that InitConfigure uses.
			// Returns null when the file, the key or the value is missing or blank, or when the
			// value splits into fewer than 38 parts.
			Assembly asm = Assembly.GetExecutingAssembly();
			string sPath = asm.Location;
			sPath += ".config";
			if(!File.Exists(sPath))
			{
				MessageBox.Show("配置文件不存在");
				WriteLog(sPath+"配置文件不存在");
				return null;
			}
			bool bfind = false;
			string[] tooltips = null;
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(sPath);
				XmlNodeList nodes = xmlDoc.SelectSingleNode("/configuration/appSettings").ChildNodes;
				string value = null;
				foreach(XmlNode node in nodes)
				{
					XmlElement element = (XmlElement)node;
					string tkey = element.GetAttribute("key").Trim();
					if(tkey == "Tooltips")
					{
						bfind = true;
						value = element.GetAttribute("value");
						break;
					}
				}
				if(!bfind)
					return null;
				if(value == null || value.Trim() == "")
					return null;
				// The count 38 caps the number of pieces, and the last piece keeps any remaining
				// semicolons. For example, "a;b" gives 2 pieces and so null, while 40 fields give
				// 38 pieces, the last being "f38;f39;f40".
				tooltips = value.Split(";".ToCharArray(),38);
				if(tooltips == null || tooltips.Length < 38)
					return null;
			}
			catch(Exception e)
			{
				MessageBox.Show("初始化系统信息失败： "+e.Message);
				WriteExceptionLog(e);
			}
			// This is reached only after a successful split or an exception. On the null returns
			// above, systemInfo.tooltips keeps its earlier value.
			systemInfo.tooltips = tooltips;
			return tooltips;
		}

		/// <summary>
		/// 把提示信息保存到配置文件中
		/// </summary>
		/// <param name="tooltips">提示信息列表</param>
		/// <returns>操作是否成功</returns>
		public bool SetTooltips(string[] tooltips)
		{
			// Only an array of exactly 38 entries is accepted, matching the count GetTooltips
			// expects when it reads the entry back.
			if(tooltips.Length != 38)
				return false;
			string value = tooltips[0];
			// The entries are joined with ";" in order. For example, {"a","b",...} becomes
			// "a;b;...". An entry that itself contains ";" would split into two parts when read
			// back.
			for(int i=1;i<tooltips.Length;i++)
				value = value + ";" + tooltips[i];
			Assembly asm = Assembly.GetExecutingAssembly();
			string sPath = asm.Location;
			sPath += ".config";
			if(!File.Exists(sPath))
			{
				MessageBox.Show("配置文件不存在");
				WriteLog(sPath+"配置文件不存在");
				return false;
			}
			bool bfind = false;
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(sPath);
				XmlNodeList nodes = xmlDoc.SelectSingleNode("/configuration/appSettings").ChildNodes;
				foreach(XmlNode node in nodes)
				{
					XmlElement element = (XmlElement)node;
					string tkey = element.GetAttribute("key").Trim();
					// The returned value is true only when the key was found and the save
					// succeeded. Without a "Tooltips" key, the file is still saved unchanged,
					// systemInfo.tooltips is still replaced, and false is returned.
					if(tkey == "Tooltips")
					{
						bfind = true;
						element.SetAttribute("value",value);
						break;
					}
				}
				systemInfo.tooltips = tooltips;
				xmlDoc.Save(sPath);
			}
			catch(Exception e)
			{
				MessageBox.Show("初始化系统信息失败： "+e.Message);
				bfind = false;
			}
			return bfind;
		}
		
		/// <summary>
		/// 清除所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			// An exception from the base Dispose is shown in a message box instead of passing on
			// to the caller.
			try
			{
				base.Dispose(disposing);
	        }
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}
        
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Windows 窗体设计器生成的代码
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.menuMain = new System.Windows.Forms.MainMenu();
			this.miFile = new System.Windows.Forms.MenuItem();
			this.miFileNew = new System.Windows.Forms.MenuItem();
			this.miFileImport = new System.Windows.Forms.MenuItem();
			this.miFileSeparator = new System.Windows.Forms.MenuItem();
			this.miFileExit = new System.Windows.Forms.MenuItem();
			this.miForm = new System.Windows.Forms.MenuItem();
			this.miFormQuery = new System.Windows.Forms.MenuItem();
			this.miTask = new System.Windows.Forms.MenuItem();
			this.miTaskStart = new System.Windows.Forms.MenuItem();
			this.miTaskPlan = new System.Windows.Forms.MenuItem();
			this.miTaskPause = new System.Windows.Forms.MenuItem();
			this.miTaskStopAll = new System.Windows.Forms.MenuItem();
			this.miTaskDelete = new System.Windows.Forms.MenuItem();
			this.miTaskRecover = new System.Windows.Forms.MenuItem();
			this.miTaskShutdownAfterFinished = new System.Windows.Forms.MenuItem();
			this.miTool = new System.Windows.Forms.MenuItem();
			this.miToolOptions = new System.Windows.Forms.MenuItem();
			this.miToolRepair = new System.Windows.Forms.MenuItem();
			this.miHelp = new System.Windows.Forms.MenuItem();
			this.miHelpContent = new System.Windows.Forms.MenuItem();
			this.miHelpAbout = new System.Windows.Forms.MenuItem();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.tbbNew = new System.Windows.Forms.ToolBarButton();
			this.tbbImport = new System.Windows.Forms.ToolBarButton();
			this.tbbFormQuery = new System.Windows.Forms.ToolBarButton();
			this.tbbEdit = new System.Windows.Forms.ToolBarButton();
			this.tbbStart = new System.Windows.Forms.ToolBarButton();
			this.tbbPause = new System.Windows.Forms.ToolBarButton();
			this.tbbStopAll = new System.Windows.Forms.ToolBarButton();
			this.tbbPlan = new System.Windows.Forms.ToolBarButton();
			this.tbbDelete = new System.Windows.Forms.ToolBarButton();
			this.tbbOptions = new System.Windows.Forms.ToolBarButton();
			this.tbbHelp = new System.Windows.Forms.ToolBarButton();
			this.tbbLine = new System.Windows.Forms.ToolBarButton();
			this.tbbman = new System.Windows.Forms.ToolBarButton();
			this.iconList = new System.Windows.Forms.ImageList(this.components);
			this.taskTree = new System.Windows.Forms.TreeView();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.splitterVer = new System.Windows.Forms.Splitter();
			this.taskList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.cmTaskOp = new System.Windows.Forms.ContextMenu();
			this.cmiTaskEdit = new System.Windows.Forms.MenuItem();
			this.cmiTaskStart = new System.Windows.Forms.MenuItem();
			this.cmiTaskPlan = new System.Windows.Forms.MenuItem();
			this.cmiTaskStop = new System.Windows.Forms.MenuItem();
			this.cmiTaskStopAll = new System.Windows.Forms.MenuItem();
			this.cmiTaskDelete = new System.Windows.Forms.MenuItem();
			this.cmiTaskRecover = new System.Windows.Forms.MenuItem();
			this.splitterHor = new System.Windows.Forms.Splitter();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.savePDFFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.detailList = new System.Windows.Forms.ListView();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.timerAutoRun = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// menuMain
			// 
			this.menuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.miFile,
																					  this.miForm,
																					  this.miTask,
																					  this.miTool,
																					  this.miHelp});
			// 
			// miFile
			// 
			this.miFile.Index = 0;
			this.miFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.miFileNew,
																				   this.miFileImport,
																				   this.miFileSeparator,
																				   this.miFileExit});
			this.miFile.Text = "文件(&F)";
			this.miFile.Click += new System.EventHandler(this.miFile_Click);
			// 
			// miFileNew
			// 
			this.miFileNew.Index = 0;
			this.miFileNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.miFileNew.Text = "新建(&N)";
			this.miFileNew.Click += new System.EventHandler(this.miFileNew_Click);
			// 
			// miFileImport
			// 
			this.miFileImport.Index = 1;
			this.miFileImport.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
			this.miFileImport.Text = "打开(&I)";
			this.miFileImport.Click += new System.EventHandler(this.miFileImport_Click);
			// 
			// miFileSeparator
			// 
			this.miFileSeparator.Index = 2;
			this.miFileSeparator.Text = "-";
			// 
			// miFileExit
			// 
			this.miFileExit.Index = 3;
			this.miFileExit.Text = "关闭(&X)";
			this.miFileExit.Click += new System.EventHandler(this.miFileExit_Click);
			// 
			// miForm
			// 
			this.miForm.Index = 1;
			this.miForm.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.miFormQuery});
			this.miForm.Text = "表单(&M)";
			// 
			// miFormQuery
			// 
			this.miFormQuery.Index = 0;
			this.miFormQuery.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
			this.miFormQuery.Text = "查询(&Q)…";
			this.miFormQuery.Click += new System.EventHandler(this.miFormQuery_Click);
			// 
			// miTask
			// 
			this.miTask.Index = 2;
			this.miTask.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.miTaskStart,
																				   this.miTaskPlan,
																				   this.miTaskPause,
																				   this.miTaskStopAll,
																				   this.miTaskDelete,
																				   this.miTaskRecover,
																				   this.miTaskShutdownAfterFinished});
			this.miTask.Text = "任务(&T)";
			this.miTask.Popup += new System.EventHandler(this.miTask_Popup);
			// 
			// miTaskStart
			// 
			this.miTaskStart.Index = 0;
			this.miTaskStart.Text = "立即递交(&S)";
			this.miTaskStart.Click += new System.EventHandler(this.miTaskStart_Click);
			// 
			// miTaskPlan
			// 
			this.miTaskPlan.Index = 1;
			this.miTaskPlan.Text = "计划递交(&U) ";
			this.miTaskPlan.Click += new System.EventHandler(this.miTaskPlan_Click);
			// 
			// miTaskPause
			// 
			this.miTaskPause.Index = 2;
			this.miTaskPause.Text = "停止(&Z)";
			this.miTaskPause.Click += new System.EventHandler(this.miTaskPause_Click);
			// 
			// miTaskStopAll
			// 
			this.miTaskStopAll.Index = 3;
			this.miTaskStopAll.Text = "全部停止(&O)";
			this.miTaskStopAll.Click += new System.EventHandler(this.miTaskStopAll_Click);
			// 
			// miTaskDelete
			// 
			this.miTaskDelete.Index = 4;
			this.miTaskDelete.Text = "删除(&D)";
			this.miTaskDelete.Click += new System.EventHandler(this.miTaskDelete_Click);
			// 
			// miTaskRecover
			// 
			this.miTaskRecover.Index = 5;
			this.miTaskRecover.Text = "恢复(&R)";
			this.miTaskRecover.Click += new System.EventHandler(this.miTaskRecover_Click);
			// 
			// miTaskShutdownAfterFinished
			// 
			this.miTaskShutdownAfterFinished.Index = 6;
			this.miTaskShutdownAfterFinished.Text = "完成后关机(&A)";
			this.miTaskShutdownAfterFinished.Click += new System.EventHandler(this.miTaskShutdownAfterFinished_Click);
			// 
			// miTool
			// 
			this.miTool.Index = 3;
			this.miTool.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.miToolOptions,
																				   this.miToolRepair});
			this.miTool.Text = "工具(&L)";
			// 
			// miToolOptions
			// 
			this.miToolOptions.Index = 0;
			this.miToolOptions.Text = "选项(&O)";
			this.miToolOptions.Click += new System.EventHandler(this.miToolOptions_Click);
			// 
			// miHelp
			// 
			this.miHelp.Index = 4;
			this.miHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.miHelpContent,
																				   this.miHelpAbout});
			this.miHelp.Text = "帮助(&H)";
			// 
			// miHelpContent
			// 
			this.miHelpContent.Index = 0;
			this.miHelpContent.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.miHelpContent.Text = "内容(&C)";
			this.miHelpContent.Click += new System.EventHandler(this.miHelpContent_Click);
			// 
			// miHelpAbout
			// 
			this.miHelpAbout.Index = 1;
			this.miHelpAbout.Text = "关于(&A)来者签证填表…";
			this.miHelpAbout.Click += new System.EventHandler(this.miHelpAbout_Click);
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 479);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(704, 22);
			this.statusBar.TabIndex = 0;
			this.statusBar.Text = "Web签证填写软件就绪";
			// 
			// toolBar
			// 
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.tbbNew,
																					   this.tbbImport,
																					   this.tbbFormQuery,
																					   this.tbbEdit,
																					   this.tbbStart,
																					   this.tbbPause,
																					   this.tbbStopAll,
																					   this.tbbPlan,
																					   this.tbbDelete,
																					   this.tbbOptions,
																					   this.tbbHelp,
																					   this.tbbLine,
																					   this.tbbman});
			this.toolBar.DropDownArrows = true;
			this.toolBar.ImageList = this.iconList;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.Size = new System.Drawing.Size(704, 57);
			this.toolBar.TabIndex = 1;
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// tbbNew
			// 
			this.tbbNew.ImageIndex = 0;
			this.tbbNew.Text = "新建";
			this.tbbNew.ToolTipText = "新建一个表格";
			// 
			// tbbImport
			// 
			this.tbbImport.ImageIndex = 1;
			this.tbbImport.Text = "打开";
			this.tbbImport.ToolTipText = "从本机目录中打开一个已另存的表单";
			// 
			// tbbFormQuery
			// 
			this.tbbFormQuery.ImageIndex = 2;
			this.tbbFormQuery.Text = "查询";
			this.tbbFormQuery.ToolTipText = "从数据库中查找表单";
			// 
			// tbbEdit
			// 
			this.tbbEdit.ImageIndex = 3;
			this.tbbEdit.Text = "编辑";
			// 
			// tbbStart
			// 
			this.tbbStart.ImageIndex = 4;
			this.tbbStart.Text = "立即递交";
			this.tbbStart.ToolTipText = "开始一个任务";
			// 
			// tbbPause
			// 
			this.tbbPause.ImageIndex = 5;
			this.tbbPause.Text = "停止";
			this.tbbPause.ToolTipText = "停止一个任务";
			// 
			// tbbStopAll
			// 
			this.tbbStopAll.ImageIndex = 6;
			this.tbbStopAll.Text = "停止所有";
			this.tbbStopAll.ToolTipText = "停止列表中的所有任务";
			// 
			// tbbPlan
			// 
			this.tbbPlan.ImageIndex = 13;
			this.tbbPlan.Text = "计划递交";
			// 
			// tbbDelete
			// 
			this.tbbDelete.ImageIndex = 7;
			this.tbbDelete.Text = "删除";
			this.tbbDelete.ToolTipText = "删除一个任务";
			// 
			// tbbOptions
			// 
			this.tbbOptions.ImageIndex = 9;
			this.tbbOptions.Text = "选项";
			this.tbbOptions.ToolTipText = "配置系统设置";
			// 
			// tbbHelp
			// 
			this.tbbHelp.ImageIndex = 10;
			this.tbbHelp.Text = "帮助";
			this.tbbHelp.ToolTipText = "如何使用本软件";
			// 
			// tbbLine
			// 
			this.tbbLine.ImageIndex = 11;
			this.tbbLine.Text = "上线";
			// 
			// tbbman
			// 
			this.tbbman.ImageIndex = 12;
			this.tbbman.Text = "修改密码";
			// 
			// iconList
			// 
			this.iconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.iconList.ImageSize = new System.Drawing.Size(32, 32);
			this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconList.ImageStream")));
			this.iconList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// taskTree
			// 
			this.taskTree.BackColor = System.Drawing.SystemColors.Window;
			this.taskTree.Dock = System.Windows.Forms.DockStyle.Left;
			this.taskTree.HotTracking = true;
			this.taskTree.ImageList = this.imageList;
			this.taskTree.Location = new System.Drawing.Point(0, 57);
			this.taskTree.Name = "taskTree";
			this.taskTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																				 new System.Windows.Forms.TreeNode("所有表格", 0, 0, new System.Windows.Forms.TreeNode[] {
																																										 new System.Windows.Forms.TreeNode("草稿", 1, 1),
																																										 new System.Windows.Forms.TreeNode("填写结束", 2, 2),
																																										 new System.Windows.Forms.TreeNode("递交计划", 3, 3),
																																										 new System.Windows.Forms.TreeNode("发送箱", 4, 4),
																																										 new System.Windows.Forms.TreeNode("已递交", 5, 5),
																																										 new System.Windows.Forms.TreeNode("已删除", 6, 6),
																																										 new System.Windows.Forms.TreeNode("pdf收件箱", 7, 7)})});
			this.taskTree.Size = new System.Drawing.Size(176, 422);
			this.taskTree.TabIndex = 2;
			this.taskTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.taskTree_AfterSelect);
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// splitterVer
			// 
			this.splitterVer.Location = new System.Drawing.Point(176, 57);
			this.splitterVer.Name = "splitterVer";
			this.splitterVer.Size = new System.Drawing.Size(3, 422);
			this.splitterVer.TabIndex = 3;
			this.splitterVer.TabStop = false;
			// 
			// taskList
			// 
			this.taskList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.columnHeader1,
																					   this.columnHeader2,
																					   this.columnHeader8,
																					   this.columnHeader3,
																					   this.columnHeader4});
			this.taskList.ContextMenu = this.cmTaskOp;
			this.taskList.Dock = System.Windows.Forms.DockStyle.Top;
			this.taskList.ForeColor = System.Drawing.SystemColors.WindowText;
			this.taskList.FullRowSelect = true;
			this.taskList.Location = new System.Drawing.Point(179, 57);
			this.taskList.Name = "taskList";
			this.taskList.Size = new System.Drawing.Size(525, 159);
			this.taskList.TabIndex = 4;
			this.taskList.View = System.Windows.Forms.View.Details;
			this.taskList.DoubleClick += new System.EventHandler(this.taskList_DoubleClick);
			this.taskList.SelectedIndexChanged += new System.EventHandler(this.taskList_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ID";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "护照号码";
			this.columnHeader2.Width = 120;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "姓名";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "单位名称";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "赴美日期";
			// 
			// cmTaskOp
			// 
			this.cmTaskOp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.cmiTaskEdit,
																					 this.cmiTaskStart,
																					 this.cmiTaskPlan,
																					 this.cmiTaskStop,
																					 this.cmiTaskStopAll,
																					 this.cmiTaskDelete,
																					 this.cmiTaskRecover});
			this.cmTaskOp.Popup += new System.EventHandler(this.cmTaskOp_Popup);
			// 
			// cmiTaskEdit
			// 
			this.cmiTaskEdit.Index = 0;
			this.cmiTaskEdit.Text = "编辑(&M)";
			this.cmiTaskEdit.Click += new System.EventHandler(this.cmiTaskEdit_Click);
			// 
			// cmiTaskStart
			// 
			this.cmiTaskStart.Index = 1;
			this.cmiTaskStart.Text = "立即递交(&S)";
			this.cmiTaskStart.Click += new System.EventHandler(this.cmiTaskStart_Click);
			// 
			// cmiTaskPlan
			// 
			this.cmiTaskPlan.Index = 2;
			this.cmiTaskPlan.Text = "计划递交(&u)";
			this.cmiTaskPlan.Click += new System.EventHandler(this.cmiTaskPlan_Click);
			// 
			// cmiTaskStop
			// 
			this.cmiTaskStop.Index = 3;
			this.cmiTaskStop.Text = "停止(&Q)";
			this.cmiTaskStop.Click += new System.EventHandler(this.cmiTaskStop_Click);
			// 
			// cmiTaskStopAll
			// 
			this.cmiTaskStopAll.Index = 4;
			this.cmiTaskStopAll.Text = "全部停止(&O)";
			this.cmiTaskStopAll.Click += new System.EventHandler(this.cmiTaskStopAll_Click);
			// 
			// cmiTaskDelete
			// 
			this.cmiTaskDelete.Index = 5;
			this.cmiTaskDelete.Text = "删除(&D)";
			this.cmiTaskDelete.Click += new System.EventHandler(this.cmiTaskDelete_Click);
			// 
			// cmiTaskRecover
			// 
			this.cmiTaskRecover.Index = 6;
			this.cmiTaskRecover.Text = "恢复(&R)";
			this.cmiTaskRecover.Click += new System.EventHandler(this.cmiTaskRecover_Click);
			// 
			// splitterHor
			// 
			this.splitterHor.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterHor.Location = new System.Drawing.Point(179, 216);
			this.splitterHor.Name = "splitterHor";
			this.splitterHor.Size = new System.Drawing.Size(525, 3);
			this.splitterHor.TabIndex = 5;
			this.splitterHor.TabStop = false;
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "request";
			this.openFileDialog.Filter = "表单请求文件|*.request|所有文件|*.*";
			this.openFileDialog.Title = "导入请求表单";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "request";
			this.saveFileDialog.Filter = "表单请求文件|*.request|所有文件|*.*";
			this.saveFileDialog.Title = "导出到…";
			this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
			// 
			// savePDFFileDialog
			// 
			this.savePDFFileDialog.DefaultExt = "pdf";
			this.savePDFFileDialog.Filter = "PDF文件|*.pdf|所有文件|*.*";
			this.savePDFFileDialog.Title = "返回PDF文件另存为";
			// 
			// detailList
			// 
			this.detailList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.columnHeader9,
																						 this.columnHeader10,
																						 this.columnHeader5,
																						 this.columnHeader6,
																						 this.columnHeader7,
																						 this.columnHeader11,
																						 this.columnHeader12,
																						 this.columnHeader13});
			this.detailList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailList.Font = new System.Drawing.Font("宋体", 9F);
			this.detailList.FullRowSelect = true;
			this.detailList.Location = new System.Drawing.Point(179, 219);
			this.detailList.Name = "detailList";
			this.detailList.Size = new System.Drawing.Size(525, 260);
			this.detailList.TabIndex = 8;
			this.detailList.View = System.Windows.Forms.View.Details;
			this.detailList.Resize += new System.EventHandler(this.detailList_Resize);
			this.detailList.SelectedIndexChanged += new System.EventHandler(this.detailList_SelectedIndexChanged);
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "时间";
			this.columnHeader9.Width = 120;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "信息";
			this.columnHeader10.Width = 100;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "状态";
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "大小";
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "完成数";
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "百分比";
			this.columnHeader11.Width = 53;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "重复次数";
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "速度";
			// 
			// timerAutoRun
			// 
			this.timerAutoRun.Enabled = true;
			this.timerAutoRun.Interval = 60000;
			this.timerAutoRun.Tick += new System.EventHandler(this.timerAutoRun_Tick);
			// 
			// miToolRepair
			// 
			this.miToolRepair.Index = 1;
			this.miToolRepair.Text = "修复(&M) ";
			this.miToolRepair.Click += new System.EventHandler(this.miToolRepair_Click);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(233)), ((System.Byte)(233)), ((System.Byte)(233)));
			this.ClientSize = new System.Drawing.Size(704, 501);
			this.Controls.Add(this.detailList);
			this.Controls.Add(this.splitterHor);
			this.Controls.Add(this.taskList);
			this.Controls.Add(this.splitterVer);
			this.Controls.Add(this.taskTree);
			this.Controls.Add(this.toolBar);
			this.Controls.Add(this.statusBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Menu = this.menuMain;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "表格通DS156专用版";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Entry point. It checks that no other instance holds the named mutex or the lock file,
        /// shows the login dialog, and runs MainForm only when the login form's static nowork flag
        /// is false.
        /// </summary>
        [STAThread]
        static void Main()
		{
			Mutex mutexMutual = null;
			bool createdNew =false;
			FileStream instanceLock = null;
			LoginForm loginform= new LoginForm();
			try
			{
				mutexMutual = new Mutex(false,"Client001");
				// createdNew is true when the 50 ms wait does not get the mutex, which means
				// another process holds it. Despite its name, a true value here blocks startup.
				createdNew = ! mutexMutual.WaitOne(50,false);
				// Mono's named mutexes are not seen by other processes: there a lock on a file
				// tells that another instance runs.
				instanceLock = new FileStream(Path.Combine(Path.GetTempPath(),"Client001.lock"),FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.ReadWrite);
				try
				{
					// Locking the first byte of the shared temp file fails with IOException while
					// another instance holds that byte. That failure also sets createdNew to true.
					instanceLock.Lock(0,1);
				}
				catch(IOException)
				{
					createdNew = true;
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("MuTex 调用失败！"+e.Message);
			}
			// When both checks passed (createdNew false), the login dialog runs modally. Otherwise
			// only the "already running" message appears.
			if(!createdNew)
			{
				loginform.ShowDialog();
				// LoginForm.nowork is a static flag that the login dialog sets. MainForm starts
				// only when it is false after the dialog closes.
				if(LoginForm.nowork == false)
					Application.Run(new MainForm());
			}
			else
				MessageBox.Show("应用程序已经启动！");
			mutexMutual.Close();
			if(instanceLock!=null)
				instanceLock.Close();
		}

		/// <summary>
		/// Walks the control tree depth first and gives every button whose direct base class is
		/// ButtonBase the System flat style. Button, CheckBox and RadioButton match, but a class
		/// derived from Button does not.
		/// </summary>
		private void RecursivelyFormatForWinXP(Control control)
		{
			for (int ix=0; ix<control.Controls.Count; ++ix)
			{
				if(control.Controls[ix].GetType().BaseType == typeof(ButtonBase))
					((ButtonBase)control.Controls[ix]).FlatStyle = FlatStyle.System;
				if (control.Controls.Count > 0)
					RecursivelyFormatForWinXP(control.Controls[ix]);
			}
		}
		/// <summary>WinXP的界面风格</summary>
		public void ApplyXPStyle( Form form)
		{
			if (form == null)
				return;
			// Both version parts must pass and a ".manifest" file must sit beside the executable.
			// For example, version 5.1 passes, while 6.0 fails because its minor number is 0.
			if (Environment.OSVersion.Version.Major > 4  
				&&  Environment.OSVersion.Version.Minor > 0 
				&&  File.Exists(Application.ExecutablePath + ".manifest"))
			{
				for (int ix=0; ix<form.Controls.Count; ++ix)
				{
					if(form.Controls[ix].GetType().BaseType == typeof(ButtonBase))
						((ButtonBase)form.Controls[ix]).FlatStyle = FlatStyle.System;
					RecursivelyFormatForWinXP(form.Controls[ix]);
				}
			}
		}

		/// <summary>
		/// Runs the startup order: styling, configuration, database, the task list from file,
		/// detail list layout, online or offline menu state, counts, and finally selection of the
		/// outbox node.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			try
			{
				ApplyXPStyle(this);

				//初始化配置
				bool bConfigured =InitConfigure();
				//读入配置信息
				bConfigured &= ApplyConfigure();
				// The two results are combined with &=, which does not short-circuit, so
				// ApplyConfigure runs even after InitConfigure failed. It then returns false at
				// once because systemInfo.configured is unset.
				if(! bConfigured)
				{
					WriteLog("初始化配置失败，请检查配置文件");
					Application.Exit();
				}
				if(LoadTaskList())
				{
					statusBar.Text= "成功导入任务列表";
				}
				// The detail list is narrowed to its second column, which holds a one-line hint.
				// The submit handlers later widen all eight columns to 100 pixels for progress
				// rows.
				detailList.Columns[0].Width = 0;
				detailList.Columns[1].Width = detailList.Width;
				detailList.Columns[2].Width = 0;
				detailList.Columns[3].Width = 0;
				detailList.Columns[4].Width = 0;
				detailList.Columns[5].Width = 0;
				detailList.Columns[6].Width = 0;
				detailList.Columns[7].Width = 0;
				ListViewItem item = new ListViewItem(new string[]{"","请单击上面列表的文件显示提示信息","","","","", "","" });
				detailList.Items.Add(item);

				taskTree.ExpandAll();
				//修改工具栏和菜单权限
				if(!LoginForm.line)
				{
					// LoginForm.line is false in offline mode. Every submit, stop, plan and delete
					// command and the password button are disabled here, and OnLine turns them
					// back on after a later successful login.
					tbbStart.Enabled=false;
					tbbPause.Enabled=false;
					tbbStopAll.Enabled=false;
					this.Text+=("--脱线工作");
					tbbman.Enabled=false;
					cmiTaskStart.Enabled=false;
					cmiTaskDelete.Enabled=false;
					cmiTaskStop.Enabled=false;
					cmiTaskStopAll.Enabled=false;
					tbbPlan.Enabled=false;
					cmiTaskPlan.Enabled=false;
					miTaskStart.Enabled=false;
					miTaskStopAll.Enabled=false;
					miTaskDelete.Enabled=false;
					miTaskPause.Enabled=false;
					miTaskPlan.Enabled=false;
					tbbDelete.Enabled=false;
				}
				else
				{
					this.Text+=("在线工作");
					tbbLine.Enabled = false;

				}
				// refreshNum writes the counts into the node texts. Selecting the outbox node
				// fires taskTree_AfterSelect, which fills taskList with records of status 3.
				refreshNum();
				taskTree.SelectedNode=taskTree.Nodes[0].Nodes[3];

			}
			catch(Exception excep)
			{
				MessageBox.Show(excep.Message);
			}
		}

		/// <summary>
		/// The case numbers are positions in toolBar.Buttons as added in InitializeComponent: 0
		/// new, 1 import, 2 query, 3 edit, 4 submit, 5 stop, 6 stop all, 7 plan, 8 delete, 9
		/// options, 10 help, 11 online, 12 password. Adding or moving a button shifts every later
		/// case.
		/// </summary>
		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch(toolBar.Buttons.IndexOf(e.Button))
			{
				case 0:
					this.OnNew();
					break;
				case 1:
					this.OnImport();
					break;
				case 2:
					this.OnQueryForm();
					break;
				case 3:  //编辑
					if(taskList.SelectedItems.Count<=0)
						return;
					else
						this.OpenMdy();
					break;

                case 4:  //任务启动（立刻提交）
					if(taskList.SelectedItems.Count<=0)
						return;

					// All eight detail columns are widened before the submit, so progress rows
					// from RefreshTaskDetails show in full.
					detailList.Columns[0].Width = 100;
					detailList.Columns[1].Width = 100;
					detailList.Columns[2].Width = 100;
					detailList.Columns[3].Width = 100;
					detailList.Columns[4].Width = 100;
					detailList.Columns[5].Width = 100;
					detailList.Columns[6].Width = 100;
					detailList.Columns[7].Width = 100;
					istaskstart = true;
					this.OnTaskStart();
					break;
				case 5:  //任务暂缓
					this.OnTaskStop();
					break;
				case 6:  //全部暂缓
					this.OnTaskStopAll();
					break;
				    //计划递交
				case 7:
					this.istaskstart=false;
					this.OnTaskStart();
					break;
				// After the delete, the list is rebuilt for tree index 6, which shows records with
				// status 5, the deleted ones.
				case 8:
					if(taskList.SelectedItems.Count<=0)
						return;
					this.OnTaskDelete();
					this.InitTaskList(6);
					break;
				case 9:	//选项
					this.OnToolOptions();					
					break;
				case 10:
					this.OnHelpContent();
					break;
				case 11:
					this.OnLine();
					break;
				case 12:
					this.OnChange();
					break;
				default:
					break;
			}
		}

		#region

		//新建一个表单
		private void OnNew()
		{
			EditForm editForm=new EditForm(this,false);
			editForm.Show();
		}

		//修改密码
		private void OnChange()
		{ 	
			UchangForm changform=new UchangForm();
			changform.Show();
		}

		//在线工作
		private void OnLine()
		{
			// The login dialog runs again. When it sets LoginForm.line, every command that
			// MainForm_Load disabled for offline mode is enabled and the online button is
			// disabled.
			LoginForm loginfrom=new LoginForm();
			loginfrom.ShowDialog();
			if(LoginForm.line)
			{
				this.Text="签证填表--在线工作";
				this.tbbStart.Enabled=true;
				this.tbbPause.Enabled=true;
				this.tbbStopAll.Enabled=true;
				this.tbbLine.Enabled=false;
				this.tbbman.Enabled=true;
				this.tbbman.Enabled=true;
				this.cmiTaskStart.Enabled=true;
				this.cmiTaskDelete.Enabled=true;
				this.cmiTaskStop.Enabled=true;
				this.cmiTaskStopAll.Enabled=true;
				this.tbbPlan.Enabled=true;
				this.cmiTaskPlan.Enabled=true;
				this.miTaskStart.Enabled=true;
				this.miTaskStopAll.Enabled=true;
				this.miTaskDelete.Enabled=true;
				this.miTaskPause.Enabled=true;
				this.miTaskPlan.Enabled=true;
				this.tbbDelete.Enabled=true;
				
			}
		}
		//从本地导入一个表单请求
		private void OnImport()
		{
			RequestInfo request = null;
			// An EditForm opens only when a file was chosen and RequestInfo.Import parsed it.
			// Cancelling or a parse failure leaves the window unchanged.
			if(Import(ref request))
			{
				EditForm editForm = new EditForm(this,true);
				editForm.FormData = request;
				editForm.Show();
			}

		}
		//打开一个表单窗口进行查询
		private void OnQueryForm()
		{
			QueryForm form = new QueryForm(this);
			form.Text = "查询系统中的表单信息";
			form.Show();
		}
		//递交一个任务， 该任务的信息可以从
		//操作列表中得到
		private void OnTaskStart()
		{
			//得到当前选择的任务
			foreach(ListViewItem viewItem in taskList.SelectedItems)
			{
				//从数据库中读数据出来
				MessageList=this.dataServer.GetRequestData(null);
				// For each selected row, all requests are read again and the one whose id text
				// equals the row's first column is found. The istaskstart flag then picks the
				// planned path or the immediate path.
				TaskInfo task=null;
				foreach(object o in MessageList)
				{
					RequestInfo request=(RequestInfo)o;
					if(request.personalInfo.id.ToString()==viewItem.Text)
					{
						// Planned path. Drafts (0) and deleted records (5) are refused. Otherwise
						// the plan dialog edits a new task. The return after it means that only
						// the first matching selected row is handled in plan mode.
						if(!this.istaskstart)
						{
							if(request.personalInfo.fStatus==0)
							{
								MessageBox.Show("文件为草稿状态,不可以作计划递交！");
								return;
							}
							if(request.personalInfo.fStatus==5)
							{
								MessageBox.Show("文件为删除状态,不可以作计划递交！");
								return;
							}
							TaskInfo taskform=this.changeTotask(request);
							task=planTask(taskform);
							task_refresh(task);
							return;
						}
						// Immediate path. Drafts (0) and deleted records (5) are refused, and the
						// detail list goes back to its one-column hint layout before the message.
						if(request.personalInfo.fStatus==0)
						{
							detailList.Columns[0].Width = 0;
							detailList.Columns[1].Width = detailList.Width; 
							detailList.Columns[2].Width = 0;
							detailList.Columns[3].Width = 0;
							detailList.Columns[4].Width = 0;
							detailList.Columns[5].Width = 0;
							detailList.Columns[6].Width = 0;
							detailList.Columns[7].Width = 0;
							MessageBox.Show("文件为草稿状态,不可以直接递交！");
							return;
						}
						if(request.personalInfo.fStatus==5)
						{
							detailList.Columns[0].Width = 0;
							detailList.Columns[1].Width = detailList.Width;
							detailList.Columns[2].Width = 0;
							detailList.Columns[3].Width = 0;
							detailList.Columns[4].Width = 0;
							detailList.Columns[5].Width = 0;
							detailList.Columns[6].Width = 0;
							detailList.Columns[7].Width = 0;
							MessageBox.Show("文件为已删除状态，不能直接递交！");
							return;
						}
						// A planned (2) or outbox (3) record reuses the task already held in
						// runningTasks. If none matches, task stays null and StartTask reports the
						// empty task in the status bar.
						if(request.personalInfo.fStatus == 2 || request.personalInfo.fStatus == 3)
						{
							foreach(object o1 in runningTasks)
							{
								TaskInfo ts=(TaskInfo)o1;
								if(ts.ID.ToString()==viewItem.Text)
								{
									task=ts;									
									break;
								}
							}							
							// The record is moved to the outbox status 3 before starting, so
							// InitTaskList(4) shows it in the outbox list.
							if(request.personalInfo.fStatus !=3)
							{
								request.personalInfo.fStatus=3;
								dataServer.UpdateRequestData(request);
							}
							this.StartTask(task);
							InitTaskList(4);
						}
						else
						{
							// Any other status, such as finished (1) or submitted (4), gets a new
							// task with default settings. The record is stored as status 3 first,
							// so the StartTask check sees it as an ordinary resubmission.
							TaskInfo extask = this.changeTotask(request);
							request.personalInfo.fStatus = 3;
							dataServer.UpdateRequestData(request);
							task=getDefaultInfo(extask);
							this.StartTask(task);
							this.task_refresh(task);
						}
						break;
					}
				}
			}	
		}
		/// <summary>
		/// Selects the tree node that matches the task's record status in MessageList: status 2
		/// selects the plan node and status 3 the outbox. Any other status leaves the view as it
		/// is. Selecting a node also fires taskTree_AfterSelect, so the list is rebuilt twice.
		/// </summary>
		private void task_refresh(TaskInfo reftask)
		{
			foreach(object o in this.MessageList)
			{
				RequestInfo request=(RequestInfo)o;
				if(request.personalInfo.id==reftask.ID)
				{
					if(request.personalInfo.fStatus==2)
					{
						taskTree.SelectedNode=taskTree.Nodes[0].Nodes[2];
						InitTaskList(3);
						break;
					}
					if(request.personalInfo.fStatus==3)
					{
						taskTree.SelectedNode=taskTree.Nodes[0].Nodes[3];
						InitTaskList(4);
						break;
					}
					else
						return;
						
				}
			}
		}
		/// <summary>
		/// Shows TaskPropertyForm modally, with the given task to edit, and returns the same
		/// object. Changes made in the dialog are therefore seen by the caller.
		/// </summary>
		private TaskInfo planTask(TaskInfo extask)
		{
			TaskPropertyForm taskPropertyForm = new TaskPropertyForm(this,true);
			taskPropertyForm.Task = extask;
			taskPropertyForm.ShowDialog();
			return extask;
		}
		//得到缺省的服务器地址系列
		private TaskInfo getDefaultInfo(TaskInfo extask)
		{
			// Fills the submission fields of a task built by changeTotask. Returns null, with a
			// message, when the task is null or the executable path has no separator.
			if(extask == null)
			{
				MessageBox.Show("无法找到当前任务的信息");
				return null;
			}

			//目标目录
			string targetDirectory="";
			Assembly asm = Assembly.GetExecutingAssembly();
			targetDirectory = asm.Location;
			// If the executable path has no directory separator the method stops, because the default PDF
			// directory is derived from it.
			int position = targetDirectory.LastIndexOf(Path.DirectorySeparatorChar);
			if(position < 0)
			{
				MessageBox.Show("当前的程序执行文件路径错误"+ targetDirectory);
				return null;
			}
			targetDirectory = targetDirectory.Substring(0,position);
			string dir =null;

			// Defaults for an immediate submit: plan time is now, and the retry count and interval
			// and server address come from the current configuration.
			extask.ExecuteWay=TaskExecuteWay.Immediately; //立即提交
			extask.PlanTime = DateTime.Now;
			extask.RepeateCount = this.SystemConfigure.failRepeateCount;
			extask.RepeateInterval = this.SystemConfigure.failRepeateInterval;
			extask.ServerAddress = this.SystemConfigure.serverAddress;


			dir = this.SystemConfigure.targetDirectory;
			if(dir == null || dir.Trim()=="")
				dir = targetDirectory;
			else
			{
				// A configured directory that is not rooted is treated as relative to the executable
				// folder. For example, "pdf" becomes "<exe folder>\pdf".
				if(!Path.IsPathRooted(dir))
					dir = targetDirectory +"\\" +dir;
			}
			extask.TargetDirectory = dir;
			// The PDF name is the task name, "_", the current date as yyyy-MM-dd, and ".pdf". For
			// example, name "LI.MING" gives "LI.MING_<yyyy-MM-dd>.pdf".
			extask.TargetFileName = extask.Name +"_" +DateTime.Now.ToString("yyyy-MM-dd") +".pdf";
			// A proxy is set up only when UseProxy is on. Credentials are attached only when the
			// proxy user name is not blank, and otherwise the proxy has none.
			if(this.SystemConfigure.useProxy)
			{
				string address = this.SystemConfigure.proxyAddress;
				int port = this.SystemConfigure.proxyPort;
				extask.Proxy = new WebProxy(address,port);
				if(this.SystemConfigure.proxyUserName == null || this.SystemConfigure.proxyUserName.Trim()=="")
					extask.Proxy.Credentials = null;
				else
				{
					string valusername = this.SystemConfigure.proxyUserName;
					string valpwd = this.SystemConfigure.proxyPassword;
					extask.Proxy.Credentials = new NetworkCredential(valusername ,valpwd );
				}
			}
			else
				extask.Proxy = null;
			return extask;
		}
		/// <summary>
		/// Builds a TaskInfo from the request's submit data and identity fields. The name is
		/// "surname.givenname", the directory and file name are empty for getDefaultInfo or
		/// StartTask to fill, and the four callback delegates are included.
		/// </summary>
		public TaskInfo changeTotask(RequestInfo request)
		{
			TaskInfo task=new TaskInfo(request.GetSubmitData(),request.personalInfo.id,request.personalInfo.fPassportNumber,request.personalInfo.fSurname+"."+request.personalInfo.fGivenName,this.SystemConfigure.serverAddress,"","",RefreshTaskStatusDelegation,RefreshTaskDetailsDelegation,this.WriteLogDelegation,this.PlayAlertDelegation);
			return task;
		}

		//暂停一个任务
		private void OnTaskStop()
		{
			//要先判断是不是还没递交
			foreach(ListViewItem viewItem in taskList.SelectedItems)
			{
				// A row whose list position is at or past the number of running tasks ends the
				// whole loop, so later selected rows are not stopped. The task itself is then
				// found by id, not by position.
				if(viewItem.Index >= this.runningTasks.Count)
					return;
				TaskInfo task=null;
				foreach(object o in runningTasks)
				{
					TaskInfo ts=(TaskInfo)o;
					if(ts.ID.ToString()==viewItem.Text)
					{
						task=ts;
						break;
					}
				}
				this.StopTask(task);
			}
		}
		//启动所有的任务
		private void OnTaskStartAll()
		{
			// Starts each entry of runningTasks in turn. StartTask skips tasks that are already
			// started and can show dialogs for finished or deleted records.
			foreach(object o in this.runningTasks)
			{
				TaskInfo task=(TaskInfo)o;
				this.StartTask(task);
			}
		}
		//停止所有的任务
		private void OnTaskStopAll()
		{
			// StopTask is called on each running task. Tasks that are not started only produce a
			// status-bar message.
			foreach(object o in this.runningTasks)
			{
				TaskInfo task=(TaskInfo)o;
				this.StopTask(task);
			}
		}
		//删除一项任务
		private void OnTaskDelete()
		{
			//将数据库中的数据状态改为5
			if(this.taskList.SelectedItems.Count <=0)
			{
				return;
			}
			try
			{
				// Only the first selected row is handled. The record is looked up in MessageList,
				// which holds whatever the last database read returned.
				ListViewItem  item =this.taskList.SelectedItems[0];
				RequestInfo ts=null;
				foreach(object o in MessageList)
				{
					ts=(RequestInfo)o;
					if(ts.personalInfo.id.ToString().Trim()==item.SubItems[0].Text.Trim())
					{
						// changeTaskTree selects the deleted node, which fires a list rebuild, and
						// removes the task with this id from runningTasks. This happens before the
						// record's status is checked.
						changeTaskTree(5,ts.personalInfo.id);
						// A record that is already deleted (5) is removed from the database only
						// after OK in the confirmation. In both cases the row leaves the list and
						// the loop ends.
						if(ts.personalInfo.fStatus==5)
						{
							if(MessageBox.Show(this,"是否要从本地数据库中永久删除选中的表单记录？","删除确认",MessageBoxButtons.OKCancel)==DialogResult.OK)
								dataServer.RemoveRequestData(ts.personalInfo.id);
							this.taskList.Items.Remove(item);
							break;
						}
						// Other records are soft-deleted by storing status 5, so they show under
						// the deleted node and can still be restored.
						ts.personalInfo.fStatus=5;
						dataServer.UpdateRequestData(ts);
						this.taskList.Items.Remove(item);
						break;
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("删除失败 "+ex.Message);
			}
		}

		//恢复一个删除的任务
		private void OnTaskRecover()
		{
			if(this.taskList.SelectedItems.Count <=0)
				return;
			// Recovery continues only when the third column of the first selected row has the
			// deleted label. The row's position is then used as an index into removedTasks.
			ListViewItem item = taskList.SelectedItems[0];
			string status = item.SubItems[2].Text.Trim().ToUpper();
			if(status != "已删除")
				this.statusBar.Text = "只能恢复已经删除的任务";
			else	//选中的是已经删除的任务
			{
				ArrayList taskSource = this.removedTasks;

				if(taskSource == null || item.Index >= taskSource.Count)
					return ;
				// The task moves from removedTasks to runningTasks with status Stopped, so it can
				// be started again. The first child node, drafts, is then selected.
				TaskInfo task = (TaskInfo)taskSource[item.Index];
				taskSource.Remove(task);
				curTask=null;
				this.runningTasks.Add(task);
				
				taskList.Items.RemoveAt(item.Index);
				task.Status = TaskStatus.Stopped;
				this.taskTree.SelectedNode=this.taskTree.Nodes[0].Nodes[0];
				return ;
			}
		}
		//属性
		private void OnTaskProperty()
		{
			if(this.taskList.SelectedItems.Count <=0)
				return;
			ListViewItem item = taskList.SelectedItems[0];
			string status = item.SubItems[2].Text.Trim().ToUpper();
			ArrayList taskSource = null;
			// The third column's text picks the list (running, finished or removed), and the row's
			// position picks the task in that list. Any other text falls back to runningTasks.
			switch(status)
			{
				case "运行中":
					taskSource = this.runningTasks;
					break;
				case "已完成":
					taskSource = this.finishedTasks;
					break;
				case "已删除":
					taskSource = this.removedTasks;
					break;
				default:
					taskSource = this.runningTasks;
					break;
			}
			if(taskSource == null || item.Index >= taskSource.Count)
				return ;
			TaskInfo task = (TaskInfo)taskSource[item.Index];
			TaskPropertyForm editTask = new TaskPropertyForm(this,false);
			editTask.Task = task;
			editTask.ShowDialog();
		}
			       
		//选项	
		private void OnToolOptions()
		{
			ConfigForm form = new ConfigForm(this);
			form.ShowDialog();
		}
		private void OnHelpContent()
		{
			ShowHelpContent();
		}
		#endregion
		#region System Event
        
		private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// If any running task has started, the user confirms, and answering No cancels the
				// close. After that, the database connection and every task are closed, and
				// runningTasks is saved to task.list.
				bool b  =false;
				foreach(object o in this.runningTasks)
				{
					TaskInfo task = (TaskInfo)o;
					if(task.Started)
					{
						b = true;
						break;
					}
				}
				if(b)
				{
					if(MessageBox.Show(this,"有任务正在运行，是否退出？","退出",MessageBoxButtons.YesNo) == DialogResult.No)
					{
						e.Cancel = true;
						return;
					}
				}
				//关闭数据库连接
				if(dataServer.Connected)
					dataServer.Close();
				//关闭引擎线程
				foreach(object o in this.runningTasks)
				{
					// Each task is closed before SaveTaskList, so what is saved is the tasks'
					// state after closing.
					TaskInfo task = (TaskInfo)o;
					task.Close();
				}
				//保存任务列表
				this.SaveTaskList();
			}
			catch(Exception ex)
			{
				this.statusBar.Text = ex.Message;
			}

		}

		private void miTask_Popup(object sender, System.EventArgs e)
		{
			// Recover is enabled only when the first selected row's third column reads the deleted
			// label. The check mark copies the shutdown flag, so the menu shows the flag's current
			// value.
			if(taskList.SelectedItems.Count<=0 ||taskList.SelectedItems[0].SubItems[2].Text !="已删除")
				miTaskRecover.Enabled =false;
			else
				miTaskRecover.Enabled = true;
			miTaskShutdownAfterFinished.Checked = this.shutdownAfterFinished;
		}

		private void miFileNew_Click(object sender, System.EventArgs e)
		{
			this.OnNew();
		}

		private void miFileImport_Click(object sender, System.EventArgs e)
		{
			this.OnImport();
		}

		private void miFileExit_Click(object sender, System.EventArgs e)
		{
			// Runs only from the menu's exit item. When the static counter TaskInfo.snum is above
			// zero and below LoginForm.serverInt, a service proxy is built with the stored login
			// and DecreaseUsageNum receives that counter before the form closes.
			if((TaskInfo.snum<LoginForm.serverInt))
			{
				if(TaskInfo.snum>0){
					LoginForm loginform=new LoginForm();
					aaaservice proxy=loginform.SetProxyAuthenticator(LoginForm.username,LoginForm.password);
					proxy.DecreaseUsageNum(TaskInfo.snum);
				}
			}
			this.Close();
		}

		private void miFormQuery_Click(object sender, System.EventArgs e)
		{
			this.OnQueryForm();
		}

		private void miTaskStart_Click(object sender, System.EventArgs e)
		{
			this.istaskstart = true;
			this.OnTaskStart();
		}

		private void miTaskPause_Click(object sender, System.EventArgs e)
		{
			this.OnTaskStop();
		}

		private void miTaskStartAll_Click(object sender, System.EventArgs e)
		{
			this.OnTaskStartAll();
		}

		private void miTaskStopAll_Click(object sender, System.EventArgs e)
		{
			this.OnTaskStopAll();
		}

		private void miTaskDelete_Click(object sender, System.EventArgs e)
		{
			this.OnTaskDelete();
		}

		private void miTaskRecover_Click(object sender, System.EventArgs e)
		{
			this.OnTaskRecover();
		}
		private void miTaskProperty_Click(object sender, System.EventArgs e)
		{
			this.OnTaskProperty();
		}

		private void miTaskShutdownAfterFinished_Click(object sender, System.EventArgs e)
		{
			// Each click flips the flag. DoAfterTaskFinished reads it when the last active task
			// ends.
			shutdownAfterFinished = !shutdownAfterFinished;
			this.miTaskShutdownAfterFinished.Checked = this.shutdownAfterFinished;
		}

		private void miToolOptions_Click(object sender, System.EventArgs e)
		{
			this.OnToolOptions();
		}

		private void miHelpContent_Click(object sender, System.EventArgs e)
		{
			this.ShowHelpContent();
		}

		private void miHelpAbout_Click(object sender, System.EventArgs e)
		{
			AboutForm aboutform=new AboutForm(this);
			aboutform.ShowDialog();
		}

		private void cmTaskOp_Popup(object sender, System.EventArgs e)
		{
			// Same rule as miTask_Popup: recover is enabled only for a row whose third column has
			// the deleted label.
			if(taskList.SelectedItems.Count<=0 ||taskList.SelectedItems[0].SubItems[2].Text !="已删除")
				cmiTaskRecover.Enabled =false;
			else
				cmiTaskRecover.Enabled = true;
		}

		private void cmiTaskStart_Click(object sender, System.EventArgs e)
		{
			
			if(taskList.SelectedItems.Count<=0)
				return;
			// Widens the detail columns and chooses the immediate path, the same as toolbar case
			// 4.
			detailList.Columns[0].Width = 100;
			detailList.Columns[1].Width = 100;
			detailList.Columns[2].Width = 100;
			detailList.Columns[3].Width = 100;
			detailList.Columns[4].Width = 100;
			detailList.Columns[5].Width = 100;
			detailList.Columns[6].Width = 100;
			detailList.Columns[7].Width = 100;
			istaskstart = true;
			this.OnTaskStart();
		}

		private void cmiTaskStop_Click(object sender, System.EventArgs e)
		{
			this.OnTaskStop();
		}

		private void cmiTaskStartAll_Click(object sender, System.EventArgs e)
		{
			this.OnTaskStartAll();
		}

		private void cmiTaskStopAll_Click(object sender, System.EventArgs e)
		{
			this.OnTaskStopAll();
		}

		private void cmiTaskDelete_Click(object sender, System.EventArgs e)
		{
			this.OnTaskDelete();
		}

		private void cmiTaskRecover_Click(object sender, System.EventArgs e)
		{
			this.OnTaskRecover();
		}

		private void cmiTaskProperty_Click(object sender, System.EventArgs e)
		{
			this.OnTaskProperty();
		}

		#endregion
		
		#region Request  Request 导入导出操作

		/// <summary>
		/// 打开一个请求对象
		/// </summary>
		/// <param name="request">待打开的请求对象</param>
		/// <returns>操作是否成功完成</returns>
		public bool Open(RequestInfo request)
		{
			// Opens an editor window for the request and returns false only for null.
			if(request == null)
				return false;
			EditForm form = new EditForm(this,true);
			form.FormData = request;
			form.Show();
			return true;
		}
		
		/// <summary>
		/// 从指定的配置文件读入一个请求对象
		/// </summary>
		/// <param name="result">读入的结果</param>
		/// <returns>操作是否完成</returns>
		public bool Import(ref RequestInfo result)
		{
			// The open file dialog picks the file. result is assigned only on success, so on a
			// false return the caller's reference keeps its old value.
			RequestInfo request = new RequestInfo();
			if(openFileDialog.ShowDialog() != DialogResult.OK)
				return false;

			string path = openFileDialog.FileName;
			if(!RequestInfo.Import(path,ref request))
			{
				statusBar.Text ="导入文件 "+ path + " 失败";
				return false;
			}
			result = request;
			return true;

		}
		/// <summary>
		/// Writes the request to a file chosen in the save dialog and asks before overwriting an
		/// existing file.
		/// </summary>
		public bool Export(RequestInfo request)
		{
			if(request == null)
				return false;
			if(saveFileDialog.ShowDialog() != DialogResult.OK)
				return false;
			string path = saveFileDialog.FileName;
			FileInfo fileInfo = new FileInfo(path);
			if(fileInfo.Exists)
			{
				if(MessageBox.Show(this, "文件"+path+"已经存在，是否覆盖？","文件已经存在",MessageBoxButtons.YesNo) != DialogResult.Yes)
					return false;
			}
			//临时把编号改为-1， 把状态设置为新创建
			long id = request.personalInfo.id;
			TableStatus status =request.status;
			// The id is set to -1 and the state to New only for the call to RequestInfo.Export.
			// Both are restored just after it, so the caller's object keeps its database identity.
			request.personalInfo.id = -1;
			request.status = TableStatus.New;
			bool b = RequestInfo.Export(path,request);
			request.personalInfo.id = id;
			request.status = status;
			if(!b)
			{
				MessageBox.Show("导出文件 "+path+" 失败");
				return false;
			}
			statusBar.Text = "成功导出表单数据到文件 "+ path ;
			return true;
		}
		#endregion 

		#region Task Operation
		/// <summary>
		/// 启动一个任务
		/// </summary>
		/// <param name="task">待启动的任务对象・</param>
		/// <returns>操作是否完成</returns>
		public bool StartTask(TaskInfo task)
		{
			// Reloads all requests so the duplicate check below sees current statuses. The null
			// and already-started checks come first, because both return before anything is
			// changed.
			MessageList=dataServer.GetRequestData(null);
			//检查任务是否存在
			if(task == null)
			{
				statusBar.Text = "任务为空，请重新提交该表单";
				return false;
			}
			if(task.Started)
			{
				statusBar.Text = "任务已经启动";
				return false;
			}
			#region		//在把此任务加入队列中之前，需要先验证一下这个文件是不是重复提交
			foreach(object o in MessageList)
			{
				RequestInfo request =(RequestInfo)o;
				if(task.ID==request.personalInfo.id)
				{
					// A record that was submitted (4) or deleted (5) needs a confirmation. The
					// task is then reset to New, added to runningTasks if no task with its id is
					// there, and the drafts node is selected.
					if(request.personalInfo.fStatus==4)
					{
						if(MessageBox.Show(this,"任务已完成，是否重新开始？","确认",MessageBoxButtons.YesNo) == DialogResult.No)
							return false;
						task.Status = TaskStatus.New;
						if(!IsTaskExists(task))
							runningTasks.Add(task);
						this.taskTree.SelectedNode=taskTree.Nodes[0].Nodes[0];
						break;
					}
					if(request.personalInfo.fStatus==5)
					{
						if(MessageBox.Show(this,"任务已删除，是否重新开始？","确认",MessageBoxButtons.YesNo) == DialogResult.No)
							return false;
						task.Status = TaskStatus.New;
						if(!IsTaskExists(task))
							runningTasks.Add(task);
						this.taskTree.SelectedNode=taskTree.Nodes[0].Nodes[0];
						break;
					}
					// For any other status the task is reset to New and added once. If no record
					// has the task's id, the task is not added to runningTasks but still starts
					// below.
					task.Status = TaskStatus.New;
					if(!IsTaskExists(task))
						runningTasks.Add(task);
					break;
				}
			}
			#endregion
			//处理目标文件

			string saveFile = task.TargetFileName.Trim();
			// A blank file name falls back to "<name>_<yyyy-MM-dd>.pdf", the same pattern
			// getDefaultInfo uses.
			if(saveFile == "")
				saveFile = task.Name +"_"+DateTime.Now.ToString("yyyy-MM-dd")+".pdf";
			// A trailing backslash is removed so the join below has exactly one separator. For
			// example, "C:\out\" becomes "C:\out".
			if(task.TargetDirectory[task.TargetDirectory.Length-1]=='\\')
				task.TargetDirectory = task.TargetDirectory.Substring(0,task.TargetDirectory.Length-1);
			// filename is built as directory + "\" + file, then made absolute and given a ".pdf"
			// ending when its last four characters, lower-cased, are not ".pdf". For example,
			// directory "out" and file "A" become "<exe folder>\out\A.pdf".
			string filename = "";
			filename = filename + task.TargetDirectory +"\\" + saveFile ;
			
			//程序的当前路径
			Assembly asm = Assembly.GetExecutingAssembly();
			string curPath = asm.Location;			
			int position = curPath.LastIndexOf(Path.DirectorySeparatorChar);
			if(position < 0)
				curPath = "";
			else
				curPath = curPath.Substring(0,position);
			string saveFileName =null;
			// A path that is not rooted is made relative to the executable folder.
			if(!Path.IsPathRooted(filename))
				filename = curPath +"\\"+ filename;
			//判断一下添加.pdf
			if(filename.Substring(filename.Length-4,4).Trim().ToLower()!=".pdf")
				filename +=".pdf";
			//判断文件是否已经存在
			if(File.Exists(filename))
			{
				// Yes overwrites the file. No opens the PDF save dialog in the target directory
				// and uses the chosen path. Cancel, or cancelling the dialog, returns false before
				// the task starts.
				switch(MessageBox.Show(this,"文件 "+saveFile+ "已经存在，是否替换?","文件已经存在",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question))
				{
					case DialogResult.Yes:
						break;
					case DialogResult.No: //另存其它文件

						savePDFFileDialog.InitialDirectory= task.TargetDirectory;
						if(savePDFFileDialog.ShowDialog() == DialogResult.Cancel)
							return false;
						saveFileName=this.savePDFFileDialog.FileName;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// 另存为其它文件名
			if(saveFileName!=null&&saveFileName!="")
				filename = saveFileName;
			// The final path is split at its last backslash into the task's directory and file
			// name. For example, "C:\out\A.pdf" gives "C:\out" and "A.pdf". A path without a
			// backslash returns false.
			position = filename.LastIndexOf("\\");
			if(position <0)
				return false;
			task.TargetDirectory = filename.Substring(0,position);
			task.TargetFileName = filename.Substring(position+1);

			bool b= false;
			try
			{
				// The return value of task.Start is what the method returns, and the status bar and
				// log report it.
				b = task.Start();
				statusBar.Text = b ? "任务启动成功" : "启动任务失败";
				string taskLog="任务【"+task.ID.ToString()+"】护照号码【"+task.PassportNumber+"】姓名【"+task.Name+"】";
				writeLogDelegate("" +taskLog +(b ? "启动" : "启动失败"));
			}
			catch(System.Exception e1)
			{
				string taskLog="任务【"+task.ID.ToString()+"】护照号码【"+task.PassportNumber+"】姓名【"+task.Name+"】";
				writeLogDelegate(taskLog +"启动失败");
				statusBar.Text = "启动任务失败："+e1.Message;
			}
			return b;
		}

		/// <summary>
		/// 停止一个任务
		/// </summary>
		/// <param name="task">待停止的任务对象・</param>
		/// <returns>操作是否完成</returns>
		public bool StopTask(TaskInfo task)
		{
			//检查任务是否存在
			if(task == null)
			{
				statusBar.Text = "任务对象为空,请删除后重新添加该任务";
				return false;
			}
			if(!task.Started)
			{
				statusBar.Text = "任务已经停止";
				return false;
			}
			bool b = false;
			try
			{
				// The status bar shows the same stop text whatever task.Stop returns. The return
				// value goes only to the caller.
				b = task.Stop();
				statusBar.Text = "停止任务";
				string taskLog="任务【"+task.ID.ToString()+"】护照号码【"+task.PassportNumber+"】姓名【"+task.Name+"】";
				this.writeLogDelegate("停止"+taskLog);
			}
			catch(System.Exception e1)
			{
				statusBar.Text = "停止任务失败："+e1.Message;
				string taskLog="任务【"+task.ID.ToString()+"】护照号码【"+task.PassportNumber+"】姓名【"+task.Name+"】";
				this.writeLogDelegate("停止"+taskLog+"失败");
				return false;
			}
			return b;
		}
		/// <summary>
		/// 判断某个任务是不是在运行中
		/// </summary>
		/// <param name="task">待检查的task</param>
		/// <returns>是否存在</returns>
		public bool IsTaskExists(TaskInfo task)
		{
			// Matches by ID only, so two TaskInfo objects for the same record count as the same
			// task.
			if(task == null)
				return false;
			bool bfind = false;
			foreach(object o in runningTasks)
			{
				TaskInfo item = (TaskInfo)o;
				if(task.ID == item.ID)
				{
					bfind = true;
					break;
				}
			}
			return bfind;
		}
		/// <summary>
		/// 把一个指定的任务加入到任务列表中
		/// </summary>
		public bool AddTask(TaskInfo task)
		{
			if(IsTaskExists(task))
				return false;
			// The task joins runningTasks first, so RefreshTaskStatus below finds it and colours
			// its row.
			runningTasks.Add(task);
			//任务表添加此项
			if(this.taskTree.SelectedNode == this.taskTree.Nodes[0].Nodes[3])
			{
				// A row is added only while the outbox node is selected, with id, passport and
				// status text in the first three columns. When it is the first row, it becomes
				// curTask and is selected.
				ListViewItem item = new ListViewItem(new string[8]{task.ID.ToString(),task.PassportNumber,task.Status.ToString(), "", "", "", "0", ""});
				taskList.Items.Add(item);
				if(taskList.Items.Count ==1)
				{
					this.curTask = task;
					curTask.Selected =true;
					taskList.Items[0].Selected =true;
				}
				this.RefreshTaskStatus(task.ID);
			}

			string taskLog="任务【"+task.ID.ToString()+"】护照号码【"+task.PassportNumber+"】姓名【"+task.Name+"】";
			this.writeLogDelegate("添加一个"+taskLog);
			return true;
		}
		/// <summary>
		/// 当已经有一个Task的情况下， 想继续递交填写
		/// </summary>
		/// <param name="task">需要更新的task</param>
		/// <returns>是否成功</returns>
		public bool ReplaceTask(TaskInfo task)
		{
			//需要找到原来的task
			if(task == null)
				return false;
			// Finds the running task with the same ID, stops it, and puts the new task in its
			// place through AddTask. Returns false when no running task has that ID.
			TaskInfo orgTask = null;
			bool bfind = false;
			foreach(object o in this.runningTasks)
			{
				orgTask = (TaskInfo)o;
				if(task.ID == orgTask.ID)
				{
					bfind = true;
					break;
				}
			}
			if(bfind)
			{
				orgTask.Stop();
				this.runningTasks.Remove(orgTask);
				bool b= AddTask(task);
				this.InitTaskList(4);
				TreeNode node = this.taskTree.Nodes[0];
				// Only the outbox node's Checked property is set here. The node selection itself
				// is not changed.
				node.Nodes[3].Checked = true;
				return b;
			}
			return false;
		}
		/// <summary>
		/// 打开帮助文件
		/// </summary>
		public void ShowHelpContent()
		{
			Assembly asm = Assembly.GetExecutingAssembly();
			string savePath = asm.Location;
			int position = savePath.LastIndexOf(Path.DirectorySeparatorChar);
			if(position < 0)
				savePath = "";
			else
				savePath = savePath.Substring(0,position);
			savePath +=@"\help\WebFill.chm";
			
			//添加对busy状态的判断
			if(!File.Exists(savePath))
			{
				statusBar.Text = "找不到帮助文件:"+savePath;
				return ;
			}
			FileStream fs = null;
			bool ok=true;
			try
			{
				// Opening the file with FileShare.None fails while another process holds it open,
				// and that failure is reported as "already open". The stream is closed at once,
				// and only after that is the file started through the shell.
				fs = new FileStream(savePath,FileMode.Open,FileAccess.Read,FileShare.None);
			}
			catch(System.Exception)
			{
				ok  =false;
				statusBar.Text ="帮助文件已经打开或者不存在";
				return  ;
			}
			finally
			{
				if(fs!=null)
					fs.Close();
			}
			//打开帮助
			try
			{
				if(ok)
				System.Diagnostics.Process.Start(savePath);
			}
			catch(Exception e)
			{
				statusBar.Text = "打开帮助文件失败"+ e.Message;
			}

		}
		#endregion
		#region Operator Callback method
		/// <summary>
		/// 因为从其它线程中调用（TaskInfo）不能操作FormMain中的控件，需要传送一个delegate，让FormMain去操作控件
		/// 刷新任务的状态
		/// </summary>
		/// <param name="id">被刷新的任务id</param>
		private void RefreshTaskStatus(long id)
		{
			//从主线程中调用,注意速度问题

			//检查任务的状态，以确定任务是在哪个列表中
			Color[] colors ={Color.Black,Color.FromArgb(255,192,192),Color.Blue,Color.FromArgb(192,192,0),Color.Green,Color.Gold,Color.Red};
			string[] texts={"新任务","连接中","运行中","停止","已完成","已删除","出错"};
			// Runs on the UI thread, called by the task through the delegate. It first finds the
			// task in runningTasks, and an id that is not there ends the method without any
			// change.
			bool bfind= false;
			TaskInfo task = null;
			foreach(object o in this.runningTasks)
			{
				task = (TaskInfo)o;
				if(task == null)
					continue;
				if(task.ID == id)
				{
					bfind= true;
					break;
				}
			}
			if(!bfind)
				return ;
			//根据task的状态刷新显示状态
			if(task.Status ==TaskStatus.Finished)		//如果是已完成则把状态拷贝到该列表中
			{
				// A finished task moves to finishedTasks, and its record is stored as status 4
				// unless it already has that status. Its row is then coloured in the list of the
				// newly selected node.
				runningTasks.Remove(task);
				finishedTasks.Add(task);

				
				ArrayList tasks = this.dataServer.GetRequestData(null);
				foreach(object o in tasks)
				{
					RequestInfo request = (RequestInfo)o;
					if(id == request.personalInfo.id)
					{
						if(request.personalInfo.fStatus != 4)
						{
							request.personalInfo.fStatus = 4;
							dataServer.UpdateRequestData(request);
						}
						break;
					}
				}
				// Selected once the record reads 4, so that the list and the counts show it
				this.taskTree.SelectedNode=this.taskTree.Nodes[0].Nodes[4];
				string taskLog="任务【"+task.ID.ToString()+"】护照号码【"+task.PassportNumber+"】姓名【"+task.Name+"】";
				this.writeLogDelegate("" +taskLog +"完成");
				this.DoAfterTaskFinished();
			}
			//刷新列表中对应项目的状态
			bfind = false;
			ListViewItem item = null;
			foreach(object o in this.taskList.Items)
			{
				item = (ListViewItem)o;
				if(item == null)
					continue;
				if(item.SubItems[0].Text.Equals(id.ToString()))
				{
					bfind = true;
					break;
				}
			}
			if(!bfind)
				return ;
			// The numeric status minus one picks the colour. Byte arithmetic turns a value of 0
			// into 255, and that, like any result of 7 or more, becomes 1. For example, a value of
			// 3 gives index 2, which is blue.
			byte index = ((byte)task.Status);
			index = (byte)(index-1);
			if(index >= 7)
				index =1;
			item.ForeColor = colors[index];
		}
		/// <summary>
		/// 当下载完成的时候，需要检查一下是不是已经下载完了，如果下载完了以后，而且需要在下载完成后关机的话
		/// 则提示用户是否还继续关机，如果不继续关机的话，程序则继续运行。
		/// </summary>
		private void DoAfterTaskFinished()
		{
			//如果仍然有下载任务的话，则返回
			bool bdownloading = false;
			TaskInfo task = null;
			foreach(object o in this.runningTasks)
			{
				task = (TaskInfo)o;
				// A task still counts as active when it is new, connecting or running, or when it
				// has failed but has retries left. For example, an errored task with
				// CurRepeateCount 2 and RepeateCount 3 is still active.
				if(task.Status == TaskStatus.New || task.Status ==TaskStatus.Trying ||task.Status == TaskStatus.Running)
				{
					bdownloading = true;
					break;
				}
				else if(task.Status == TaskStatus.Errored && task.CurRepeateCount < task.RepeateCount)
				{
					bdownloading = true;
					break;
				}
			}
			//如果下载已经完成的话，则提示用户是否关机？
			if(!bdownloading && this.shutdownAfterFinished)
			{
				// Only when no task is active and the shutdown flag is set does the InfoForm
				// dialog appear. The shutdown call runs only when that dialog returns OK.
				InfoForm info = new InfoForm(this,30);
				if(info.ShowDialog()==DialogResult.OK)
					WindowsOperation.ShutDownWindows(1);
			}
		}
		/// <summary>
		/// 播放声音消息
		/// </summary>
		/// <param name="task">消息对应的task</param>
		private void PlayAlert(TaskInfo task)
		{
			if(task == null)
				return;
			// Builds the status-bar title "task [id] name (passport)". Each status picks a message
			// and, when alerts are on and the configured sound file exists, plays that file
			// asynchronously.
			string title = "任务【"+task.ID.ToString()+"】"+task.Name+"(" +task.PassportNumber+")";
			string msg = null;
			WavPlayer player = new WavPlayer();
			string taskLog;
			switch(task.Status)
			{
				case TaskStatus.New:
					msg = "新创建";
					taskLog="任务【"+task.ID.ToString()+"】护照号码【"+task.PassportNumber+"】姓名【"+task.Name+"】";
					writeLogDelegate("新创建"+taskLog);
					// New and errored statuses are also written to the log. Stopped, finished and
					// other statuses only update the status bar and the sound.
					if(systemInfo.showAlert && File.Exists(systemInfo.dirAlertSoundStart))
						player.Play(systemInfo.dirAlertSoundStart,player.SND_ASYNC);
					break;
				case TaskStatus.Stopped:
					msg = "已停止";
					if(systemInfo.showAlert && File.Exists(systemInfo.dirAlertSoundStop))
						player.Play(systemInfo.dirAlertSoundStop,player.SND_ASYNC);
					break;
				case TaskStatus.Errored:
					msg = "出错";
					taskLog="任务【"+task.ID.ToString()+"】护照号码【"+task.PassportNumber+"】姓名【"+task.Name+"】";
					writeLogDelegate(taskLog+"出错");
					if(systemInfo.showAlert && File.Exists(systemInfo.dirAlertSoundError))
						player.Play(systemInfo.dirAlertSoundError,player.SND_ASYNC);
					break;
				case TaskStatus.Finished:
					msg = "已完成";
					if(systemInfo.showAlert && File.Exists(systemInfo.dirAlertSoundFinish))
						player.Play(systemInfo.dirAlertSoundFinish,player.SND_ASYNC);
					break;
				default:
					msg = "处理中";
					break;
			}


			//使用状态显示消息
			this.statusBar.Text = title +"----" + msg;
		}
		/// <summary>
		/// 增加一个详细的信息给任务
		/// </summary>
		/// <param name="info"></param>
		private void RefreshTaskDetails(DetailInfo info)
		{
            if (info == null)
                return;
            // The eight values follow the order of detailList's columns: time, message, status,
            // size, done, percent, repeat count, speed.
            ListViewItem item = new ListViewItem(new string[8] { info.time.ToString("yyyy-MM-dd HH:mm:ss"), info.detail, info.taskStatus, info.taskSize.ToString(), info.taskCurrentSize.ToString(), info.taskPercent.ToString(), info.taskCurCount.ToString(), info.taskSpeed.ToString() });

             detailList.Items.Add(item); 
						
		}
		#endregion

		private void taskTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Clears the detail list and goes back to the one-column hint layout. Then the clicked
			// node's position plus one is used as the InitTaskList type: root 0, drafts 1 through
			// deleted 6, pdf inbox 7.
			detailList.Items.Clear();
			detailList.Columns[0].Width = 0;
			detailList.Columns[1].Width = detailList.Width;
			detailList.Columns[2].Width = 0;
			detailList.Columns[3].Width = 0;
			detailList.Columns[4].Width = 0;
			detailList.Columns[5].Width = 0;
			detailList.Columns[6].Width = 0;
			detailList.Columns[7].Width = 0;
			ListViewItem item = new ListViewItem(new string[]{"","","","","","","",""});
			
			TreeNode root=taskTree.Nodes[0];
			int index=-1;
			// A node that is none of the known ones leaves index at -1.
			if(e.Node.Equals(root))
			{
				index=0;
				item.SubItems[1].Text="\"所有表格\"中保存了您所有放入数据库中的表格，您还可以通过工具栏中的按钮打开以前另存的表格！";
			}
			else if(e.Node.Equals(root.Nodes[0]))
			{
				index=1;
				item.SubItems[1].Text="\"草稿\"中保存了您所有未编辑完成的表格";
			}
			else if(e.Node.Equals(root.Nodes[1]))
			{
				index=2;
				item.SubItems[1].Text="\"填写结束\"中保存了您所有填写结束，但尚未递交的文件";
			}
			else if(e.Node.Equals(root.Nodes[2]))
			{
				index=3;
				item.SubItems[1].Text="\"递交计划\"中保存了您所有想要计划递交的表格";
			}
			else if(e.Node.Equals(root.Nodes[3]))
			{
				index=4;
				item.SubItems[1].Text="\"发送箱\"中保存了您所有递交未完成和正在递交的表格";
			}
			else if(e.Node.Equals(root.Nodes[4]))
			{
				index=5;
				item.SubItems[1].Text="\"已递交\"中保存了您所有递交成功完成的表格";
			}
			else if(e.Node.Equals(root.Nodes[5]))
			{
				index=6;
				item.SubItems[1].Text="\"已删除\"中保存了您所有已删除的表格";
			}
			else if(e.Node.Equals(root.Nodes[6]))
			{
				index=7;
				// The pdf inbox node opens the "pdf" folder under the process's current directory
				// with IExplore.exe. Its list is still rebuilt through InitTaskList(7).
				string filePath=System.IO.Directory.GetCurrentDirectory();
				filePath+=System.IO.Path.DirectorySeparatorChar+"pdf";
				if(filePath==null)return;
				System.Diagnostics.Process.Start("IExplore.exe",filePath);	//打开pdf收件箱
				item.SubItems[1].Text="\"pdf收件箱\"中可以打开您的pdf文件所在目录，您可以直接点击pdf文件打开";
			}
			else index=-1;
			// InitTaskList maps the type to a status one lower, so type 4 lists records with
			// status 3.
			InitTaskList(index);
			detailList.Items.Add(item);			
		}

		private void taskList_SelectedIndexChanged(object sender, System.EventArgs e)
		{ //当任务列表中选中项发生变化时，可以显示详细信息
			detailList.Items.Clear();
			if(taskList.SelectedItems.Count<=0)
				return;
			ListViewItem item=this.taskList.SelectedItems[0];
			if(item==null)return;      
            int checkPoint=0;
			// All requests are read again and the selected row's id is parsed with int.Parse. The
			// status of the matching record decides whether to show a hint (any status but 3) or
			// live progress (status 3).
			MessageList=dataServer.GetRequestData(null);
			foreach(object o in MessageList)
			{
				RequestInfo request=(RequestInfo)o;
				if(int.Parse(item.Text)==request.personalInfo.id)
					checkPoint=request.personalInfo.fStatus;
			}
			// checkPoint stays 0 when no record matches, so a row without a record gets the hint
			// path.
			if(checkPoint!=3)
			{
				this.Detail_post(item.Text);
			}
			else
			{
                //显示进度信息				
				TaskInfo ts=null;
				foreach(object o in runningTasks)
				{
					TaskInfo t=(TaskInfo)o;
					if(t.ID.ToString()==item.Text)
					{
						ts=t;
						break;
					}					
				}
				if(ts == null)
					return;
                // Only one task has Selected set at a time. The previous curTask is cleared before
                // the new one is marked.
                if(this.curTask != null)
					this.curTask.Selected =false;
				this.curTask = ts;
				this.curTask.Selected = true;
				DetailInfo detail=null;
				// A running task without detail entries gets the status hint. Otherwise its stored
				// DetailInfo rows are shown, and entries with empty detail text are skipped.
				if(ts.InfoList.Count==0)this.Detail_post(item.Text);
				else
				{
					detailList.Columns[0].Width = 100;
					detailList.Columns[1].Width = 100;
					detailList.Columns[2].Width = 100;
					detailList.Columns[3].Width = 100;
					detailList.Columns[4].Width = 100;
					detailList.Columns[5].Width = 100;
					detailList.Columns[6].Width = 100;
					detailList.Columns[7].Width = 100;
					foreach(object o in ts.InfoList)
					{
						detail=(DetailInfo)o;
						if(detail==null || detail.detail=="")
							continue;
						ListViewItem detailItem = new ListViewItem(new string[]{detail.time.ToString("yyyy-MM-dd HH:mm:ss"),detail.detail,detail.taskStatus,detail.taskSize.ToString(),detail.taskCurrentSize.ToString(),detail.taskPercent.ToString(),detail.taskCurCount.ToString(),detail.taskSpeed.ToString()});
						detailList.Items.Add(detailItem);
					}
				}
				switch(ts.Status)
				{
					case TaskStatus.New:
						this.statusBar.Text="新创建任务【"+ts.ID+"】"+ts.PassportNumber+"("+ts.Name+")";
						break;
					case TaskStatus.Trying:
						this.statusBar.Text="连接中任务【"+ts.ID+"】"+ts.PassportNumber+"("+ts.Name+")";
						break;
					case TaskStatus.Running:
						this.statusBar.Text="运行中任务【"+ts.ID+"】"+ts.PassportNumber+"("+ts.Name+")";
						break;
					case TaskStatus.Stopped:
						this.statusBar.Text="已停止任务【"+ts.ID+"】"+ts.PassportNumber+"("+ts.Name+")";
						break;
					case TaskStatus.Finished:
						this.statusBar.Text="已完成任务【"+ts.ID+"】"+ts.PassportNumber+"("+ts.Name+")";
						break;
					case TaskStatus.Errored:
						this.statusBar.Text="出错任务【"+ts.ID+"】"+ts.PassportNumber+"("+ts.Name+")";
						break;
					case TaskStatus.Removed:
						this.statusBar.Text="已删除任务【"+ts.ID+"】"+ts.PassportNumber+"("+ts.Name+")";
						break;
				}
			}
		}
		private void Detail_post(string selText)
		{
			detailList.Columns[0].Width = 0;
			detailList.Columns[1].Width = detailList.Width; 
			detailList.Columns[2].Width = 0;
			detailList.Columns[3].Width = 0;
			detailList.Columns[4].Width = 0;
			detailList.Columns[5].Width = 0;
			detailList.Columns[6].Width = 0;
			detailList.Columns[7].Width = 0;
			ListViewItem item = new ListViewItem(new string[]{"","","","","","","",""});
			// The hint text depends on the record's status: 0 draft, 1 finished, 2 planned, 3
			// outbox, 4 submitted, 5 deleted. Any other value leaves the text empty, and a row is
			// still added.
			MessageList=dataServer.GetRequestData(null);
			foreach(object o in MessageList)
			{
				RequestInfo request=(RequestInfo)o;				
				if(request.personalInfo.id.ToString()==selText)
				{
					switch(request.personalInfo.fStatus)
					{
						case 0:
							item.SubItems[1].Text=selText+"为草稿文件，您应该先将这个文件填写完整！";
							break;
						case 1:
							item.SubItems[1].Text=selText+"为已填写完成的文件，您可以直接递交或者列入计划！";
							break;
						case 2:
							item.SubItems[1].Text=selText+"为列入计划的文件，您可以更改您的计划！";
							break;
						case 3:
							item.SubItems[1].Text=selText+"为上次递交未成功的文件！";
							break;
						case 4:
							item.SubItems[1].Text=selText+"为递交完成的文件！您也可以修改重新递交";
							break;
						case 5:
							item.SubItems[1].Text=selText+"为已删除的文件！";
							break;
						case 6:
							item.SubItems[1].Text=selText+"为pdf保存箱，您可以双击打开此文件";
							break;
					}
					detailList.Items.Add(item);
				}
			}
		}

		private void taskList_DoubleClick(object sender, System.EventArgs e)
		{
			this.OpenMdy();
		}
		private void OpenMdy()
		{
			// Expects at least one selected row. The record whose id matches the row's first
			// column is found in MessageList and opened in an editor.
			ListViewItem viewItem=taskList.SelectedItems[0];
			if(this.MessageList==null)
				return ;
			if(taskList.SelectedItems.Count<=0)
				return;
			int i=0;
			RequestInfo request=null;
			foreach(object o in MessageList)
			{
				request=(RequestInfo)o;
				if(request.personalInfo.id.ToString().Trim()==viewItem.SubItems[0].Text.Trim())
				{
					// i counts the loop steps, so MessageList[i] is the same element that matched
					// above.
					request=(RequestInfo)this.MessageList[i];
					this.Open(request);
					break;
				}
				i++;
			}
		}
		/// <summary>
		/// 打开指定任务的目标PDF文件
		/// </summary>
		/// <param name="task">待打开的绝对路径</param>
		private void OpenTargetFile(TaskInfo task)
		{
			if(task == null)
			{
				this.statusBar.Text = "任务信息出错";
				return;
			}
			// The directory and file name are joined with a backslash, a relative result is put
			// under the executable's folder, and ".pdf" is added when the last three characters
			// are not "pdf" in any case. For example, "out\A" becomes "<exe folder>\out\A.pdf".
			string path = (task.TargetDirectory+"\\") + task.TargetFileName;
			if(path == null || path.Trim() == "")
			{
				this.statusBar.Text = "目标文件路径出错： "+ path;
				return;
			}
			if(!Path.IsPathRooted(path))
			{
				Assembly asm = Assembly.GetExecutingAssembly();
				string curPath = asm.Location;
				int position = curPath.LastIndexOf(Path.DirectorySeparatorChar);
				if(position < 0)
				{
					this.statusBar.Text = "error :" + curPath ;
					return;
				}
				curPath = curPath.Substring(0,position);
				path = curPath  +"\\" +path;
			}

			int length = path.Length -3;
			string exname = path.Substring(length);
			if(exname.ToUpper().Trim() != "PDF")
				path +=".pdf";

			if(!File.Exists(path))
				this.statusBar.Text = "文件 "+ path +"不存在";
			else
			{
				//进程启动
				try
				{
					System.Diagnostics.Process.Start(path);
				}
				catch(Exception e1)
				{
					statusBar.Text ="打开文件失败"+e1.Message;
				}
				this.statusBar.Text = "打开文件:" +path +"成功！";
			}
		}
		public void InitTaskList(int type)
		{
			// Resets the seven child nodes to a white background and updates the counts before the
			// chosen list is shown.
			for(int i=0;i<=6;i++)
				this.taskTree.Nodes[0].Nodes[i].BackColor=Color.White;
			this.refreshNum();
			// Type 0 (the root) only shows a prompt. Types 1 to 7 show the records of status
			// type-1, and curTask is always cleared at the end.
			if(type==0)
			{ 
				this.statusBar.Text="请选择具体的任务类型";
			}
			else if(type>7)
			{
				MessageBox.Show("错误的参数"+type);
			}
			else                                                       //case1-7
			{
				this.OnShowMessage(type);
			}
			if(curTask!=null)
			{
				curTask.Selected=false;
				curTask=null;
			}
		}
		private void OnShowMessage(int type)
		{
			// Turns a tree type into a status code one lower. For example, type 6 shows status 5,
			// the deleted records.
			int status=type-1;
			MessageList=dataServer.GetRequestData(null);
			this.InitMessageList(status);
		}
		//刷新
		private void InitMessageList(int status)
		{
			// The node for this status gets a gray background to mark the current list, and the
			// status also picks the row colour from the seven-entry table.
			taskTree.Nodes[0].Nodes[status].BackColor=Color.LightGray;
			Color[] color={Color.DimGray,Color.DarkRed,Color.Blue,Color.DarkBlue,Color.Brown,Color.DarkGreen,Color.Red};
			taskList.Items.Clear();//初始化列表
			if(MessageList==null || MessageList.Count <=0)
				return;
			RequestInfo request=null;
			string date =null;
			foreach(object o in MessageList)
			{
				request = (RequestInfo)o;
				// The arrival date is shown as day/month/year from the request's travel fields.
				date= request.travelInfo.fArrivalDate_day+"/"+request.travelInfo.fArrivalDate_month+"/"+request.travelInfo.fArrivalDate_year;
				// Only records whose status equals the requested code get a row: id, passport,
				// "surname.givenname", employer and date.
				if(request.personalInfo.fStatus == status)
				{
					//在表中显示名字
					ListViewItem viewItem = new ListViewItem(new string[5]{request.personalInfo.id.ToString(),request.personalInfo.fPassportNumber,request.personalInfo.fSurname+"."+request.personalInfo.fGivenName,request.personalDetail.fEmployer,date});
					byte index =((byte)status);
					viewItem.ForeColor =color[index];
					taskList.Items.Add(viewItem);
				}
			}
        }		
		//保存taskList
		private bool SaveTaskList()
		{
			//得到task.list文件路径
			Assembly asm = Assembly.GetExecutingAssembly();
			string savePath = asm.Location;
			int position = savePath.LastIndexOf(Path.DirectorySeparatorChar);
			if(position <0)
				savePath = "";
			else
				savePath = savePath.Substring(0,position);
			savePath +="\\local\\task.list";
			if(!File.Exists(savePath))
			{
				statusBar.Text ="找不到任务列表文件："+savePath;
				return false;
			}
			XmlDocument doc = new XmlDocument();
			try
			{
				// Rewrites the existing task.list file with one task element for each entry of
				// runningTasks. Finished and removed tasks are left out. A missing file returns
				// false, and a save error only shows a message and still returns true.
				doc.Load(savePath);
				XmlNode taskList = doc.DocumentElement;
				//清除所有节点
				taskList.RemoveAll();
				//从任务对象生成节点
				TaskInfo task = null;
				// Every running task is written in list order. A null entry gives no node and is
				// skipped.
				foreach(object o in this.runningTasks)
				{
					task = (TaskInfo)o;
					XmlNode node = this.GetNodeFromTask(task,doc);
					if(node == null)
						continue;
					taskList.AppendChild(node);
				}
				doc.Save(savePath);
			}
			catch(Exception e1)
			{
				MessageBox.Show(e1.Message);
			}
			return true;
		}
		/// <summary>
		/// 从任务对象生成一个XML节点
		/// </summary>
		/// <param name="task">数据源</param>
		/// <param name="doc">XML文档</param>
		/// <returns>生成的节点</returns>
		private XmlNode GetNodeFromTask(TaskInfo task,XmlDocument doc)
		{
			if(task == null)
				return null;
			XmlNode xmlNode = null;
			// The child order is the format GetTaskFromNode reads. Inside "proxy", the children
			// must stay url, port, then user name and password, because the reader takes them by
			// position.
			XmlNode nodeTask = doc.CreateElement("task");

			XmlElement element= doc.CreateElement("postData");
			element.InnerText = task.PostData;
			nodeTask.AppendChild(element);

			element = doc.CreateElement("id");
			element.InnerText = task.ID.ToString();
			nodeTask.AppendChild(element);

			element = doc.CreateElement("passportNumber");
			element.InnerText = task.PassportNumber;
			nodeTask.AppendChild(element);

			element = doc.CreateElement("name");
			element.InnerText = task.Name;
			nodeTask.AppendChild(element);

			element = doc.CreateElement("url");
			element.InnerText = task.ServerAddress;
			nodeTask.AppendChild(element);

			// Without a proxy, an empty "proxy" element is written, which the reader turns back
			// into a null proxy.
			element = doc.CreateElement("proxy");
			if(task.Proxy != null)
			{
				xmlNode = doc.CreateElement("url");
				xmlNode.InnerText = task.Proxy.Address.Host;
				element.AppendChild(xmlNode);

				xmlNode = doc.CreateElement("port");
				xmlNode.InnerText = task.Proxy.Address.Port.ToString();
				element.AppendChild(xmlNode);

				NetworkCredential credential = (NetworkCredential)task.Proxy.Credentials;
				if(credential!=null)
				{
					xmlNode = doc.CreateElement("useName");
					xmlNode.InnerText = credential.UserName;
					element.AppendChild(xmlNode);

					xmlNode = doc.CreateElement("password");
					xmlNode.InnerText = credential.Password;
					element.AppendChild(xmlNode);
				}
			}
			nodeTask.AppendChild(element);

			element = doc.CreateElement("targetDirectory");
			element.InnerText = task.TargetDirectory;
			nodeTask.AppendChild(element);

			element = doc.CreateElement("targetFileName");
			element.InnerText = task.TargetFileName;
			nodeTask.AppendChild(element);

			element = doc.CreateElement("count");
			element.InnerText = task.RepeateCount.ToString();
			nodeTask.AppendChild(element);

			element = doc.CreateElement("interval");
			element.InnerText =task.RepeateInterval.ToString();
			nodeTask.AppendChild(element);

			element = doc.CreateElement("size");
			element.InnerText = task.Size.ToString();
			nodeTask.AppendChild(element);

			element = doc.CreateElement("status");
			element.InnerText = task.Status.ToString();
			nodeTask.AppendChild(element);

			return nodeTask;
		}
		//创建一个TaskInfo对象
		public TaskInfo GetTaskFromNode(XmlNode node)
		{
			//定义临时变量
			string postData= null;
			// Rebuilds a TaskInfo from one task element. Element names are matched without regard
			// to case, and any parse error or unknown status text returns null, so the caller
			// skips that entry.
			long id = -1;
			string passportNumber = null;
			string name = null;
			
			string url = null;
			WebProxy proxy =null;
			string directory = null;
			string fileName = null;

			int repeat = 0;
			int interval = 0;
			int size = 0;
			// Errored is the default when no status element exists.
			TaskStatus status = TaskStatus.Errored;
			bool bsuc =true;
			try
			{
				foreach(XmlNode child in node.ChildNodes)
				{
					//以便简化查询 
					string key = child.LocalName.ToUpper();
					switch(key)
					{
						case "POSTDATA":
							postData = child.InnerText;
							break;
						case "ID":
							id = Int64.Parse(child.InnerText);
							break;
						case "PASSPORTNUMBER":
							passportNumber = child.InnerText;
							break;
						case "NAME":
							name = child.InnerText;
							break;
						case "URL":
							url = child.InnerText;
							break;
						case "PROXY":
							if(child.ChildNodes == null || child.ChildNodes.Count <=0)
								proxy = null;
							else
							{
								// Proxy children are read by position: 0 host and 1 port.
								// Credentials are added only when there are exactly four children,
								// and with fewer than two children the index throws, so the entry
								// is dropped.
								string proxyUrl = child.ChildNodes[0].InnerText.Trim();
								int port = Int32.Parse(child.ChildNodes[1].InnerText.Trim());
								proxy = new WebProxy(proxyUrl,port);
								if(child.ChildNodes.Count ==4)
								{
									string uname=child.ChildNodes[2].InnerText;
									string pwd = child.ChildNodes[3].InnerText;
									if(uname != null)
										proxy.Credentials = new NetworkCredential(uname,pwd);
									else
										proxy.Credentials = null;
								}
							}
							break;
						case "TARGETDIRECTORY":
							directory = child.InnerText;
							break;
						case "TARGETFILENAME":
							fileName = child.InnerText;
							break;
						case "COUNT":
							repeat = Int32.Parse(child.InnerText);
							break;
						case "INTERVAL":
							interval = Int32.Parse(child.InnerText);
							break;
						case "SIZE":
							size = Int32.Parse(child.InnerText);
							break;
						case "STATUS":
							string val = child.InnerText.ToUpper();
							switch(val)
							{
								// The status text is matched upper-cased against the TaskStatus
								// names that GetNodeFromTask writes through ToString. For example,
								// "Running" matches "RUNNING".
								case "ERRORED":
									status = TaskStatus.Errored;
									break;
								case "FINISHED":
									status = TaskStatus.Finished;
									break;
								case "NEW":
									status = TaskStatus.New;
									break;
								case "REMOVED":
									status = TaskStatus.Removed;
									break;
								case "STOPPED":
									status = TaskStatus.Stopped;
									break;
								case "RUNNING":
									status = TaskStatus.Running;
									break;
								case "TRYING":
									status = TaskStatus.Trying;
									break;
								default:
									bsuc = false;
									break;
							}
							break;
					}
					// An unknown status stops the scan at once, so the rest of this node is not
					// read.
					if(!bsuc)
					{
						break;
					}
				}
			}
			catch(Exception)
			{
				bsuc =false;
			}
			if(!bsuc)
				return null;
			TaskInfo task = new TaskInfo(postData,id,passportNumber,name,url,directory,fileName,refreshTaskStatusDelegate,refreshTaskDetailsDelegate,writeLogDelegate,playAlertDelegate);
			task.Proxy = proxy;
			task.RepeateCount = repeat;
			task.RepeateInterval = interval;
			task.Size = size;
			task.Status = status;
			return task;
		}
		//从文件加载taskList
		//添加相应控制台输出信息
		private bool LoadTaskList()
		{
			//加载任务列表，如果失败则报错
			//首先，创建列表对应的三大存储容器
			this.runningTasks = new ArrayList();
			// The three lists are created before the file check, so they exist even when loading
			// fails. Every method that iterates runningTasks depends on that.
			this.finishedTasks = new ArrayList();
			this.removedTasks = new ArrayList();

			//得到应用程序的当前绝对路径
			Assembly asm = Assembly.GetExecutingAssembly();
			string sPath = asm.Location;
			int index = sPath.LastIndexOf(Path.DirectorySeparatorChar);
			if(index < 0)
				sPath = "";
			else
				sPath = sPath.Substring(0,index);
			sPath +="\\local\\task.list";

			//检查文件是否退出
			if(!File.Exists(sPath))
			{
				statusBar.Text= "文件 local\\task.list"+"不存在";
				return false;
			}
			bool breturn = true;
			XmlDocument doc= new XmlDocument();
			try
			{
				//打开这个文件，读取其中所有的节点，并且创建task对象
				doc.Load(sPath);
				XmlNode taskList = doc.DocumentElement;
				TaskInfo task = null;
				foreach(XmlNode node in taskList.ChildNodes)
				{
					task = this.GetTaskFromNode(node);
					if(task == null)
						continue;
					// Only tasks that are not finished or removed go back into runningTasks.
					// finishedTasks and removedTasks start empty on each run.
					if((task.Status != TaskStatus.Finished)&&(task.Status != TaskStatus.Removed))
						this.runningTasks.Add(task);
				}
			}
			catch(Exception e)
			{
				breturn =false;
				statusBar.Text = e.Message;
			}
			return breturn;
		}
		/// <summary>
		/// 判断当前task是否已经存储在数据库里
		/// </summary>
		/// <param name="task">需要处理的task</param>
		/// <returns>true已经存在，false不存在</returns>
		public bool isTaskDB(TaskInfo task)
		{
			// Reads all requests again each call and reports whether any has the task's ID.
			bool bisDB=false;
			ArrayList MessageList1=this.dataServer.GetRequestData(null);
			foreach(object o in MessageList1)
			{
				RequestInfo request=(RequestInfo)o;
				if(task.ID==request.personalInfo.id)
				{
					bisDB=true;
					break;
				}
			}
			return bisDB;
		}
		public void changeTaskTree(int i,long m)
		{
			// Selects child node i, which rebuilds the list for that node, keeps its gray
			// background, and removes the first running task with id m from runningTasks.
			this.taskTree.SelectedNode=this.taskTree.Nodes[0].Nodes[i];
			//失去焦点后依然保持灰色
			this.taskTree.Nodes[0].Nodes[i].BackColor=Color.LightGray;
			TaskInfo task=null;
			foreach(object o in runningTasks)
			{
				task=(TaskInfo) o;
				if(m==task.ID)
				{
					this.runningTasks.Remove(task);
					break;
				}
			}
		}
		private void refreshNum()//刷新树上面的数字
		{
			// Counts records by status 0 to 5 and writes each count into the matching node text.
			// For example, three drafts give "草稿(3)". The pdf inbox node is not counted.
			int []num=new int[6]{0,0,0,0,0,0};
			MessageList=dataServer.GetRequestData(null);
			foreach(object o in MessageList)
			{
				RequestInfo request=(RequestInfo)o;
				if(request.personalInfo.fStatus==0)
					num[0]++;
				if(request.personalInfo.fStatus==1)
					num[1]++;
				if(request.personalInfo.fStatus==2)
					num[2]++;
				if(request.personalInfo.fStatus==3)
					num[3]++;
				if(request.personalInfo.fStatus==4)
					num[4]++;
				if(request.personalInfo.fStatus==5)
					num[5]++;
			}
			taskTree.Nodes[0].Nodes[0].Text="草稿("+num[0]+")";
			taskTree.Nodes[0].Nodes[1].Text="填写结束("+num[1]+")";
			taskTree.Nodes[0].Nodes[2].Text="递交计划("+num[2]+")";
			taskTree.Nodes[0].Nodes[3].Text="发送箱("+num[3]+")";
			taskTree.Nodes[0].Nodes[4].Text="已递交("+num[4]+")";
			taskTree.Nodes[0].Nodes[5].Text="已删除("+num[5]+")";
		}	
		#region  其他函数
		/// <summary>
		/// 把日志信息写到任务日志文件中
		/// 以  yyyy－mm－dd.log 为日志文件名
		/// </summary>
		/// <param name="log">日志信息</param>
		private void WriteLog(string log)
		{
			Assembly asm = Assembly.GetExecutingAssembly();
			string curPath = asm.Location;			
			int position = curPath.LastIndexOf(Path.DirectorySeparatorChar);
			if(position <0)
				curPath = "";
			else
				curPath = curPath.Substring(0,position);
			// Logs go to "logs" beside the executable, and the folder is created on first use.
			// Each day has its own "yyyy-MM-dd.log" file.
			curPath +="\\logs"; //Log
			DirectoryInfo info = new DirectoryInfo(curPath);
			if(!info.Exists)
				info.Create();
			//生成文件的路径名
			DateTime time = DateTime.Now;
			// Each call opens the day's file in append mode, writes one line with a timestamp and
			// a tab, and closes the file.
			string strday = time.ToString("yyyy-MM-dd");
			strday = curPath +"\\"+strday+".log";
			//写日志
			StreamWriter writer= new StreamWriter(strday,true);  //文件附加
			writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"\t" +log);
			writer.Close();
		}
        
		private void WriteExceptionLog(Exception e)
		{
			// Inner exceptions are logged first, so the deepest cause comes first. Each exception
			// is preceded by a separator line.
			if(e.InnerException!=null)
				this.WriteExceptionLog(e.InnerException);
			WriteLog("xxxxxxxxxxxxxx");
			WriteLog(e.Message+e.Source+e.StackTrace+e.TargetSite);
		} 

		#endregion

		private void detailList_Resize(object sender, System.EventArgs e)
		{
		}

		private void timerAutoRun_Tick(object sender, System.EventArgs e)
		{
			// Runs every 60000 ms, as set for the timer. Each running task that has not started,
			// is of kind Plan and has a PlanTime at or before now gets its record set to status 3,
			// and is then started immediately.
			TaskInfo task =null;
			//依次检查每个任务， 看看是不是已经处于计划执行之列
			if(this.runningTasks == null)
				return ;
			foreach(object o in this.runningTasks)
			{
				task = (TaskInfo)o;
				if(task == null || task.Started)
					continue;  //已经启动了
				// A plan time in the past is also due. For example, a task planned for 09:00
				// starts on the first tick after 09:00, even if the program was started later.
				bool bplan =task.PlanTime <= DateTime.Now;  //时间是否已经满足
				
				if(task.ExecuteWay == TaskExecuteWay.Plan)
				{
					if(bplan)
					{
						//将任务从数据库中读出来， 查看有没有修改
						MessageList=dataServer.GetRequestData(null);
						foreach(object o1 in MessageList)
						{
							RequestInfo request =(RequestInfo)o1;
							if(task.ID==request.personalInfo.id)
							{
								request.personalInfo.fStatus=3;
								dataServer.UpdateRequestData(request);
								break;
							}
						}
						InitTaskList(4);
						//把任务递交
						task.ExecuteWay = TaskExecuteWay.Immediately;
						// ExecuteWay has just been set to Immediately, so a later tick does not
						// pick this task up again, even when the start failed.
						this.StartTask(task);
					}
				}
			}
		}

		private void miFile_Click(object sender, System.EventArgs e)
		{
		
		}

		private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
		
		}

		private void cmiTaskEdit_Click(object sender, System.EventArgs e)
		{
			if(taskList.SelectedItems.Count<=0)return;

			this.OpenMdy();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			
		}
		private void detailList_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.OnImport();
		}

		private void cmiTaskPlan_Click(object sender, System.EventArgs e)
		{
			//计划提交
			this.istaskstart=false;
			// Chooses the planned path, the same as toolbar case 7.
			this.OnTaskStart();
		}

		private void miTaskPlan_Click(object sender, System.EventArgs e)
		{
			//计划提交
			this.istaskstart=false;
			this.OnTaskStart();
		}

		private void miToolRepair_Click(object sender, System.EventArgs e)
		{
			this.RepairTaskList();
		}

		private void RepairTaskList()
		{
			//拷贝一个包含当前日期的备份文件
			string sPath =System.IO.Directory.GetCurrentDirectory();
			// Uses the process's current directory, not the executable's folder. The backup name
			// is "task" followed by year, month and day joined with underscores, and the backup
			// overwrites an older one of the same name.
			string backupName="task"+System.DateTime.Today.Year+"_"+System.DateTime.Today.Month+"_"+System.DateTime.Today.Day;
			string backupPath=sPath+@"\local\"+backupName+".bak";
			sPath+=@"\local\task.list";
			if(!File.Exists(sPath))
				MessageBox.Show("文件不存在!",sPath);
			else
			{
				System.IO.FileInfo taskFile=new System.IO.FileInfo(sPath);
				taskFile.CopyTo(backupPath,true);
				
				//打开文档
				System.IO.StreamReader SReader;
				SReader=File.OpenText(sPath);
				string content;
				content=SReader.ReadToEnd();
				SReader.Close();
				//查找
				int index;
				// Finds the end of the last complete "</task>" element. Everything after it is
				// removed and a closing "</taskList>" is added.
				index=content.IndexOf("</task>");
				int start=0;
				if(index>=0)
				{
					while (index>=0)
					{
						// start moves past each match. For example,
						// "<taskList><task>A</task><task>B" keeps "<taskList><task>A</task>" and
						// then adds the closing tag.
						start=(index+"</task>".Length);
						index=content.IndexOf("</task>",start);
					}
					content=content.Substring(0,start);
					content+="\n</taskList>";
					try
					{
						System.IO.StreamWriter sw=System.IO.File.CreateText(sPath);
						sw.Write(content);
						sw.Close();
						MessageBox.Show("修复Task文件成功");
					}
					catch
					{
						MessageBox.Show("文件不能改!");
					}

				}else
				{
					// With no complete task at all, the text is cut right after "<taskList>" and
					// closed, which leaves an empty list.
					index=content.IndexOf("<taskList>",start);
					content=content.Substring(0,index+"<taskList>".Length);
					content+="\n</taskList>";
					try
					{
						System.IO.StreamWriter sw=System.IO.File.CreateText(sPath);
						sw.Write(content);
						sw.Close();
						MessageBox.Show("修复Task文件成功");
					}
					catch
					{
						MessageBox.Show("文件不能改!");
					}

				}
			}
		}

  }
}

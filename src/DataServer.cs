/*
 * Keeps one OleDb connection and uses it to add, change, delete and read request records stored
 * across five tables that share one ID: PersonalInfo, PersonalDetail, TravelInfo, VisaHistory and
 * OtherInfo. Connect must succeed first, because every data method checks the connected flag and
 * returns false or null otherwise. AddRequestData inserts the PersonalInfo row, reads back its
 * generated identity and gives that ID to the four other parts before inserting them.
 * UpdateRequestData and GetRequestData use the same ID to address or join the five tables. Errors
 * come back as false or null, and a failed connection also shows a message box.
 */
using System;
using System.Windows.Forms;

using System.Data;
using System.Data.OleDb;
using System.Collections;

namespace WebFill
{

	#region 数据库服务器类
	/// <summary>
	/// 数据库服务器类类
	/// </summary>
	public class DataServer
	{
		#region 成员变量
		/// <summary>
		/// Set by the constructor, the setter or Connect(string); Connect() reuses whatever is
		/// stored here.
		/// </summary>
		private string connectionString = null;	//	连接字符串
		/// <summary>
		/// Null until the first Connect, so Close before any Connect throws inside its try and
		/// returns false.
		/// </summary>
		private OleDbConnection connection = null;	//	数据库连接
		/// <summary>
		/// True only after Open succeeds and until Close succeeds; the data methods check this
		/// flag, not the connection's own state.
		/// </summary>
		private bool connected = false;	//	登录标志
		#endregion	//	成员变量

		#region 属性
		/// <summary>
		/// 连接上数据库后的连接字符串
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return this.connectionString;
			}
			set
			{
				 this.connectionString = value;
			}
		}

		/// <summary>
		/// 登录标志
		/// </summary>
		public bool Connected
		{
			get
			{
				return this.connected;
			}
		}
		#endregion	//	属性

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="connectionString">指定要连接的数据库服务器名</param>
		public DataServer(string connectionString)
		{
			// Only stores the string; no connection is opened until Connect is called.
			this.connectionString = connectionString;
		}
		#endregion	//	构造函数

		/// <summary>
		/// 连接到数据库服务器
		/// </summary>
		/// <param name="connectionString">要登录的数据库的连接字符串</param>
		/// <returns>登录成功则返回true，否则false</returns>
		public bool Connect(string connectionString)
		{
			// A null string returns at once and leaves the stored string and the connected flag
			// unchanged.
			if (connectionString == null) return false;
			// Stored before the attempt, so a later Connect() retries with this string even if
			// opening fails.
			this.connectionString = connectionString;
			try
			{
				this.connection = new OleDbConnection(connectionString);
				this.connection.Open();
				this.connected = true;
				return true;
			}
			catch (Exception err)
			{
				this.connected = false;
				// The error is shown to the user and not rethrown; callers only see false.
				MessageBox.Show(err.Message);
				return false;
			}
		}

		/// <summary>
		/// 连接到数据库服务器
		/// </summary>
		/// <returns>登录成功则返回true，否则false</returns>
		public bool Connect()
		{
			return Connect(this.connectionString);
		}

		/// <summary>
		/// 关闭与数据库服务器的链接
		/// </summary>
		/// <returns>关闭成功返回true，否则false</returns>
		public bool Close()
		{
			bool retVal = false;
			try
			{
				// Any exception here is caught, and the connected flag keeps its previous value.
				this.connection.Close();
				this.connected = false;
				retVal = true;
			}
			catch (Exception)
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// 添加请求信息
		/// </summary>
		/// <param name="info">请求信息data类</param>
		/// <returns>添加成功则true，否则false</returns>
		public bool AddRequestData(RequestData.RequestInfo info)
		{
			if (!connected) return false;
			if (info == null) return false;
			// The parent row is built with false and the child rows below with true; the child
			// statements can only be built after the new ID has been copied into them.
			string strPersonalInfo = info.personalInfo.BuildInsertSqlStatement("PersonalInfo",false);
			string strPersonalDetail = null;
			string strTravelInfo = null;
			string strVisaHistory = null;
			string strOtherInfo = null;
			bool result = true;
			OleDbCommand cmd = null;
			try
			{
				// If this statement is null, no child statement is built either, nothing is
				// inserted and the method still returns true.
				if(strPersonalInfo!=null)
				{
					cmd = new OleDbCommand();
					cmd.CommandText = strPersonalInfo;
					cmd.CommandType = CommandType.Text;
					cmd.Connection = this.connection;
					if(cmd.ExecuteNonQuery()<1) result = false;
					if(!result) return false;
					OleDbDataAdapter myAdapterInfo = new OleDbDataAdapter();
					// @@IDENTITY is read on the same connection right after the insert, so it
					// returns the key just generated for the PersonalInfo row.
					myAdapterInfo.SelectCommand = new OleDbCommand("SELECT @@IDENTITY AS ID",this.connection);
					DataSet myDatasetInfo = new DataSet("Request");
					myAdapterInfo.Fill(myDatasetInfo, "PersonalInfo");  
					if(myDatasetInfo==null) return false;
					DataTable dataTableInfo = myDatasetInfo.Tables["PersonalInfo"];  
					if((dataTableInfo==null)||(dataTableInfo.Rows.Count<=0)) return false;
					// The identity arrives as an object; going through its string form turns, for
					// example, 42 into the long 42 whatever numeric type the provider returns.
					long id = long.Parse(dataTableInfo.Rows[0]["ID"].ToString());
					// All five parts carry this one ID, which is what GetRequestData joins on.
					info.personalInfo.id = info.personalDetail.id = info.travelInfo.id = info.visaHistory.id = info.otherInfo.id = id;
					strPersonalDetail = info.personalDetail.BuildInsertSqlStatement("PersonalDetail",true);
					strTravelInfo = info.travelInfo.BuildInsertSqlStatement("TravelInfo",true);
					strVisaHistory = info.visaHistory.BuildInsertSqlStatement("VisaHistory",true);
					strOtherInfo = info.otherInfo.BuildInsertSqlStatement("OtherInfo",true);
				}
				// Child inserts do not stop early: one that affects no row sets result to false,
				// but the rest are still tried and the PersonalInfo row already inserted stays.
				if(strPersonalDetail!=null)
				{
					cmd = new OleDbCommand();
					cmd.CommandText = strPersonalDetail;
					cmd.CommandType = CommandType.Text;
					cmd.Connection = this.connection;
					if(cmd.ExecuteNonQuery()<1) result = false;
				}
				if(strTravelInfo!=null)
				{
					cmd = new OleDbCommand();
					cmd.CommandText = strTravelInfo;
					cmd.CommandType = CommandType.Text;
					cmd.Connection = this.connection;
					if(cmd.ExecuteNonQuery()<1) result = false;
				}
				if(strVisaHistory!=null)
				{
					cmd = new OleDbCommand();
					cmd.CommandText = strVisaHistory;
					cmd.CommandType = CommandType.Text;
					cmd.Connection = this.connection;
					if(cmd.ExecuteNonQuery()<1) result = false;
				}
				if(strOtherInfo!=null)
				{
					cmd = new OleDbCommand();
					cmd.CommandText = strOtherInfo;
					cmd.CommandType = CommandType.Text;
					cmd.Connection = this.connection;
					if(cmd.ExecuteNonQuery()<1) result = false;
				}
			}
			catch(Exception)
			{
				// Any exception, including a failed ID parse, gives false; rows written before it
				// remain.
				result = false;
			}
			return result;
		}

		/// <summary>
		/// 删除请求信息
		/// </summary>
		/// <param name="id">请求信息的ID</param>
		/// <returns>删除成功则true，否则false</returns>
		public bool RemoveRequestData(long id)
		{
			// Negative IDs are rejected even before the connection is checked.
			if(id<0) return false;
			if(!connected) return false;

			OleDbCommand cmd = null;
			bool result = true;
			try
			{
				cmd = new OleDbCommand();
				// This statement targets only PersonalInfo; the long id is concatenated as a plain
				// number, e.g. WHERE id = 42.
				cmd.CommandText = "DELETE FROM PersonalInfo WHERE id = "+id;
				cmd.CommandType = CommandType.Text;
				cmd.Connection = this.connection;
				// No affected rows, for instance an ID that does not exist, returns false.
				if(cmd.ExecuteNonQuery()<=0) return false;
				result = true;
			}
			catch(Exception)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// 修改请求信息
		/// </summary>
		/// <param name="info">请求信息data类</param>
		/// <returns>修改成功则true，否则false</returns>
		public bool UpdateRequestData(RequestData.RequestInfo info)
		{
			if (!connected) return false;
			if (info == null) return false;
			// The PersonalInfo id addresses all five tables, so the parts must already share the
			// ID set by AddRequestData or loaded from a row.
			long id = info.personalInfo.id;
			string strPersonalInfo = info.personalInfo.BuildUpdateSqlStatement("PersonalInfo",id);
			string strPersonalDetail = null;
			string strTravelInfo = null;
			string strVisaHistory = null;
			string strOtherInfo = null;
				strPersonalDetail = info.personalDetail.BuildUpdateSqlStatement("PersonalDetail",id);
				strTravelInfo = info.travelInfo.BuildUpdateSqlStatement("TravelInfo",id);
				strVisaHistory = info.visaHistory.BuildUpdateSqlStatement("VisaHistory",id);
				strOtherInfo = info.otherInfo.BuildUpdateSqlStatement("OtherInfo",id);

			OleDbCommand cmd = null;
			bool result = true;
			try
			{
				// Updates run in this order and stop at the first table where no row is affected;
				// tables already updated keep their changes.
				cmd = new OleDbCommand();
				cmd.CommandText = strPersonalInfo;
				cmd.CommandType = CommandType.Text;
				cmd.Connection = this.connection;
				if(cmd.ExecuteNonQuery()<=0) return false;

				cmd = new OleDbCommand();
				cmd.CommandText = strPersonalDetail;
				cmd.CommandType = CommandType.Text;
				cmd.Connection = this.connection;
				if(cmd.ExecuteNonQuery()<=0) return false;

				cmd = new OleDbCommand();
				cmd.CommandText = strTravelInfo;
				cmd.CommandType = CommandType.Text;
				cmd.Connection = this.connection;
				if(cmd.ExecuteNonQuery()<=0) return false;

				cmd = new OleDbCommand();
				cmd.CommandText = strVisaHistory;
				cmd.CommandType = CommandType.Text;
				cmd.Connection = this.connection;
				if(cmd.ExecuteNonQuery()<=0) return false;

				cmd = new OleDbCommand();
				cmd.CommandText = strOtherInfo;
				cmd.CommandType = CommandType.Text;
				cmd.Connection = this.connection;
				if(cmd.ExecuteNonQuery()<=0) return false;
			}
			catch(Exception)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// 从数据库中中读取申请数据
		/// </summary>
		/// <param name="condition">查询条件，每个值一个"?"</param>
		/// <param name="values">按顺序对应条件中的"?"</param>
		/// <returns>申请数据序列</returns>
		public ArrayList GetRequestData(string condition, params object[] values)
		{
			// Gives null when not connected, while an empty list means the query matched nothing.
			if(!connected) return null;

			// The join on the shared ID returns a request only if all five tables have a row with
			// that ID.
			string strCmd = "SELECT DISTINCT PersonalInfo.*, PersonalDetail.*, TravelInfo.*, VisaHistory.*, OtherInfo.*";
			strCmd += " FROM PersonalInfo, PersonalDetail, TravelInfo, VisaHistory, OtherInfo";
			strCmd += " WHERE PersonalInfo.ID = PersonalDetail.ID";
			strCmd += " AND PersonalInfo.ID = TravelInfo.ID";
			strCmd += " AND PersonalInfo.ID = VisaHistory.ID";
			strCmd += " AND PersonalInfo.ID = OtherInfo.ID";
			// The condition is appended as given after AND; e.g. "PersonalInfo.ID = ?" with values
			// 42 adds AND PersonalInfo.ID = ? with 42 bound to it.
			if(condition!=null && condition!="") strCmd += " AND "+condition;
			OleDbCommand cmd = null;
			bool result = true;
			ArrayList page = new ArrayList();
			try
			{
				cmd = new OleDbCommand();
				cmd.CommandText = strCmd;
				cmd.CommandType = CommandType.Text;
				cmd.Connection = this.connection;
				// OleDb binds parameters by position, so values must follow the order of the ?
				// marks; a null values array throws here and the method returns null.
				foreach(object value in values)
					cmd.Parameters.AddWithValue("?", value);
				DataSet ds = new DataSet("Request");
				OleDbDataAdapter odda = new OleDbDataAdapter(cmd);
				odda.Fill(ds, "RequestInfo");
				if(ds==null) result = false;
				DataTable dt = ds.Tables["RequestInfo"];
				if(dt==null)  result = false;
				if(result)
				{
					foreach(DataRow row in dt.Rows)
					{
						RequestData.RequestInfo info = new RequestData.RequestInfo();
						// A row that fails to load is still added, but result turns false and the
						// whole list is then discarded.
						result &= info.LoadDataFromDataRow(row);
						page.Add(info);
					}
				}
			}
			catch(Exception)
			{
				result = false;
			}
			// Any load failure or exception gives null rather than a partial list.
			if(result) return page;
			return null;
		}
	}
	#endregion	//	数据库服务器类
}

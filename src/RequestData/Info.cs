/*
 * Holds the sections of one form request as public fields and moves them between an HTTP form
 * post, SQL text, DataRow rows and binary files. Info's methods find the fields by reflection over
 * public members, so each section class only declares fields. Strings and bools go into the post,
 * SQL statements take every non-null field, and long fields such as id are skipped by most steps.
 * RequestInfo owns one instance of each of the five sections and runs each operation over all of
 * them in a fixed order. Request files go through BinaryFormatter, and reading uses a binder
 * limited to this assembly's types.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace WebFill.RequestData
{
	[Serializable]
	public class Info
	{
		/// <summary>
		/// Every method finds this field by its long type. GetSubmitData ignores it,
		/// BuildInsertSqlStatement writes it only when insertID is true, and the update, load and
		/// copy methods skip it, so a copied or reloaded section keeps its own id.
		/// </summary>
		public long id=-2;
		//base info

		public Info()
		{
		}


		/// <summary>
		/// Builds this section's share of a form post from its public fields, each pair starting
		/// with '&amp;' so sections can be joined end to end. A null string is left out, and a bool
		/// is always sent as Yes or No, except fGender, which is sent as M or F. Fields of other
		/// types, such as id or fStatus, are never sent. Example: fSurname="Li" and fGender=true
		/// give "&amp;fSurname=Li&amp;fGender=M".
		/// </summary>
		public string GetSubmitData()
		{
			string getdata="";
			MemberInfo[] ms=this.GetType().GetMembers();
			MemberInfo m=null; FieldInfo f=null; string s; bool flag;
			foreach(object o in ms)
			{
				m=(MemberInfo)o;
				if(m.MemberType==MemberTypes.Field)
				{
					f=(FieldInfo)m;
					if(f.FieldType.Equals(Type.GetType("System.String")))
					{
						s=(string)f.GetValue(this);
						if(s!=null)
						{
							// Values are form-encoded in the code page the post is sent in, so '&',
							// '=' and '+' stay part of the value.
							getdata+="&"+f.Name+"="+System.Web.HttpUtility.UrlEncode(s,System.Text.Encoding.Default);
						}// it's a string
					}
					else
						if(f.FieldType.Equals(Type.GetType("System.Boolean")))
					{
						flag=(bool)f.GetValue(this);
						if(f.Name.Equals("fGender"))
						{
							if(flag)
							{
								getdata+="&"+f.Name+"=M";
							}
							else
							{
								getdata+="&"+f.Name+"=F";
							}
						}
						else
						{
							if(flag)
							{
								getdata+="&"+f.Name+"=Yes";
							}
							else
							{
								getdata+="&"+f.Name+"=No";
							}
						}
						// it's a bool
					}
					else
					{
						// it's miss
					}
				}
			}
			return getdata;
		}

		/// <summary>
		/// Sets public string fields to null, bool fields to false and long fields to 0. Fields of
		/// any other type, such as the int fStatus, keep their values.
		/// </summary>
		public void ResetData()
		{
			MemberInfo[] ms=this.GetType().GetMembers();
			MemberInfo m=null; FieldInfo f=null; 
			foreach(object o in ms)
			{
				m=(MemberInfo)o;
				if(m.MemberType==MemberTypes.Field)
				{
					f=(FieldInfo)m;
					if(f.FieldType.Equals(Type.GetType("System.String")))
					{
						f.SetValue(this,null);    
						// it's a string
					}
					else
						if(f.FieldType.Equals(Type.GetType("System.Boolean")))
					{
						f.SetValue(this,false);
						// it's a bool
					}
					else
						if(f.FieldType.Equals(Type.GetType("System.Int64")))
					{
						f.SetValue(this,0);
						// it's a long
					}
					else
					{
						// it's miss
					}
				}
			}
		}// Reset the data to submit

		/// <summary>
		/// Returns an INSERT with one column per public field whose value is not null, named after
		/// the field. It returns null when tableName is null or no column is left. Long fields are
		/// included only when insertID is true. Strings are quoted with each ' doubled, and other
		/// values use ToString, so a bool appears as True or False. Example: fSurname="O'Hara" and
		/// fGender=false give (fSurname,fGender) and VALUES('O''Hara',False).
		/// </summary>
		public string BuildInsertSqlStatement(string tableName,bool insertID)
		{
			if(tableName==null) return null;
			string sqlstr="INSERT INTO\r\n "+tableName+"\r\n";
			sqlstr+="(";
			string values="VALUES(";
			MemberInfo[] ms=this.GetType().GetMembers();
			MemberInfo m=null; FieldInfo f=null;
			object value=null;
			foreach(object o in ms)
			{
				m=(MemberInfo) o;
				if(m.MemberType==MemberTypes.Field)
				{
					f=(FieldInfo)m;
					if(!insertID && f.FieldType.Equals(Type.GetType("System.Int64")))
					{	continue;	} 
					value=f.GetValue(this);
					if(value==null) continue;
					sqlstr+=f.Name+",";
					if(f.FieldType.Equals(Type.GetType("System.String")))
					{
						values+="'"+value.ToString().Replace("'","''")+"',";
					}
					else
					{
						values+=value.ToString()+",";
					}
				}
			}
			// Each written field leaves a trailing comma, so no comma means nothing was added.
			// Otherwise the last comma of each list is cut.
			if(sqlstr.IndexOf(",")<0) return null; // no field inserted
			sqlstr=sqlstr.Remove(sqlstr.LastIndexOf(","),1);
			values=values.Remove(values.LastIndexOf(","),1);
			sqlstr+=")";
			values+=")";
			return sqlstr+"\r\n"+values;
		}// Build the statement to insert info

		/// <summary>
		/// Returns an UPDATE that sets every public non-long field whose value is not null and
		/// matches the row by ID=id. It returns null when tableName is null, id is negative or
		/// nothing is set. A null string is left out rather than written as NULL, so the stored
		/// value stays. Quoting follows BuildInsertSqlStatement.
		/// </summary>
		public string BuildUpdateSqlStatement(string tableName,long id)
		{
			if(tableName==null) return null;
			if(id<0) return null;
			if(tableName==null) return null;
			string sqlstr="UPDATE \t "+tableName+"\r\nSET\r\n";
			MemberInfo[] ms=this.GetType().GetMembers();
			MemberInfo m=null; FieldInfo f=null;
			object value=null;
			foreach(object o in ms)
			{
				m=(MemberInfo) o;
				if(m.MemberType==MemberTypes.Field)
				{
					f=(FieldInfo)m;
					if(f.FieldType.Equals(Type.GetType("System.Int64")))
					{	continue;	} 
					value=f.GetValue(this);
					if(value==null) continue;
					if(f.FieldType.Equals(Type.GetType("System.String")))
					{
						sqlstr+=f.Name+"='"+value.ToString().Replace("'","''")+"',";
					}
					else
					{
						sqlstr+=f.Name+"="+value.ToString()+",";
					}
				}
			}
			if(sqlstr.IndexOf(",")<0) return null; // no field updated
			sqlstr=sqlstr.Remove(sqlstr.LastIndexOf(","),1);
			sqlstr+="\r\nWHERE ID="+id.ToString();
			return sqlstr;
		}// Build the statement to update info

		/// <summary>
		/// Fills every public non-long field from the row column of the same name, so the row needs
		/// a column for each field, and DataRow's indexer throws on a missing one. DBNull sets the
		/// field to null, and strings are trimmed. Other values are set as they come, so their type
		/// must fit the field. It returns true whenever it finishes, and a failure comes as an
		/// exception.
		/// </summary>
		public bool LoadDataFromDataRow(DataRow row)
		{
			MemberInfo[] ms=this.GetType().GetMembers();
			MemberInfo m=null; FieldInfo f=null;
			foreach(object o in ms)
			{
				m=(MemberInfo)o;
				if(m.MemberType==MemberTypes.Field)
				{
					f=(FieldInfo)m;
					if(f.FieldType.Equals(Type.GetType("System.Int64")))
					{	continue;	} // skip the id
					if(row[f.Name]==DBNull.Value) 
						f.SetValue(this,null);
					else
					{
						if(f.FieldType.Equals(Type.GetType("System.String")))
						{
							string p=row[f.Name].ToString();
							if(p!=null) p=p.Trim();
							f.SetValue(this,p);
						}
						else
						{
							f.SetValue(this,row[f.Name]);
						}
					}
				}
			}
			return true;
		}// Load data from the data row object

		/// <summary>
		/// Make a full copy of this object.
		/// </summary>
		/// <returns></returns>
		public Info FullCopy(Info ret)
		{
			// Copies each public non-long field into the field of the same name on ret, so ret
			// keeps its own id. The method returns ret, and a null ret throws at the first GetType
			// call.
			MemberInfo[] ms=this.GetType().GetMembers();
			MemberInfo[] mdst=ret.GetType().GetMembers();
			MemberInfo m=null;MemberInfo mdt=null; FieldInfo f=null;FieldInfo fdst;
			foreach(object o in ms)
			{
				m=(MemberInfo)o;
				if(m.MemberType==MemberTypes.Field)
				{
					f=(FieldInfo)m;
					if(f.FieldType.Equals(Type.GetType("System.Int64")))
					{	continue;	} // skip the id
					foreach(object t in mdst)
					{
						mdt=(MemberInfo)t;
						if(mdt.MemberType==MemberTypes.Field)
						{
							fdst=(FieldInfo)t;
							if(f.Name.Equals(fdst.Name))
							{
								fdst.SetValue(ret,f.GetValue(this));
								break;
							}
						}// is a field
					}// copy data to the destination;
				}
			}// copy data to the object and return;
			return ret;
		}// copy to object

	}// class Info

	/// <summary>
	/// 个人信息类
	/// </summary>
	[Serializable]
	public class PersonalInfo:Info
	{
		//passport
		public string fPassportNumber=null;
		public string fPassportPlacea=null;		//护照签发地
		public string fPassportPlaceb=null;
		public string fPassportPlacec=null;
		public string fIssuingCountry=null; 
		public string fPassportIssue_day=null;
		public string fPassportIssue_month=null;
		public string fPassportIssue_year=null;
		public string fPassportExpire_day=null;
		public string fPassportExpire_month=null;
		public string fPassportExpire_year=null;
		public string fSurname=null;
		public string fGivenName=null;
		public string fOtherSurname=null;
		public string fOtherGiven=null;
		public string fDOB_day=null;
		public string fDOB_month=null;
		public string fDOB_year=null;
		public string fPOBb=null;//in the country/region
		public string fPOBa=null;//in the city
		public string fPOBc=null;//in the state
		public string fNationality=null;
		public bool fGender=false;
		/// <summary>
		/// As an int, this field is skipped by GetSubmitData and ResetData, but it is still written
		/// by the SQL builders, loaded from a row and copied.
		/// </summary>
		public int fStatus=0;// single status count from 0-5
		public string fNatID=null;

		public PersonalInfo()
		{
		}
	}

	/// <summary>
	/// 个人详细信息
	/// </summary>
	[Serializable]
	public class PersonalDetail:Info
	{
		//address
		public string fHomeAddressa=null;
		public string fHomeAddressb=null;
		public string fHomeAddressc=null;
		public string fHomeAddressd=null;
		public string fHomeAddressf=null;
		public string fHomeAddresse=null; //country

		public string fPhoneHome=null;
		public string fPhoneWork=null;
		public string fPhoneOther=null;
		public string fPhoneOther4=null;
		public string fPhoneOther3=null;
		public string fPhoneOther2=null;

		public string fMaritalStatus=null;
		public string fSpouse=null;
		public string fSpouseDOB_day=null;
		public string fSpouseDOB_month=null;
		public string fSpouseDOB_year=null;

		public string fEmployer=null;
		public string fEmployerAddress=null;
		public string fOccupation=null;

		public string fEmail=null;

		public PersonalDetail()
		{
		}
	}

	/// <summary>
	/// 旅行信息
	/// </summary>
	[Serializable]
	public class TravelInfo:Info
	{
		//arrive
		public string fArrivalDate_day=null;
		public string fArrivalDate_month=null;
		public string fArrivalDate_year=null;
		
		//tour
		public string fUSAddressa=null;
		public string fUSAddressb=null;
		public string fUSAddressc=null;
		public string fUSAddressd=null;
		public string fUSAddresse=null;
		public string fUSContactName=null;
		public string fUSContactHomePhone=null;
		public string fUSContactWorkPhone=null;
		public string fUSContactCellphone=null;
		public string fHowLong=null;
		public string fTripPurpose=null;

		//work
		public string fWhoWillPay=null;
		public bool fintendtowork=false;
		public string fusemployeetext=null;
		public bool fschool=false;
		public string fschoolnametext=null;

		public string fTravelingWith=null;

		public TravelInfo()
		{
		}
	}
	
	/// <summary>
	/// 个人历史信息
	/// </summary>
	[Serializable]
	public class VisaHistory:Info
	{
		//past
		public bool fbeeninus=false;
		public string fwhenbeeninus_day=null;
		public string fwhenbeeninus_month=null;
		public string fwhenbeeninus_year=null;
		public string fhowlonginus=null;

		public string f29other=null;
		public bool fvisaissuance=false;
		public string fPrevVisaDate_day=null;
		public string fPrevVisaDate_month=null;
		public string fPrevVisaDate_year=null;
		public string fwherevisatext=null;
		public string fPrevVisaClass=null;

		public string f30other=null;
		public bool fvisadenial=false;
		public string fwhenvisadenial_day=null;
		public string fwhenvisadenial_month=null;
		public string fwhenvisadenial_year=null;
		public string fwherevisadenial=null;
		public string ftypevisadenial=null;

		public string f31other=null;
		public bool fvisarevoked=false;
		public bool fvisapetition=false;
		public string frelationship=null;
		public bool fhusbandwife=false;
		public string fselecthusbandwife=null;
		public string fhusbandwifetext=null;
		public bool ffiancefiancee=false;
		public string fselectfiancefiancee=null;
		public string ffiancefianceetext=null;
		public bool ffathermother=false;
		public string fselectfathermother=null;
		public string ffathermothertext=null;
		public bool fsondaughter=false;
		public string fselectsondaughter=null;
		public string fsondaughtertext=null;
		public bool fbrothersister=false;
		public string fselectbrothersister=null;
		public string fbrothersistertext=null;

		public VisaHistory()
		{
		}
	}

	[Serializable]
	public class OtherInfo:Info
	{
		//srvy
		public bool farrested=false;
		public bool ffraud=false;
		public bool fterrorist=false;
		public bool fdeported=false;
		public bool fcustody=false;
		public bool fdisease=false;

		public bool fpreparer=false;
		public string fnamepreparer=null;
		public string fpreparerrelationship=null;
		public string fprepareraddress=null;
		
		public bool finished=false;

		public OtherInfo()
		{
		}
	}


	[Serializable]
	public class RequestInfo
	{
		public PersonalInfo personalInfo=null;
		public PersonalDetail personalDetail=null;
		public TravelInfo travelInfo=null;
		public VisaHistory visaHistory=null;
		public OtherInfo otherInfo=null;

		/// <summary>
		/// ResetData puts this back to New, and FullCopy does not carry it over, so a copy starts
		/// as New.
		/// </summary>
		public TableStatus status=TableStatus.New;
			
		/// <summary>
		/// Every section exists from construction, and the methods below call into them without
		/// null checks.
		/// </summary>
		public RequestInfo()
		{
			personalInfo=new PersonalInfo();
			personalDetail=new PersonalDetail();
			travelInfo=new TravelInfo();
			visaHistory=new VisaHistory();
			otherInfo=new OtherInfo();
		}// Constructor

		/// <summary>
		/// Section ids are not copied. personalInfo's id is set to -1, and the other sections keep
		/// the default -2.
		/// </summary>
		public RequestInfo FullCopy()
		{
			RequestInfo ret=new RequestInfo();
			personalInfo.FullCopy(ret.personalInfo);
			personalDetail.FullCopy(ret.personalDetail);
			travelInfo.FullCopy(ret.travelInfo);
			visaHistory.FullCopy(ret.visaHistory);
			otherInfo.FullCopy(ret.otherInfo);

			ret.personalInfo.id=-1;
			return ret;
		}

		/// <summary>
		/// Joins the sections in a fixed order between the Lang/remLen prefix and the Continue
		/// pair. Each section's part already begins with '&amp;'.
		/// </summary>
		public string GetSubmitData()
		{
			string getdata="Lang=1&remLen=";
			getdata+=personalInfo.GetSubmitData();
			getdata+=personalDetail.GetSubmitData();
			getdata+=travelInfo.GetSubmitData();
			getdata+=visaHistory.GetSubmitData();
			getdata+=otherInfo.GetSubmitData();
			getdata+="&Continue=Continue+";//MS2212 name=Continue
			// Values come form-encoded from the sections; this turns any space left into '+'.
			getdata=getdata.Replace(" ","+");
			return getdata;
		}

		public void ResetData()
		{
			this.status=TableStatus.New;
			personalInfo.ResetData();
			personalDetail.ResetData();
			travelInfo.ResetData();
			visaHistory.ResetData();
			otherInfo.ResetData();
		}// Reset the data to submit

		/// <summary>
		/// Import the request from file.
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="request"></param>
		/// <returns></returns>
		public static bool Import(string fileName,ref RequestInfo request)
		{
			// Any exception makes this return false: a file that can't be opened, a type refused
			// by RequestInfoBinder, or a cast that fails. In that case request is left unchanged,
			// and the stream is closed in finally either way.
			if(fileName==null) return false;
			FileStream s=null;
			BinaryFormatter bFormat=null;
			bool ret=true;
			try
			{
				s=new FileStream(fileName,FileMode.Open);
				bFormat=new BinaryFormatter();
				bFormat.Binder=new RequestInfoBinder();
				object rt=bFormat.Deserialize(s);
				// RequestInfo has six public fields, so an object with fewer is ignored. The
				// method still returns true in that case, and request keeps its old value.
				if(rt.GetType().GetFields().Length>=typeof(RequestInfo).GetFields().Length)
				{
					request=(RequestInfo)rt; 
				}// only the current version's file is taken
			}
			catch(Exception e0)
			{
				ret=false;
			}
			finally
			{
				if(s!=null) s.Close();
			}
			return ret;
		}

		/// <summary>
		/// Export the request to file.
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="request"></param>
		/// <returns></returns>
		public static bool Export(string fileName,RequestInfo request)
		{
			// FileMode.Create makes a new file or truncates an existing one before anything is
			// written. Any exception gives false, and the stream is closed in finally.
			if(fileName==null || request==null)	return false;
			FileStream s=null;
			BinaryFormatter bFormat=null;
			bool ret=true;
			try
			{
				s=new FileStream(fileName,FileMode.Create);
				bFormat=new BinaryFormatter();
				bFormat.Serialize(s,request);
			}
			catch(Exception e0)
			{
				ret=false;
			}
			finally
			{
				if(s!=null) s.Close();
			}
			return ret;
		}

		/// <summary>
		/// Load data from a datarow obj,this may only useful in the MainForm.
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public bool LoadDataFromDataRow(DataRow row)
		{
			// All five sections read from the same row, so it must carry a column for every field
			// of every section, plus PersonalInfo.ID. Only personalInfo's id is set, parsed from
			// that column's text, and a DBNull there gives empty text, on which long.Parse throws.
			bool ret=true;
			if(!personalInfo.LoadDataFromDataRow(row)) ret=false;
			if(!personalDetail.LoadDataFromDataRow(row)) ret=false;
			if(!travelInfo.LoadDataFromDataRow(row)) ret=false;
			if(!visaHistory.LoadDataFromDataRow(row)) ret=false;
			if(!otherInfo.LoadDataFromDataRow(row)) ret=false;

			//for this request data info bar's showing
			personalInfo.id=long.Parse(row["PersonalInfo.ID"].ToString());
			return ret;
		}
	}

	/// <summary>
	/// Lets only this program's own types be read from a request file.
	/// </summary>
	internal sealed class RequestInfoBinder:SerializationBinder
	{
		public override Type BindToType(string assemblyName,string typeName)
		{
			// Only the simple assembly name is compared, so version details in assemblyName are
			// ignored, and the type is then looked up by name in this assembly. Any other assembly
			// or unknown type throws SerializationException, which Import catches and turns into
			// false.
			Assembly own=typeof(RequestInfo).Assembly;
			if(assemblyName==null || typeName==null || new AssemblyName(assemblyName).Name!=own.GetName().Name)
				throw new SerializationException("Unexpected type in request file: "+typeName);
			Type t=own.GetType(typeName);
			if(t==null)
				throw new SerializationException("Unknown type in request file: "+typeName);
			return t;
		}
	}
}

/*
 * Runs SQL Server administration queries and commands through ADO.NET: listing databases, logins,
 * server roles, objects, users and roles; reading one database's or login's details; backing up a
 * database; running create, alter or drop statements; and fetching an object's definition text.
 * Every method opens its own SqlConnection from the connection string set at construction and
 * disposes it before returning. Failures are not thrown to callers. Instead each method records
 * the message in strError, exposed as Error, and returns an empty table, null, false or an empty
 * string, so callers should check the result before reading Error.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
namespace UNGDUNG
{
internal class clsDatabases
{
/// <summary>
/// Set only by the one-argument constructor, so an instance built with the parameterless
/// constructor gives every query an empty connection string and records an error on each call.
/// </summary>
private string strCon="";
/// <summary>
/// Assigned only in catch blocks and never reset, so it keeps the latest failure message even after
/// later calls succeed.
/// </summary>
private string strError="";
/// <summary>
/// Shared scratch text that each method overwrites before use, so it only describes the most recent
/// call.
/// </summary>
private string strSQL="";
public string Error
{
	get
	{
		return strError;
	}
}
public clsDatabases()
{
}
public clsDatabases(string Con)
{
	strCon = Con;
	// An empty Con selects a local server, the master database and the sa login, with the password
	// read from the saPassword app setting. A null Con throws here.
	if(Con.Equals(""))
	{
		strCon = "server=(local);";
		strCon+="database=master";
		strCon+=";uid=sa";
		strCon+=";pwd="+ConfigurationManager.AppSettings["saPassword"]+";";
	}
}

public DataTable GetTable(string Option)
{
	// An unmatched Option leaves strSQL empty, so Fill fails and the caller gets an empty table
	// with Error set.
	switch (Option)
	{
		case "Databases":
			strSQL="select name from";
			strSQL+=" master.dbo.sysdatabases";
			strSQL+=" order by name asc";
			break;
		case "Logins":
			strSQL	="select  S.name,case isntname ";
			strSQL+="when 1 then 'Windows Group' ";
			strSQL+="else 'Statndard' end as Type,";
			// Style 103 formats the date as dd/mm/yyyy, which fits the char(11) column.
			strSQL+="convert(char(11),createdate,103)";
			strSQL+=" as createdate,dbname,alias ";
			strSQL+="from syslogins S,syslanguages ";
			strSQL+=" L where L.name=S.language ";
			strSQL+=" order by S.name asc";
			break;
		case "Server Roles":
			// Pairs two spt_values rows of type SRV that share a number: the low = -1 row supplies
			// the short role name and the low = 0 row supplies the full name.
			strSQL="select 'Name' = v2.name, 'Full Name' = v1.name from master.dbo.spt_values v1, master.dbo.spt_values v2 where v1.low = 0 and v1.type = 'SRV' and v2.low = -1 and v2.type = 'SRV' and v1.number = v2.number";
			break;
		default:
			strSQL="";
			break;
	}
	SqlConnection myconnection = new SqlConnection();
	myconnection.ConnectionString = strCon;
	SqlDataAdapter myDataAdapter;
	myDataAdapter = new SqlDataAdapter(strSQL, myconnection);
	DataTable myDataTable = new DataTable();
	try
	{
		// Fill opens and closes the connection itself, so no explicit Open is needed.
		myDataAdapter.Fill(myDataTable);
	}
	catch (Exception ex)
	{
		strError = "Error: " + ex.Message;
	}
	finally
	{
		myconnection.Dispose();
	}
	//sử dụng tắt kết nối
	myconnection.Dispose();
	return myDataTable;
}
public DataTable GetTable(string Option,string Database,string type)
{
	switch (Option)
	{
		case "Databases":
			strSQL="select name ,";
			strSQL+="convert(char(11),crdate,103)";
			strSQL+=" as createdate,filename ";
			// Database is spliced into the query as a name qualifier, while type is bound only as
			// the @type parameter.
			strSQL=strSQL+" from "+Database+".dbo.sysdatabases";
			strSQL+=" order by name asc";
			break;
		case "Tables":
		case "Views":
		case "Stored Procedure":
			// @type filters sysobjects.type, so the caller chooses which kind of object the
			// Tables, Views and Stored Procedure options return. Rows whose xtype is 'S' are
			// labelled System.
			strSQL="select O.Name,U.Name,case xtype when 'S' then 'System'"
				+"else 'User' end as Type,"
				+"convert(char(11),crdate ,103) as createdate from "
				+Database+".dbo.sysobjects O, "+Database+".dbo.sysusers U "
				+" where type=@type and O.uid=U.uid and category!=2";
			break;
		case "Users":
			// The left join keeps database users that have no matching login, leaving their Login
			// Name null.
			strSQL="select S.Name,U.name as [Login Name], "
				+" convert(char(11),S.createdate ,103) as createdate"
				+" from "+Database+".dbo.sysusers S "
				+"left join master.dbo.syslogins U "
				+" on U.SID=S.sid where S.status>0";
			break;
		case "Roles":
			strSQL="select  Name,'Standard' as Type "+
					" from "+Database+".dbo.sysusers"
					+" where issqlrole = 1 or isapprole = 1";
			break;
		default:
			strSQL="";
			break;
	}
	SqlConnection myconnection = new SqlConnection();
	myconnection.ConnectionString = strCon;
	SqlDataAdapter myDataAdapter;
	myDataAdapter = new SqlDataAdapter(strSQL, myconnection);
	myDataAdapter.SelectCommand.Parameters.AddWithValue("@type", (object)type ?? "");
	DataTable myDataTable = new DataTable();
	try
	{
		myDataAdapter.Fill(myDataTable);
	}
	catch (Exception ex)
	{
		strError = "Error: " + ex.Message;
	}
	finally
	{
		myconnection.Dispose();
	}
	myconnection.Dispose();
	return myDataTable;
}
public DataTable GetTable(string Table,string Column,string Where
						,string orderby)
{
    // Builds "select Column from Table Where orderby" verbatim, so Where and orderby must carry
    // their own keywords. For example, Table "sysusers", Column "name", Where "where uid>0" and
    // orderby "order by name" give "select name from sysusers where uid>0 order by name".
    strSQL="select "+Column;
	strSQL=strSQL+" from "+Table+" ";
	strSQL=strSQL+Where+" "+orderby;
	SqlConnection myconnection = new SqlConnection();
	myconnection.ConnectionString = strCon;
	SqlDataAdapter myDataAdapter;
	myDataAdapter = new SqlDataAdapter(strSQL, myconnection);
	DataTable myDataTable = new DataTable();
	try
	{
		myDataAdapter.Fill(myDataTable);
	}
	catch (Exception ex)
	{
		strError = "Error: " + ex.Message;
	}
	finally
	{
		myconnection.Dispose();
	}
	myconnection.Dispose();
	return myDataTable;
}
public bool BackupDatabase(string name)
{
	bool kq = false;
	//Add backup device
	strSQL = "select  name from master.dbo.sysdevices   ";
	strSQL = strSQL + " where name = @name";
	SqlConnection myconnection = new SqlConnection();
	myconnection.ConnectionString = strCon;
	SqlCommand myCommand = new SqlCommand(strSQL, myconnection);
	myCommand.Parameters.AddWithValue("@name", (object)name ?? "");
	try
	{
		myconnection.Open();
		// ExecuteScalar returns null when no row matches, meaning no backup device with this name
		// exists yet, so one is created as a disk file named D:\<name>.bk.
		kq = myCommand.ExecuteScalar() == null;
		if (kq)
		{
			//Add device backup
			strSQL = "EXEC sp_addumpdevice 'Disk', @name, @path";
			myCommand = new SqlCommand(strSQL, myconnection);
			myCommand.Parameters.AddWithValue("@name", (object)name ?? "");
			myCommand.Parameters.AddWithValue("@path", "D:\\" + name + ".bk");
			myCommand.ExecuteNonQuery();
		}
		//Prepare for backup database
		strSQL = "BACKUP DATABASE @name to @name";
		myCommand = new SqlCommand(strSQL, myconnection);
		myCommand.Parameters.AddWithValue("@name", (object)name ?? "");
		myCommand.ExecuteNonQuery();
		myconnection.Close();
		// True only after the device check, the optional device creation and the backup have all
		// run without an exception.
		kq = true;
	}
	catch (Exception ex)
	{
		strError = "Error: " + ex.Message;
		if (myconnection.State !=  ConnectionState.Closed)
			myconnection.Close();
		kq = false;
	}
	finally
	{
		myconnection.Dispose();
	}
	return kq;
}
public Object[] ShowDatabase(string name)
{
	Object[] kq = null;
	strSQL="select S.name,convert(char(11),crdate,103)"
		+" as createddate,size*10"
		+", S.filename,'PRIMARY' from sysdatabases S,"
		+" sysaltfiles F where "
		+" F.dbid=S.dbid and groupid=1 "
		+" and S.name = @name";
	SqlConnection myconnection = new SqlConnection();
	myconnection.ConnectionString = strCon;
	SqlDataAdapter myDataAdapter;
	myDataAdapter = new SqlDataAdapter(strSQL, myconnection);
	myDataAdapter.SelectCommand.Parameters.AddWithValue("@name", (object)name ?? "");
	DataTable myDataTable= new DataTable();
	try
	{
		myDataAdapter.Fill(myDataTable);
		// With no matching database, Rows[0] throws, the catch records it, and null is returned.
		// Otherwise only the first row's values are returned, in the select-list order.
		kq=myDataTable.Rows[0].ItemArray;
	}
	catch (Exception ex)
	{
		strError = "Error: " + ex.Message;
		if (myconnection.State !=  ConnectionState.Closed)
			myconnection.Close();
	}
	finally
	{
		myconnection.Dispose();
	}
	return kq;
}
public Object[] ShowLogin(string name)
{
	Object[] kq = null;
	strSQL = "select  S.name,isntname,convert(char(11),createdate,103) as "
			+"createdate,dbname,alias "
			+"from syslogins S,syslanguages "
            +" L where L.name=S.language "
		    + " and S.name = @name";
	SqlConnection myconnection = new SqlConnection();
	myconnection.ConnectionString = strCon;
	SqlDataAdapter myDataAdapter;
	myDataAdapter = new SqlDataAdapter(strSQL, myconnection);
	myDataAdapter.SelectCommand.Parameters.AddWithValue("@name", (object)name ?? "");
	DataTable myDataTable = new DataTable();
	try
	{
		myDataAdapter.Fill(myDataTable);
		// Same pattern as ShowDatabase: the first matching login's values, or null with Error set.
		// Here isntname is returned raw instead of labelled.
		kq = myDataTable.Rows[0].ItemArray;
	}
	catch (Exception ex)
	{
		strError = "Error: " + ex.Message;
		if (myconnection.State != ConnectionState.Closed)
			myconnection.Close();
	}
	finally
	{
		myconnection.Dispose();
	}
	return kq;
}
public bool ExecuteObject(string type,string action,string name)
{
	bool kq = false;
	switch (type)
	{
		case "Databases":
			// The statement is action plus the name. For example, "create database" and "Sales"
			// give "create database Sales".
			strSQL = action + " " + name;
			break;
		case "Logins":
			strSQL = action +"  "+ name;
			break;
		default:
			strSQL="";
			break;
	}
	// An unknown type or an empty name returns false without contacting the server. A null name
	// throws here because the check lies outside the try block.
	if (!strSQL.Equals("") && !name.Equals(""))
	{
		SqlConnection myconnection = new SqlConnection();
		myconnection.ConnectionString = strCon;
		SqlCommand myCommand;
		myCommand = new SqlCommand(strSQL, myconnection);
		try
		{
			myconnection.Open();
			myCommand.ExecuteNonQuery();
			kq = true;
		}
		catch (Exception ex)
		{
			strError = "Error: " + ex.Message;
		}
		finally
		{
			myconnection.Dispose();
		}
		myconnection.Dispose();
	}
	return kq;
}
//Thực thi lệnh
public bool DropObject(string type, string action, string name)
{
	bool kq = false;
	// Accepts more object kinds than ExecuteObject but builds the statement the same way, as
	// action followed by name.
	switch (type)
	{
		case "Databases":
		case "Tables":
		case "Views":
		case "Stored Procedure":
			strSQL = action + " " + name;
			break;
		case "Logins":
			strSQL = action + "  " + name;
			break;
		default:
			strSQL="";
			break;
	}
	if (!strSQL.Equals("") && !name.Equals(""))
	{
		SqlConnection myconnection = new SqlConnection();
		myconnection.ConnectionString = strCon;
		SqlCommand myCommand;
		myCommand = new SqlCommand(strSQL, myconnection);
		try
		{
			myconnection.Open();
			myCommand.ExecuteNonQuery();
			kq = true;
		}
		catch (Exception ex)
		{
			strError = "Error: " + ex.Message;
		}
		finally
		{
			myconnection.Dispose();
		}
		myconnection.Dispose();
	}
	return kq;
}
//Thục thi lệnh SQL
public bool ExecuteSQL(string SQL)
{
	bool kq = false;
	// Empty SQL returns false without opening a connection.
	if (!SQL.Equals(""))
	{
		SqlConnection myconnection = new SqlConnection();
		myconnection.ConnectionString = strCon;
		SqlCommand myCommand;
		myCommand = new SqlCommand(SQL, myconnection);
		try
		{
			myconnection.Open();
			myCommand.ExecuteNonQuery();
			kq = true;
		}
		catch (Exception ex)
		{
			strError = "Error: " + ex.Message;
		}
		finally
		{
			myconnection.Dispose();
		}
		myconnection.Dispose();
	}
	return kq;
}
public string GetText(string database,string name)
{
	string kq = "";
	strSQL ="sp_helptext";
	if (!strSQL.Equals("") && !name.Equals(""))
	{
		SqlConnection myconnection = new SqlConnection();
		myconnection.ConnectionString = strCon;
		SqlCommand myCommand;
		myCommand = new SqlCommand(strSQL, myconnection);
		// sp_helptext returns the definition as rows of text that are joined below with no
		// separator added.
		myCommand.CommandType = CommandType.StoredProcedure;
		myCommand.Parameters.AddWithValue("@objname", name);
		try
		{
			myconnection.Open();
			// The database is switched after Open so that sp_helptext looks up name in that
			// database, not in the one named by the connection string.
			myconnection.ChangeDatabase(database);
			SqlDataReader myDataReader;
			myDataReader = myCommand.ExecuteReader();
			while (myDataReader.Read())
			{
				kq += myDataReader.GetString(0);
			}
			myDataReader.Dispose();
			myconnection.Close();
		}
		catch (Exception ex)
		{
			strError = "Error: " + ex.Message;
		}
		finally
		{
			myconnection.Dispose();
		}
		myconnection.Dispose();
	}
	// Returns an empty string when name is empty or the call fails.
	return kq;
}


}
}

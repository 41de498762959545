/*
 * Holds a parsed GRANT statement as separate parts, converts it into per-dialect copies, and
 * renders any instance back to SQL text. Each toXxxGrant method builds a new GrantQueryStatement
 * and copies over every part that is set. It strips square brackets from grantee names, runs the
 * matching dialect conversion on the target TableObject, and clears the AS and group/role parts.
 * Each toXxxString method renders that copy through ToString. The copies share the permission,
 * column and privilege lists, the comment and the table object with the source; only the grantee
 * list is rebuilt. ToString emits the clauses in a fixed order: comment, GRANT, privileges,
 * permissions with column lists, ON, target, TO, grantees, then the trailing options.
 */
using System;
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.statement.update;
namespace com.zenvatix.swissqlapi.sql.statement.misc
{
	/// <summary> The Grant Statement gives user access privileges to database structures.
	/// Eg. Grant syntax,
	/// GRANT {ALL PRIVILEGES | permission [,...] } ON { table | view } TO { security_account }
	/// Grant Definition
	/// --Grant ALL Privilege
	/// Grant ALL Privileges on object_name To account name
	/// 
	/// --Grant specific privileges
	/// Grant Permission   [,......] On object_name To  account [,......]
	/// 
	/// <p>This example gives user George SELECT permissions on the Sales table.</p>
	/// 
	/// <pre>
	/// GRANT SELECT ON Sales TO George
	/// <p>
	/// Syntax:
	/// grant_statement ::= ( 
	/// system_privilege
	/// | ALL PRIVILEGES
	/// | object_priv [ ( column [ ,column ] ... ) ]
	/// [ , object_priv [ ( column [ ,column ] ... ) ] ] ...
	/// )
	/// ON [schema.]object TO guest [ WITH GRANT OPTION ]
	/// system_privilege ::= any_system_privilege
	/// | ALTER ANY ROLE
	/// | CREATE ANY ROLE
	/// | DROP ANY ROLE
	/// | INSERT
	/// | SELECT
	/// | UPDATE
	/// | DELETE
	/// | EXECUTE
	/// | INDEX
	/// | REFERENCES
	/// | ALTER
	/// | NULL
	/// </p>
	/// </pre>
	/// </summary>
	
	public class GrantQueryStatement:SwisSQLStatement
	{
		/// <summary>
		/// Text for the statement's verb; ToString uppercases it and puts a newline before it and a
		/// space after it, and leaves it out when null.
		/// </summary>
		private string grant;
		private string allPrivileges;
		/// <summary>
		/// Privilege items that ToString joins with ", " and writes before any permissionVector
		/// entries, without changing their case.
		/// </summary>
		private System.Collections.ArrayList grantStatementVector;
		private string toStr;
		/// <summary>
		/// Grantee names; the dialect converters build a new list from it with enclosing square
		/// brackets removed, so this list itself is not changed.
		/// </summary>
		private System.Collections.ArrayList securityAccountVector;
		/// <summary>
		/// Permission names, joined by "," with no space; INSERT, UPDATE, DELETE and REFERENCES
		/// entries are each followed by the whole column list.
		/// </summary>
		private System.Collections.ArrayList permissionVector;
		/// <summary>
		/// A single column list shared by every column-taking permission; ToString cannot give
		/// different permissions different columns.
		/// </summary>
		private System.Collections.ArrayList columnNamesVector;
		private string onString;
		/// <summary>
		/// Target object of the grant; ToString sets its ObjectContext from this statement's
		/// context just before appending its text.
		/// </summary>
		private TableObject tableOrView;
		private string withGrantOption;
		private string asString;
		private string groupOrRole;
		private string columnOpenBraces;
		private string columnClosedBraces;
		private CommentClass commentObject;
		
		virtual public string Grant
		{
			get
			{
				return grant;
			}
			
			set
			{
				grant = value;
			}
			
		}
		virtual public string AllPrivileges
		{
			get
			{
				return allPrivileges;
			}
			
			set
			{
				allPrivileges = value;
			}
			
		}
		virtual public System.Collections.ArrayList GrantStatementVector
		{
			get
			{
				return grantStatementVector;
			}
			
			set
			{
				grantStatementVector = value;
			}
			
		}
		virtual public string To
		{
			get
			{
				return toStr;
			}
			
			set
			{
				toStr = value;
			}
			
		}
		virtual public System.Collections.ArrayList SecurityAccountVector
		{
			get
			{
				return securityAccountVector;
			}
			
			set
			{
				securityAccountVector = value;
			}
			
		}
		virtual public System.Collections.ArrayList PermissionVector
		{
			get
			{
				return permissionVector;
			}
			
			set
			{
				permissionVector = value;
			}
			
		}
		virtual public System.Collections.ArrayList ColumnNamesVector
		{
			get
			{
				return columnNamesVector;
			}
			
			set
			{
				columnNamesVector = value;
			}
			
		}
		/// <summary>
		/// The getter returns null whatever was set; the setter writes the private context field,
		/// which ToString later hands to the target object.
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			get
			{
				return null;
			}
			
			set
			{
				context = value;
			}
			
		}
		virtual public string On
		{
			get
			{
				return onString;
			}
			
			set
			{
				onString = value;
			}
			
		}
		virtual public TableObject TableOrView
		{
			get
			{
				return tableOrView;
			}
			
			set
			{
				tableOrView = value;
			}
			
		}
		virtual public string WithGrantOption
		{
			get
			{
				return withGrantOption;
			}
			
			set
			{
				withGrantOption = value;
			}
			
		}
		virtual public string As
		{
			get
			{
				return asString;
			}
			
			set
			{
				asString = value;
			}
			
		}
		virtual public string GroupOrRole
		{
			get
			{
				return groupOrRole;
			}
			
			set
			{
				groupOrRole = value;
			}
			
		}
		virtual public string ColumnOpenBraces
		{
			set
			{
				columnOpenBraces = value;
			}
			
		}
		virtual public string ColumnClosedBraces
		{
			set
			{
				columnClosedBraces = value;
			}
			
		}
		virtual public CommentClass CommentClause
		{
			set
			{
				commentObject = value;
			}
			
		}
		/// <summary>
		/// Reading gives null and writing discards the value; the comment that is actually rendered
		/// is the one set through CommentClause.
		/// </summary>
		virtual public CommentClass CommentClass
		{
			get
			{
				return null;
			}
			
			set
			{
			}
			
		}
		/// <summary>
		/// Stays null unless assigned through ObjectContext; among the converters, only the Sybase
		/// and TimesTen ones pass it on to the copy.
		/// </summary>
		private UserObjectContext context = null;
		public GrantQueryStatement()
		{
		}
		/// <summary>
		/// Returns the argument unchanged.
		/// </summary>
		public virtual string removeIndent(System.String str)
		{
			return str;
		}
		
		/// <summary>
		/// The result is a new statement, but its lists (other than the grantee list) and its table
		/// object are the same instances as this statement's, so a later change to one of them
		/// shows in both statements.
		/// </summary>
		public virtual GrantQueryStatement toANSIGrant()
		{
			GrantQueryStatement ansiStat = new GrantQueryStatement();
			if (commentObject != null)ansiStat.CommentClause = commentObject;
			if (grant != null)ansiStat.Grant = grant;
			
			if (allPrivileges != null)
				ansiStat.AllPrivileges = allPrivileges;
			if (grantStatementVector != null)ansiStat.GrantStatementVector = grantStatementVector;
			if (toStr != null)ansiStat.To = toStr;
			if (securityAccountVector != null)
			{
				// Rebuilt rather than shared so that removing brackets leaves the source
				// statement's grantee list as parsed; the capacity of 10 is only an initial size.
				System.Collections.ArrayList securityVect = new System.Collections.ArrayList(10);
				for (int i = 0; i < securityAccountVector.Count; i++)
				{
					System.String tempStr = (string) securityAccountVector[i];
					// Worked example: "[George]" has length 8, so Substring(1, 6) yields "George";
					// the last character is dropped without being checked, and names without a
					// leading "[" are added unchanged.
					if (tempStr.StartsWith("["))
						tempStr = tempStr.Substring(1, (tempStr.Length - 1) - (1));
					securityVect.Add(tempStr);
				}
				ansiStat.SecurityAccountVector = securityVect;
			}
			if (permissionVector != null)ansiStat.PermissionVector = permissionVector;
			if (columnNamesVector != null)ansiStat.ColumnNamesVector = columnNamesVector;
			if (onString != null)ansiStat.On = onString;
			if (tableOrView != null)
			{
				// The conversion is called on this statement's own TableObject, and that same
				// object is then handed to the copy, so whatever the call changes is visible
				// through both statements.
				tableOrView.toANSISQL();
				
				ansiStat.TableOrView = tableOrView;
			}
			if (withGrantOption != null)ansiStat.WithGrantOption = withGrantOption;
			// AS and group/role are cleared, so the dialect text never includes them even when the
			// parsed statement had them.
			ansiStat.As = null;
			ansiStat.GroupOrRole = null;
			return ansiStat;
		}
		
		/// <summary>
		/// Same steps as toANSIGrant, except that the target object goes through toDB2.
		/// </summary>
		public virtual GrantQueryStatement toDB2Grant()
		{
			GrantQueryStatement db2Stat = new GrantQueryStatement();
			if (commentObject != null)db2Stat.CommentClause = commentObject;
			if (grant != null)db2Stat.Grant = grant;
			if (allPrivileges != null)
				db2Stat.AllPrivileges = allPrivileges;
			if (grantStatementVector != null)db2Stat.GrantStatementVector = grantStatementVector;
			if (toStr != null)db2Stat.To = toStr;
			if (securityAccountVector != null)
			{
				System.Collections.ArrayList securityVect = new System.Collections.ArrayList(10);
				for (int i = 0; i < securityAccountVector.Count; i++)
				{
					System.String tempStr = (string) securityAccountVector[i];
					if (tempStr.StartsWith("["))
						tempStr = tempStr.Substring(1, (tempStr.Length - 1) - (1));
					securityVect.Add(tempStr);
				}
				db2Stat.SecurityAccountVector = securityVect;
			}
			if (permissionVector != null)db2Stat.PermissionVector = permissionVector;
			if (columnNamesVector != null)db2Stat.ColumnNamesVector = columnNamesVector;
			if (onString != null)db2Stat.On = onString;
			if (tableOrView != null)
			{
				tableOrView.toDB2();
				
				db2Stat.TableOrView = tableOrView;
			}
			if (withGrantOption != null)db2Stat.WithGrantOption = withGrantOption;
			db2Stat.As = null;
			db2Stat.GroupOrRole = null;
			return db2Stat;
		}
		
		/// <summary>
		/// Same steps as toANSIGrant, except that the target object goes through toInformix.
		/// </summary>
		public virtual GrantQueryStatement toInformixGrant()
		{
			GrantQueryStatement infStat = new GrantQueryStatement();
			if (commentObject != null)infStat.CommentClause = commentObject;
			if (grant != null)infStat.Grant = grant;
			if (allPrivileges != null)
				infStat.AllPrivileges = allPrivileges;
			if (grantStatementVector != null)infStat.GrantStatementVector = grantStatementVector;
			if (toStr != null)infStat.To = toStr;
			if (securityAccountVector != null)
			{
				System.Collections.ArrayList securityVect = new System.Collections.ArrayList(10);
				for (int i = 0; i < securityAccountVector.Count; i++)
				{
					System.String tempStr = (string) securityAccountVector[i];
					if (tempStr.StartsWith("["))
						tempStr = tempStr.Substring(1, (tempStr.Length - 1) - (1));
					securityVect.Add(tempStr);
				}
				infStat.SecurityAccountVector = securityVect;
			}
			if (permissionVector != null)infStat.PermissionVector = permissionVector;
			if (columnNamesVector != null)infStat.ColumnNamesVector = columnNamesVector;
			if (onString != null)infStat.On = onString;
			if (tableOrView != null)
			{
				tableOrView.toInformix();
				
				infStat.TableOrView = tableOrView;
			}
			if (withGrantOption != null)infStat.WithGrantOption = withGrantOption;
			infStat.As = null;
			infStat.GroupOrRole = null;
			return infStat;
		}
		
		/// <summary>
		/// Same steps as toANSIGrant, except that the target object goes through toMSSQLServer.
		/// </summary>
		public virtual GrantQueryStatement toMSSQLServerGrant()
		{
			GrantQueryStatement mssStat = new GrantQueryStatement();
			if (commentObject != null)mssStat.CommentClause = commentObject;
			if (grant != null)mssStat.Grant = grant;
			if (allPrivileges != null)
				mssStat.AllPrivileges = allPrivileges;
			if (grantStatementVector != null)mssStat.GrantStatementVector = grantStatementVector;
			if (toStr != null)mssStat.To = toStr;
			if (securityAccountVector != null)
			{
				System.Collections.ArrayList securityVect = new System.Collections.ArrayList(10);
				for (int i = 0; i < securityAccountVector.Count; i++)
				{
					System.String tempStr = (string) securityAccountVector[i];
					if (tempStr.StartsWith("["))
						tempStr = tempStr.Substring(1, (tempStr.Length - 1) - (1));
					securityVect.Add(tempStr);
				}
				mssStat.SecurityAccountVector = securityVect;
			}
			if (permissionVector != null)mssStat.PermissionVector = permissionVector;
			if (columnNamesVector != null)mssStat.ColumnNamesVector = columnNamesVector;
			if (onString != null)mssStat.On = onString;
			if (tableOrView != null)
			{
				tableOrView.toMSSQLServer();
				
				mssStat.TableOrView = tableOrView;
			}
			if (withGrantOption != null)mssStat.WithGrantOption = withGrantOption;
			mssStat.As = null;
			mssStat.GroupOrRole = null;
			return mssStat;
		}
		
		/// <summary>
		/// Same steps as toANSIGrant, except that the target object goes through toMySQL.
		/// </summary>
		public virtual GrantQueryStatement toMySQLGrant()
		{
			GrantQueryStatement mysqlStat = new GrantQueryStatement();
			if (commentObject != null)mysqlStat.CommentClause = commentObject;
			if (grant != null)mysqlStat.Grant = grant;
			if (allPrivileges != null)
				mysqlStat.AllPrivileges = allPrivileges;
			if (grantStatementVector != null)mysqlStat.GrantStatementVector = grantStatementVector;
			if (toStr != null)mysqlStat.To = toStr;
			if (securityAccountVector != null)
			{
				System.Collections.ArrayList securityVect = new System.Collections.ArrayList(10);
				for (int i = 0; i < securityAccountVector.Count; i++)
				{
					System.String tempStr = (string) securityAccountVector[i];
					if (tempStr.StartsWith("["))
						tempStr = tempStr.Substring(1, (tempStr.Length - 1) - (1));
					securityVect.Add(tempStr);
				}
				mysqlStat.SecurityAccountVector = securityVect;
			}
			if (permissionVector != null)mysqlStat.PermissionVector = permissionVector;
			if (columnNamesVector != null)mysqlStat.ColumnNamesVector = columnNamesVector;
			if (onString != null)mysqlStat.On = onString;
			if (tableOrView != null)
			{
				tableOrView.toMySQL();
				
				mysqlStat.TableOrView = tableOrView;
			}
			if (withGrantOption != null)mysqlStat.WithGrantOption = withGrantOption;
			mysqlStat.As = null;
			mysqlStat.GroupOrRole = null;
			return mysqlStat;
		}
		
		/// <summary>
		/// Same steps as toANSIGrant, except that the target object goes through toOracle.
		/// </summary>
		public virtual GrantQueryStatement toOracleGrant()
		{
			GrantQueryStatement oracleStat = new GrantQueryStatement();
			if (commentObject != null)oracleStat.CommentClause = commentObject;
			if (grant != null)oracleStat.Grant = grant;
			if (allPrivileges != null)
				oracleStat.AllPrivileges = allPrivileges;
			if (grantStatementVector != null)oracleStat.GrantStatementVector = grantStatementVector;
			if (toStr != null)oracleStat.To = toStr;
			if (securityAccountVector != null)
			{
				System.Collections.ArrayList securityVect = new System.Collections.ArrayList(10);
				for (int i = 0; i < securityAccountVector.Count; i++)
				{
					System.String tempStr = (string) securityAccountVector[i];
					if (tempStr.StartsWith("["))
						tempStr = tempStr.Substring(1, (tempStr.Length - 1) - (1));
					securityVect.Add(tempStr);
				}
				oracleStat.SecurityAccountVector = securityVect;
			}
			if (permissionVector != null)oracleStat.PermissionVector = permissionVector;
			if (columnNamesVector != null)oracleStat.ColumnNamesVector = columnNamesVector;
			if (onString != null)oracleStat.On = onString;
			if (tableOrView != null)
			{
				tableOrView.toOracle();
				
				oracleStat.TableOrView = tableOrView;
			}
			if (withGrantOption != null)oracleStat.WithGrantOption = withGrantOption;
			oracleStat.As = null;
			oracleStat.GroupOrRole = null;
			return oracleStat;
		}
		
		/// <summary>
		/// Same steps as toANSIGrant, except that the target object goes through toPostgreSQL.
		/// </summary>
		public virtual GrantQueryStatement toPostgreSQLGrant()
		{
			GrantQueryStatement postgreStat = new GrantQueryStatement();
			if (commentObject != null)postgreStat.CommentClause = commentObject;
			if (grant != null)postgreStat.Grant = grant;
			if (allPrivileges != null)
				postgreStat.AllPrivileges = allPrivileges;
			if (grantStatementVector != null)postgreStat.GrantStatementVector = grantStatementVector;
			if (toStr != null)postgreStat.To = toStr;
			if (securityAccountVector != null)
			{
				System.Collections.ArrayList securityVect = new System.Collections.ArrayList(10);
				for (int i = 0; i < securityAccountVector.Count; i++)
				{
					System.String tempStr = (string) securityAccountVector[i];
					if (tempStr.StartsWith("["))
						tempStr = tempStr.Substring(1, (tempStr.Length - 1) - (1));
					securityVect.Add(tempStr);
				}
				postgreStat.SecurityAccountVector = securityVect;
			}
			if (permissionVector != null)postgreStat.PermissionVector = permissionVector;
			if (columnNamesVector != null)postgreStat.ColumnNamesVector = columnNamesVector;
			if (onString != null)postgreStat.On = onString;
			if (tableOrView != null)
			{
				tableOrView.toPostgreSQL();
				
				postgreStat.TableOrView = tableOrView;
			}
			if (withGrantOption != null)postgreStat.WithGrantOption = withGrantOption;
			postgreStat.As = null;
			postgreStat.GroupOrRole = null;
			return postgreStat;
		}
		
		/// <summary>
		/// Same steps as toANSIGrant with toSybase on the target, and the context is carried over
		/// as well.
		/// </summary>
		public virtual GrantQueryStatement toSybaseGrant()
		{
			GrantQueryStatement syStat = new GrantQueryStatement();
			// Passes this statement's context to the copy, so the copy's ToString assigns it to
			// the shared table object; the converters that skip this leave the copy's context
			// null.
			syStat.ObjectContext = context;
			if (commentObject != null)syStat.CommentClause = commentObject;
			if (grant != null)syStat.Grant = grant;
			if (allPrivileges != null)
				syStat.AllPrivileges = allPrivileges;
			if (grantStatementVector != null)syStat.GrantStatementVector = grantStatementVector;
			if (toStr != null)syStat.To = toStr;
			if (securityAccountVector != null)
			{
				System.Collections.ArrayList securityVect = new System.Collections.ArrayList(10);
				for (int i = 0; i < securityAccountVector.Count; i++)
				{
					System.String tempStr = (string) securityAccountVector[i];
					if (tempStr.StartsWith("["))
						tempStr = tempStr.Substring(1, (tempStr.Length - 1) - (1));
					securityVect.Add(tempStr);
				}
				syStat.SecurityAccountVector = securityVect;
			}
			if (permissionVector != null)syStat.PermissionVector = permissionVector;
			if (columnNamesVector != null)syStat.ColumnNamesVector = columnNamesVector;
			if (onString != null)syStat.On = onString;
			if (tableOrView != null)
			{
				tableOrView.toSybase();
				
				syStat.TableOrView = tableOrView;
			}
			if (withGrantOption != null)syStat.WithGrantOption = withGrantOption;
			syStat.As = null;
			syStat.GroupOrRole = null;
			return syStat;
		}
		
		/// <summary>
		/// Builds a copy like the other converters, but the result has no ON keyword and no target
		/// object, and the table object is neither converted nor shared.
		/// </summary>
		public virtual GrantQueryStatement toTimesTenGrant()
		{
			GrantQueryStatement ttStat = new GrantQueryStatement();
			ttStat.ObjectContext = context;
			if (commentObject != null)ttStat.CommentClause = commentObject;
			if (grant != null)ttStat.Grant = grant;
			if (allPrivileges != null)
				ttStat.AllPrivileges = allPrivileges;
			if (grantStatementVector != null)ttStat.GrantStatementVector = grantStatementVector;
			if (toStr != null)ttStat.To = toStr;
			if (securityAccountVector != null)
			{
				System.Collections.ArrayList securityVect = new System.Collections.ArrayList(10);
				for (int i = 0; i < securityAccountVector.Count; i++)
				{
					System.String tempStr = (string) securityAccountVector[i];
					if (tempStr.StartsWith("["))
						tempStr = tempStr.Substring(1, (tempStr.Length - 1) - (1));
					securityVect.Add(tempStr);
				}
				ttStat.SecurityAccountVector = securityVect;
			}
			if (permissionVector != null)ttStat.PermissionVector = permissionVector;
			if (columnNamesVector != null)ttStat.ColumnNamesVector = columnNamesVector;
			// The new statement's ON text and table are already null, so these assignments keep
			// them null and the rendered text stops before the TO clause's position with no ON
			// part.
			if (onString != null)ttStat.On = null;
			if (tableOrView != null)ttStat.TableOrView = null;
			if (withGrantOption != null)ttStat.WithGrantOption = withGrantOption;
			ttStat.As = null;
			ttStat.GroupOrRole = null;
			return ttStat;
		}
		
		/// <summary>
		/// Each call builds a fresh converted copy and renders it; because the conversion runs on
		/// the shared table object, every call runs that conversion on it again.
		/// </summary>
		public virtual System.String toANSIString()
		{
			return toANSIGrant().ToString();
		}
		
		public virtual System.String toDB2String()
		{
			return toDB2Grant().ToString();
		}
		
		public virtual System.String toInformixString()
		{
			return toInformixGrant().ToString();
		}
		
		public virtual System.String toMSSQLServerString()
		{
			return toMSSQLServerGrant().ToString();
		}
		
		public virtual System.String toMySQLString()
		{
			return toMySQLGrant().ToString();
		}
		
		public virtual System.String toOracleString()
		{
			return toOracleGrant().ToString();
		}
		
		public virtual System.String toPostgreSQLString()
		{
			return toPostgreSQLGrant().ToString();
		}
		
		public virtual System.String toSybaseString()
		{
			return toSybaseGrant().ToString();
		}
		
		public virtual System.String toTimesTenString()
		{
			return toTimesTenGrant().ToString();
		}
		
		
		/// <summary>
		/// Worked example: grant "grant", permissions [select, update], columns [a, b], on "on",
		/// table Sales, to "to", grantees [George] gives "\nGRANT select,update(a, b)\nON Sales\nTO
		/// George".
		/// </summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder grantBuffer = new System.Text.StringBuilder();
			// A newline goes before the GRANT, ON and TO clauses, so each of them starts a new
			// line in the output.
			System.String ind = "\n";
			if (commentObject != null)grantBuffer.Append(commentObject.ToString());
			// The trailing space here and the leading space before allPrivileges produce two
			// spaces, as in "GRANT  ALL PRIVILEGES".
			if (grant != null)grantBuffer.Append(ind + grant.ToUpper() + " ");
			if (allPrivileges != null)
				grantBuffer.Append(" " + allPrivileges.ToUpper());
			// List items are appended through their own ToString and are not uppercased, unlike
			// the keyword fields.
			if (grantStatementVector != null)
			{
				for (int index = 0; index < grantStatementVector.Count; index++)
				{
					if (index != 0)
						grantBuffer.Append(", ");
					grantBuffer.Append(grantStatementVector[index]);
				}
			}
			if (permissionVector != null)
			{
				for (int index = 0; index < permissionVector.Count; index++)
				{
					if (index != 0)
						grantBuffer.Append(",");
					grantBuffer.Append(permissionVector[index]);
					// Case-insensitive check, done by uppercasing both sides; "Insert" and
					// "INSERT" both match, while "select" gets no column list.
					if (permissionVector[index].ToString().ToUpper().Equals("insert".ToUpper()) || permissionVector[index].ToString().ToUpper().Equals("update".ToUpper()) || permissionVector[index].ToString().ToUpper().Equals("delete".ToUpper()) || permissionVector[index].ToString().ToUpper().Equals("references".ToUpper()))
					{
						// With no column list set, a column-taking permission is written bare, for
						// example "update" with no parentheses.
						if (columnNamesVector != null)
						{
							grantBuffer.Append("(");
							for (int j = 0; j < columnNamesVector.Count; j++)
							{
								if (j != 0)grantBuffer.Append(", ");
								grantBuffer.Append(columnNamesVector[j]);
							}
							grantBuffer.Append(")");
						}
					}
				}
			}
			if (onString != null)
				grantBuffer.Append(ind + onString.ToUpper());
			if (tableOrView != null)
			{
				// This assignment changes the table object, which may be shared with the statement
				// it was converted from or into, so rendering one statement changes the context
				// the other's table object will use.
				tableOrView.ObjectContext = context;
				grantBuffer.Append(" " + tableOrView);
			}
			if (toStr != null)
				grantBuffer.Append(ind + toStr.ToUpper() + " ");
			// The separator ", " plus the leading space on each name gives "TO  George,  Mary" for
			// grantees [George, Mary].
			if (securityAccountVector != null)
			{
				for (int k = 0; k < securityAccountVector.Count; k++)
				{
					if (k != 0)
						grantBuffer.Append(", ");
					grantBuffer.Append(" " + securityAccountVector[k]);
				}
			}
			// The optional trailing parts are uppercased, except groupOrRole, which is written as
			// stored.
			if (withGrantOption != null)
				grantBuffer.Append(" " + withGrantOption.ToUpper());
			if (asString != null)
				grantBuffer.Append(" " + asString.ToUpper());
			if (groupOrRole != null)
				grantBuffer.Append(" " + groupOrRole);
			return grantBuffer.ToString();
		}
	}
}

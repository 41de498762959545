/*
 * Rewrites a parsed DECODE call as a CASE expression for each target dialect. Arguments are read
 * as the compared expression at index 0, then search/result pairs, then an optional default when
 * the count is even. Each dialect method converts every argument with that dialect's SelectColumn
 * conversion and stores the text in CaseString. It then clears the inherited name, qualifier and
 * argument list, so ToString returns only the CASE text. Oracle keeps the DECODE call form and
 * TimesTen is refused. SQL Server, Sybase and DB2 indent through the shared static
 * SelectQueryStatement.beautyTabCount, raising and lowering it by equal amounts within one call.
 */
using System;
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.exception;
using com.zenvatix.swissqlapi.sql.statement.select;
using com.zenvatix.swissqlapi.sql.parser;
using com.zenvatix.swissqlapi.util.misc;
using com.zenvatix.swissqlapi.config;

namespace  com.zenvatix.swissqlapi.sql.functions.misc{

public class decode : FunctionCalls
{
	/// <summary>
	/// Holds the finished CASE text. While it is null, ToString prints the call as DECODE through
	/// the base class.
	/// </summary>
	string CaseString;
	TableColumn corrTableColumn;
	string dataType;
	/// <summary>
	/// Set through InArithmeticExpression. Together with dataType, it is handed only to the result
	/// and default arguments in toDB2.
	/// </summary>
	bool inArithmeticExpr = false;
	public override bool InArithmeticExpression
	{
		set
		{
			inArithmeticExpr = value;
		}
	}
	public override string TargetDataType
	{
		set
		{
			dataType = value;
		}
	}
	public decode()
	{
		CaseString = null;
	}

	public override void toOracle(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
		// Oracle has DECODE itself, so no CASE text is kept and ToString falls back to the DECODE
		// call form.
		CaseString = null;		
	}	

	public override void toMSSQLServer(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
		StringBuilder CASETemp = new StringBuilder();
		bool issqlserverspecial = false; 
		ArrayList argpos=new ArrayList() ;
		
		SelectQueryStatement.beautyTabCount += 2;
		CASETemp.Append("\n");
		for(int i=0 ; i < SelectQueryStatement.beautyTabCount; i++)
			CASETemp.Append("\t");
		
		// Scans every argument except the first and the last, results as well as search values. A
		// single-token NULL or '' anywhere in that range switches to the searched form, "WHEN x
		// IS/= v". Its index is recorded in argpos as a string.
		for (int i=1; i < functionArguments.Count-1; i++)
		{
			if (functionArguments[i] is SelectColumn)
			{
				SelectColumn sc = (SelectColumn)functionArguments[i];
				ArrayList columnExpression = sc.ColumnExpression;
				if (columnExpression != null)
				{
					if ((columnExpression.Count == 1) && (columnExpression[0] is String) 
						&& ((String)columnExpression[0]).Trim().ToUpper().Equals("NULL".ToUpper()))
					{
						issqlserverspecial=true;
						argpos.Add(i+"");
					}
					if ((columnExpression.Count == 1) && (columnExpression[0] is String) 
						&& ((String)columnExpression[0]).Trim().ToUpper().Equals("''".ToUpper()))
					{
						issqlserverspecial=true;
						// The empty-string literal is overwritten with NULL in place. A search
						// value then yields "x IS NULL", and a result in this range yields NULL.
						columnExpression[0]="NULL";
						argpos.Add(i+"");
					}
				}
			}
		}
		CASETemp.Append("CASE ");
		// In the simple form the compared expression is written once after CASE. In the searched
		// form it is converted again inside every WHEN.
		if(!issqlserverspecial)
			CASETemp.Append(((SelectColumn)functionArguments[0]).toMSSQLServerSelect(to_sqs,from_sqs).ToString()+ " ");
		
		SelectQueryStatement.beautyTabCount++;
		// An odd count means no default. For example, DECODE(a,1,'x',2,'y') has 5 arguments: i=1
		// writes WHEN 1 THEN 'x', ++i moves to 2, and the loop step moves to 3 for WHEN 2 THEN
		// 'y'.
		if((functionArguments.Count & 0x1) != 0)
		{
			for (int i=1; i < functionArguments.Count; i++)
			{		
				CASETemp.Append("\n");
				for(int j=0 ; j < SelectQueryStatement.beautyTabCount; j++)
					CASETemp.Append("\t");

				CASETemp.Append("WHEN ");
				
				if(issqlserverspecial)
				{
					CASETemp.Append(((SelectColumn)functionArguments[0]).toMSSQLServerSelect(to_sqs,from_sqs).ToString());
					if(argpos.Contains(i+""))
						CASETemp.Append(" IS ");
					else
						CASETemp.Append(" = ");
					
				}
				CASETemp.Append(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs).ToString()+ " ");
				CASETemp.Append("THEN ");	
				// The pre-increment consumes the result, so each pass covers one search/result
				// pair.
				CASETemp.Append(((SelectColumn)functionArguments[++i]).toMSSQLServerSelect(to_sqs,from_sqs).ToString()+ " ");
			}
		}
		else
		{
			int i =1;
			for (; i < functionArguments.Count-1; i++)
			{				
				CASETemp.Append("\n");
				for(int j=0 ; j < SelectQueryStatement.beautyTabCount; j++)
					CASETemp.Append("\t");

				CASETemp.Append("WHEN ");
				if(issqlserverspecial)
				{
					CASETemp.Append(((SelectColumn)functionArguments[0]).toMSSQLServerSelect(to_sqs,from_sqs).ToString());
					if(argpos.Contains(i+""))
						CASETemp.Append(" IS ");
					else
						CASETemp.Append(" = ");
				}
				CASETemp.Append(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs).ToString()+ " ");
				CASETemp.Append("THEN ");	
				CASETemp.Append(((SelectColumn)functionArguments[++i]).toMSSQLServerSelect(to_sqs,from_sqs).ToString()+ " ");
			}
			CASETemp.Append("\n");
			for(int j=0 ; j < SelectQueryStatement.beautyTabCount; j++)
				CASETemp.Append("\t");

			CASETemp.Append("ELSE ");
			CASETemp.Append(((SelectColumn)functionArguments[i]).toMSSQLServerSelect(to_sqs,from_sqs).ToString()+ " ");
		}
		
		SelectQueryStatement.beautyTabCount--;
		CASETemp.Append("\n");
		for(int i=0 ; i < SelectQueryStatement.beautyTabCount; i++)
			CASETemp.Append("\t");

		CASETemp.Append("END");
		SelectQueryStatement.beautyTabCount -= 2;
		CaseString = CASETemp.ToString();
		// The arguments are dropped after conversion, so ToString afterwards relies only on
		// CaseString.
		functionName = null;
		argumentQualifier = null;
		functionArguments =null;
	}// toMSSQLServer

	public override void toSybase(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
		StringBuilder CASETemp = new StringBuilder();
		
		SelectQueryStatement.beautyTabCount += 2;
		CASETemp.Append("\n");
		for(int i=0 ; i < SelectQueryStatement.beautyTabCount; i++)
			CASETemp.Append("\t");


		CASETemp.Append("CASE ");
		
		// With caseWithEqualForDecode set, or a NULL search value, each WHEN is written as "x = v"
		// or "x IS NULL" (searched form) instead of putting x once after CASE.
		bool searched = SwisSQLOptions.caseWithEqualForDecode || hasNullSearch();
		if(!searched)
		{
			// With a context set, every argument gets it as ObjectContext before conversion, and
			// its text passes through context.getEquivalent. The same pattern repeats for each
			// argument below.
			if (context != null)
			{
				((SelectColumn)functionArguments[0]).ObjectContext=context;
				CASETemp.Append(context.getEquivalent(((SelectColumn)functionArguments[0]).toSybaseSelect(to_sqs,from_sqs).ToString())+ " ");
			}
			else
				CASETemp.Append(((SelectColumn)functionArguments[0]).toSybaseSelect(to_sqs,from_sqs).ToString()+ " ");
		}

		SelectQueryStatement.beautyTabCount++;
		if((functionArguments.Count & 0x1) != 0)
		{
			for (int i=1; i < functionArguments.Count; i++)
			{
				CASETemp.Append("\n");
				for(int j=0 ; j < SelectQueryStatement.beautyTabCount; j++)
					CASETemp.Append("\t");
				CASETemp.Append("WHEN ");

				if(searched)
				{
					if (context != null)
					{
						((SelectColumn)functionArguments[0]).ObjectContext=context;
						// isNullSearch only recognizes the NULL literal. Unlike the SQL Server and
						// DB2 paths, '' is neither detected nor rewritten here.
						CASETemp.Append(context.getEquivalent(((SelectColumn)functionArguments[0]).toSybaseSelect(to_sqs,from_sqs).ToString())+ (isNullSearch(i) ? " IS " : " = "));
					}
					else
						CASETemp.Append(((SelectColumn)functionArguments[0]).toSybaseSelect(to_sqs,from_sqs).ToString()+ (isNullSearch(i) ? " IS " : " = "));
				}
				
				
				if (context != null)
				{
					((SelectColumn)functionArguments[i]).ObjectContext=context;
					CASETemp.Append(context.getEquivalent(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs).ToString())+ " ");
				}
				else
					CASETemp.Append(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs).ToString()+ " ");
				CASETemp.Append("THEN ");	
				if (context != null)
				{
					// Same step as the ++i in the branch without a context: the result argument is
					// consumed inside this pass.
					i += 1;
					((SelectColumn)functionArguments[i]).ObjectContext=context;
					CASETemp.Append(context.getEquivalent(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs).ToString())+ " ");
				}
				else
				CASETemp.Append(((SelectColumn)functionArguments[++i]).toSybaseSelect(to_sqs,from_sqs).ToString()+ " ");
			}
		}
		else
		{
			int i =1;
			for (; i < functionArguments.Count-1; i++)
			{
				CASETemp.Append("\n");
				for(int j=0 ; j < SelectQueryStatement.beautyTabCount; j++)
					CASETemp.Append("\t");
				CASETemp.Append("WHEN ");

				if(searched)
				{	
					if (context != null)
					{
						((SelectColumn)functionArguments[0]).ObjectContext=context;
						CASETemp.Append(context.getEquivalent(((SelectColumn)functionArguments[0]).toSybaseSelect(to_sqs,from_sqs).ToString())+ (isNullSearch(i) ? " IS " : " = "));
					}
					else
						CASETemp.Append(((SelectColumn)functionArguments[0]).toSybaseSelect(to_sqs,from_sqs).ToString()+ (isNullSearch(i) ? " IS " : " = "));
				}

				
				if (context != null)
				{
					((SelectColumn)functionArguments[i]).ObjectContext=context;
					CASETemp.Append(context.getEquivalent(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs).ToString())+ " ");
				}
				else
					CASETemp.Append(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs).ToString()+ " ");
				CASETemp.Append("THEN ");
				
				if (context != null)
				{ 
					i += 1;
					((SelectColumn)functionArguments[i]).ObjectContext=context;
					CASETemp.Append(context.getEquivalent(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs).ToString())+ " ");
				}
				else
					CASETemp.Append(((SelectColumn)functionArguments[++i]).toSybaseSelect(to_sqs,from_sqs).ToString()+ " ");
			}
			CASETemp.Append("\n");
			for(int j=0 ; j < SelectQueryStatement.beautyTabCount; j++)
				CASETemp.Append("\t");
			CASETemp.Append("ELSE ");
			if (context != null)
			{ 
				((SelectColumn)functionArguments[i]).ObjectContext=context;
				CASETemp.Append(context.getEquivalent(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs).ToString())+ " ");
			}
			else
				CASETemp.Append(((SelectColumn)functionArguments[i]).toSybaseSelect(to_sqs,from_sqs).ToString()+ " ");
		}
		SelectQueryStatement.beautyTabCount--;
		CASETemp.Append("\n");
		for(int i=0 ; i < SelectQueryStatement.beautyTabCount; i++)
			CASETemp.Append("\t");
		CASETemp.Append("END");
		SelectQueryStatement.beautyTabCount -= 2;
		CaseString = CASETemp.ToString();
		functionName = null;
		argumentQualifier = null;
		functionArguments =null;
	}

	public override void toDB2(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
		StringBuilder CASETemp = new StringBuilder();
		string variableDataType =null;
		bool issqlserverspecial = false;
		ArrayList argpos = new ArrayList();
		
		//For Case Formatting
		SelectQueryStatement.beautyTabCount += 2;
		CASETemp.Append("\n");
		for(int i=0 ; i < SelectQueryStatement.beautyTabCount; i++)
			CASETemp.Append("\t");

		//To support CASE WHEN City IS NULL THEN ''
		for (int i=0; i < functionArguments.Count; i++)
		{	
			// Marks every argument whose text is NULL, including the compared expression and the
			// default, with InsideDecodeFunction before any conversion runs.
			string argStr = functionArguments[i].ToString();
			if(argStr.Trim().ToUpper().Equals("NULL".ToUpper()))
				((SelectColumn)functionArguments[i]).InsideDecodeFunction=true;
		}
		for (int i=1; i < functionArguments.Count-1; i++)
		{
			if (functionArguments[i] is SelectColumn)
			{
				SelectColumn sc = (SelectColumn)functionArguments[i];
				ArrayList columnExpression = sc.ColumnExpression;
				if (columnExpression != null)
				{
					if ((columnExpression.Count == 1) && (columnExpression[0] is String) 
						&& ((String)columnExpression[0]).Trim().ToUpper().Equals("NULL".ToUpper()))
					{
						issqlserverspecial=true;
						argpos.Add(i+"");
					}
					if ((columnExpression.Count == 1) && (columnExpression[0] is String) 
						&& ((String)columnExpression[0]).Trim().ToUpper().Equals("''".ToUpper()))
					{
						issqlserverspecial=true;
						// Same rewrite as in SQL Server, but the replacement text carries a
						// leading space.
						columnExpression[0]=" NULL";
						argpos.Add(i+"");
					}
				}
			}
		}
			CASETemp.Append("CASE ");
		if(!issqlserverspecial)
		{
			// The compared expression's declared type is looked up by exact key in
			// SwisSQLAPI.variableDatatypeMapping. In the searched form this is skipped, and
			// variableDataType stays null for every comparison.
			string caseExpr = ((SelectColumn)functionArguments[0]).toDB2Select(to_sqs,from_sqs).ToString();
			if(SwisSQLAPI.variableDatatypeMapping!=null)
			variableDataType = CastingUtil.getDataType((string)SwisSQLAPI.variableDatatypeMapping[caseExpr]);
			CASETemp.Append(caseExpr + " ");
		}
		
		//For Case Formatting
		SelectQueryStatement.beautyTabCount++;

		if((functionArguments.Count & 0x1) != 0)
		{
			for (int i=1; i < functionArguments.Count; i++)
			{
				//For Case Formatting
				CASETemp.Append("\n");
				for(int j=0 ; j < SelectQueryStatement.beautyTabCount; j++)
					CASETemp.Append("\t");

				CASETemp.Append("WHEN ");
				if(issqlserverspecial)
				{
					CASETemp.Append(((SelectColumn)functionArguments[0]).toDB2Select(to_sqs,from_sqs).ToString());
					if(argpos.Contains(i+""))
						CASETemp.Append(" IS ");
					else
						CASETemp.Append(" = ");
				}
				// Each search value's type is looked up case-insensitively. That type and the
				// compared expression's type go to CastingUtil.getDB2DataTypeCastedString together
				// with the value's text.
				string variableNoQuo = ((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs).ToString();
				string caseDataType1 =null;
				if(SwisSQLAPI.variableDatatypeMapping!=null)
				caseDataType1 = CastingUtil.getDataType((string)CastingUtil.getValueIgnoreCase(SwisSQLAPI.variableDatatypeMapping,variableNoQuo));
				CASETemp.Append(CastingUtil.getDB2DataTypeCastedString(caseDataType1,variableDataType,variableNoQuo) + " ");
				CASETemp.Append("THEN ");
				((SelectColumn)functionArguments[++i]).InArithmeticExpression = inArithmeticExpr;
				((SelectColumn)functionArguments[i]).TargetDataType = dataType;
				// Before conversion, the result receives this call's arithmetic flag and target
				// type from the setters above, so they apply when it is converted.
				variableNoQuo = ((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs).ToString();
				CASETemp.Append(variableNoQuo + " ");
			} 
		}
		else
		{
			int i =1;
			//For Case Formatting
			for (; i < functionArguments.Count -1; i++)
			{
				CASETemp.Append("\n");
				for(int j=0 ; j < SelectQueryStatement.beautyTabCount; j++)
					CASETemp.Append("\t");

				CASETemp.Append("WHEN ");
				if(issqlserverspecial)
				{
					// Unlike the branch without a default, the compared expression here also goes
					// through the type lookup and casting helper before IS or =.
					string variableNoQuo = ((SelectColumn)functionArguments[0]).toDB2Select(to_sqs,from_sqs).ToString();
					string caseDataType1 =null;
					if(SwisSQLAPI.variableDatatypeMapping!=null)
						caseDataType1 = CastingUtil.getDataType((string)CastingUtil.getValueIgnoreCase(SwisSQLAPI.variableDatatypeMapping,variableNoQuo));
					CASETemp.Append(CastingUtil.getDB2DataTypeCastedString(caseDataType1,variableDataType,variableNoQuo) + " ");
					if(argpos.Contains(i+""))
						CASETemp.Append(" IS ");
					else
						CASETemp.Append(" = ");
				}
				string variableNoQuo1 = ((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs).ToString();
				string caseDataType =null;
				if(SwisSQLAPI.variableDatatypeMapping!=null)
					caseDataType = CastingUtil.getDataType((string)CastingUtil.getValueIgnoreCase(SwisSQLAPI.variableDatatypeMapping,variableNoQuo1));
				CASETemp.Append(CastingUtil.getDB2DataTypeCastedString(caseDataType,variableDataType,variableNoQuo1) + " ");
				CASETemp.Append("THEN ");
				((SelectColumn)functionArguments[++i]).InArithmeticExpression = inArithmeticExpr;
				((SelectColumn)functionArguments[i]).TargetDataType = dataType;
				variableNoQuo1 = ((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs).ToString();
				CASETemp.Append(variableNoQuo1 + " ");
			}
			CASETemp.Append("\n");
			//For Case Formatting
			for(int j=0 ; j < SelectQueryStatement.beautyTabCount; j++)
				CASETemp.Append("\t");
			CASETemp.Append("ELSE ");
			((SelectColumn)functionArguments[i]).InArithmeticExpression = inArithmeticExpr;
			((SelectColumn)functionArguments[i]).TargetDataType = dataType;
			// The default receives the same arithmetic flag and target type as the results before
			// it is converted.
			string variableNoQuo2 = ((SelectColumn)functionArguments[i]).toDB2Select(to_sqs,from_sqs).ToString();
			CASETemp.Append(variableNoQuo2 + " ");
		}
		
		//For Case Format
		SelectQueryStatement.beautyTabCount--;
		CASETemp.Append("\n");
		for(int i=0 ; i < SelectQueryStatement.beautyTabCount; i++)
			CASETemp.Append("\t");
		CASETemp.Append("END");
		SelectQueryStatement.beautyTabCount -= 2;


		CaseString = CASETemp.ToString();
		functionName = null;
		argumentQualifier = null;
		functionArguments = null;
	}

	public override void toPostgreSQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
		StringBuilder CASETemp = new StringBuilder();
		// PostgreSQL and MySQL use the simple form with no indentation; a NULL search value
		// takes the searched form, with "x IS NULL" for it and "x = v" for the others.
		String expr = ((SelectColumn)functionArguments[0]).toPostgreSQLSelect(to_sqs,from_sqs).ToString();
		bool searched = hasNullSearch();
		CASETemp.Append("CASE ");
		if (!searched)
			CASETemp.Append(expr + " ");
		if((functionArguments.Count & 0x1) != 0)
		{
			for (int i=1; i < functionArguments.Count; i++)
			{	
				CASETemp.Append("WHEN ");
				// expr was converted once at the top and is reused in each WHEN, unlike the SQL
				// Server and DB2 paths, which convert it again per WHEN.
				if (searched)
					CASETemp.Append(expr + (isNullSearch(i) ? " IS " : " = "));
				CASETemp.Append(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs).ToString()+ " ");
				CASETemp.Append("THEN ");	
				CASETemp.Append(((SelectColumn)functionArguments[++i]).toPostgreSQLSelect(to_sqs,from_sqs).ToString()+ " ");
			}
		}
		else
		{	
			int i =1;
			for (; i < functionArguments.Count-1; i++)
			{
				CASETemp.Append("WHEN ");
				if (searched)
					CASETemp.Append(expr + (isNullSearch(i) ? " IS " : " = "));

				CASETemp.Append(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs).ToString()+ " ");
				CASETemp.Append("THEN ");
				CASETemp.Append(((SelectColumn)functionArguments[++i]).toPostgreSQLSelect(to_sqs,from_sqs).ToString()+ " ");

			}
			CASETemp.Append("ELSE ");
			CASETemp.Append(((SelectColumn)functionArguments[i]).toPostgreSQLSelect(to_sqs,from_sqs).ToString()+ " ");
		}
		
		CASETemp.Append("END");
		CaseString = CASETemp.ToString();
		functionName = null;
		argumentQualifier = null;
		functionArguments =null;
	}

	public override void toMySQL(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
		StringBuilder CASETemp = new StringBuilder();

		// Same structure as toPostgreSQL, only through the MySQL conversion of each argument.
		String expr = ((SelectColumn)functionArguments[0]).toMySQLSelect(to_sqs,from_sqs).ToString();
		bool searched = hasNullSearch();
		CASETemp.Append("CASE ");
		
		if (!searched)
			CASETemp.Append(expr + " ");

		if((functionArguments.Count & 0x1) != 0)
		{
			for (int i=1; i < functionArguments.Count; i++)
			{	
				CASETemp.Append("WHEN ");
				if (searched)
					CASETemp.Append(expr + (isNullSearch(i) ? " IS " : " = "));
				CASETemp.Append(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,from_sqs).ToString()+ " ");
				CASETemp.Append("THEN ");	
				CASETemp.Append(((SelectColumn)functionArguments[++i]).toMySQLSelect(to_sqs,from_sqs).ToString()+ " ");
			}
		}
		else
		{	
			int i =1;
			for (; i < functionArguments.Count-1; i++)
			{
				CASETemp.Append("WHEN ");
				if (searched)
					CASETemp.Append(expr + (isNullSearch(i) ? " IS " : " = "));
				CASETemp.Append(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,from_sqs).ToString()+ " ");
				CASETemp.Append("THEN ");
				CASETemp.Append(((SelectColumn)functionArguments[++i]).toMySQLSelect(to_sqs,from_sqs).ToString()+ " ");

			}
			CASETemp.Append("ELSE ");
			CASETemp.Append(((SelectColumn)functionArguments[i]).toMySQLSelect(to_sqs,from_sqs).ToString()+ " ");
		}
		
		CASETemp.Append("END");
		CaseString = CASETemp.ToString();
		functionName = null;
		argumentQualifier = null;
		functionArguments =null;
	}

	public override void toTimesTen(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
		// Throws rather than producing output, so callers converting to TimesTen get a
		// ConvertException for any DECODE.
		throw new ConvertException("\nDECODE() function is not supported in TimesTen 5.1.21\n");
	}

	/// <summary>
	/// True when the search value at i is the NULL literal. A simple CASE compares with "=",
	/// which never matches NULL, so such a search value needs "x IS NULL".
	/// </summary>
	private bool isNullSearch(int i)
	{
		// Casts the argument at i to SelectColumn. Only a single-token expression reading NULL in
		// any letter case counts; '' does not.
		ArrayList columnExpression = ((SelectColumn)functionArguments[i]).ColumnExpression;
		return columnExpression != null && columnExpression.Count == 1 && columnExpression[0] is String
			&& ((String)columnExpression[0]).Trim().ToUpper().Equals("NULL".ToUpper());
	}

	private bool hasNullSearch()
	{
		// Steps over search positions only and never reaches the default. For Count 5 it checks 1
		// and 3; for Count 4 it checks only 1, because i<3 stops there.
		for (int i = 1; i < functionArguments.Count - 1; i += 2)
			if (isNullSearch(i))
				return true;
		return false;
	}

	public override string ToString()
	{
		if (CaseString != null)
			return CaseString;
		else
		{
			// Sets the name back to DECODE before the base class renders the call. This path is
			// taken only while no CASE text exists.
			functionName.setColumnName("DECODE");
			return base.ToString();
		}
	}
}
}

/*
 * Holds a compute-by clause of a select as two keyword strings, a list of function calls and a
 * list of table columns, and produces a converted copy for each target database. Most conversion
 * methods build a fresh ComputeByStatement, copy the keywords as they are, and rebuild each list
 * by passing its elements to a conversion on FunctionCalls or TableColumn, handing the target and
 * source queries through unchanged. ToString prints the keywords in upper case with the lists
 * between them. It indents continuation lines with the static SelectQueryStatement.beautyTabCount,
 * which it shares with the rest of the select printing.
 */
using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.functions;

namespace com.zenvatix.swissqlapi.sql.statement.select
{

    public class ComputeByStatement
    {
	/// <summary>
	/// Keyword text for the compute part; it is stored as given and upper-cased only when printed.
	/// </summary>
	private string compute;
	private string byString;

	/// <summary>
	/// Expected to hold FunctionCalls: ToString casts every element to that type, so any other
	/// element throws InvalidCastException there, while the conversion methods skip such elements
	/// instead.
	/// </summary>
	private ArrayList functionNameVector;
	/// <summary>
	/// Expected to hold TableColumn items, with the same cast in ToString and the same skipping in
	/// the conversion methods.
	/// </summary>
	private ArrayList tableNameVector;

	/// <summary>
	/// Write-only; the value is read only by this class's own conversion and printing methods.
	/// </summary>
	public virtual string Compute
	{
	    set
	    {
		compute = value;
	    }
	}

	public virtual ArrayList FunctionNameVector
	{
	    get
	    {
                return this.functionNameVector;
	    }
	    set
	    {
		functionNameVector = value;
	    }
	}

	public virtual string By
	{
	    set
	    {
		byString = value;
	    }
	}

	public virtual ArrayList TableNameVector
	{
	    get
	    {
                return this.tableNameVector;
	    }
	    set
	    {
		tableNameVector = value;
	    }
	}

	/*Methods below*/
		
	public ComputeByStatement()
	{
	}

	/// <summary>
	/// Returns a converted copy and leaves this object unchanged. Compute is copied even when null,
	/// By only when set. Each list is rebuilt into a new ArrayList, so the copy never shares a list
	/// with the source. A null list stays null in the copy, while an empty list becomes a new empty
	/// list.
	/// </summary>
	public virtual ComputeByStatement toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
	    ComputeByStatement cbs = new ComputeByStatement();

	    cbs.Compute = compute;

	    if (byString != null)
	    {
		cbs.By = byString;
	    }
	    if (functionNameVector != null)
	    {	 
		// Capacity 10 is only the starting size; the list grows as items are added.
		ArrayList ans = new ArrayList(10);

	      	for (int i = 0; i < functionNameVector.Count; i++)
		{
		    // Elements that are not FunctionCalls are left out, so the converted list can be
		    // shorter than the source: three source items of which one is not a FunctionCalls
		    // yield two converted calls.
		    if (functionNameVector[i] is com.zenvatix.swissqlapi.sql.functions.FunctionCalls)
		    {
			com.zenvatix.swissqlapi.sql.functions.FunctionCalls fc = (com.zenvatix.swissqlapi.sql.functions.FunctionCalls)functionNameVector[i];
			ans.Add(fc.toANSISelect(to_sqs,from_sqs));
		    }
		}
		cbs.FunctionNameVector = ans;
	    }
	    if (tableNameVector != null)
	    {
		ArrayList ans = new ArrayList(10);

		for (int i = 0; i < tableNameVector.Count; i++)
		{
		    // Non-TableColumn elements are dropped the same way.
		    if (tableNameVector[i] is TableColumn)
		    {
			TableColumn tc = (TableColumn)tableNameVector[i];
			ans.Add(tc.toANSISelect(to_sqs,from_sqs));
		    }
		}
		cbs.TableNameVector = ans;
	    }
	    return cbs;
	}

	/// <summary>
	/// Same copy-and-rebuild steps as the ANSI version, with each element passed to its DB2
	/// conversion.
	/// </summary>
	public virtual ComputeByStatement toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
	    ComputeByStatement cbs = new ComputeByStatement();

	    cbs.Compute = compute;

	    if (byString != null)
	    {
		cbs.By = byString;
	    }
	    if (functionNameVector != null)
	    {	 
		ArrayList ans = new ArrayList(10);

	      	for (int i = 0; i < functionNameVector.Count; i++)
		{
		    if (functionNameVector[i] is com.zenvatix.swissqlapi.sql.functions.FunctionCalls)
		    {
			com.zenvatix.swissqlapi.sql.functions.FunctionCalls fc = (com.zenvatix.swissqlapi.sql.functions.FunctionCalls)functionNameVector[i];
			ans.Add(fc.toDB2Select(to_sqs,from_sqs));
		    }
		}
		cbs.FunctionNameVector = ans;
	    }
	    if (tableNameVector != null)
	    {
		ArrayList ans = new ArrayList(10);

		for (int i = 0; i < tableNameVector.Count; i++)
		{
		    if (tableNameVector[i] is TableColumn)
		    {
			TableColumn tc = (TableColumn)tableNameVector[i];
			ans.Add(tc.toDB2Select(to_sqs,from_sqs));
		    }
		}
		cbs.TableNameVector = ans;
	    }
	    return cbs;
	}

	/// <summary>
	/// Same steps, with Informix conversions of each element.
	/// </summary>
	public virtual ComputeByStatement toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
	    ComputeByStatement cbs = new ComputeByStatement();

	    cbs.Compute = compute;

	    if (byString != null)
	    {
		cbs.By = byString;
	    }
	    if (functionNameVector != null)
	    {	 
		ArrayList ans = new ArrayList(10);

	      	for (int i = 0; i < functionNameVector.Count; i++)
		{
		    if (functionNameVector[i] is com.zenvatix.swissqlapi.sql.functions.FunctionCalls)
		    {
			com.zenvatix.swissqlapi.sql.functions.FunctionCalls fc = (com.zenvatix.swissqlapi.sql.functions.FunctionCalls)functionNameVector[i];
			ans.Add(fc.toInformixSelect(to_sqs,from_sqs));
		    }
		}
		cbs.FunctionNameVector = ans;
	    }
	    if (tableNameVector != null)
	    {
		ArrayList ans = new ArrayList(10);

		for (int i = 0; i < tableNameVector.Count; i++)
		{
		    if (tableNameVector[i] is TableColumn)
		    {
			TableColumn tc = (TableColumn)tableNameVector[i];
			ans.Add(tc.toInformixSelect(to_sqs,from_sqs));
		    }
		}
		cbs.TableNameVector = ans;
	    }
	    return cbs;
	}

	/// <summary>
	/// Same steps, with SQL Server conversions of each element.
	/// </summary>
	public virtual ComputeByStatement toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
	    ComputeByStatement cbs = new ComputeByStatement();

	    cbs.Compute = compute;

	    if (byString != null)
	    {
		cbs.By = byString;
	    }
	    if (functionNameVector != null)
	    {	 
		ArrayList ans = new ArrayList(10);

	      	for (int i = 0; i < functionNameVector.Count; i++)
		{
		    if (functionNameVector[i] is com.zenvatix.swissqlapi.sql.functions.FunctionCalls)
		    {
			com.zenvatix.swissqlapi.sql.functions.FunctionCalls fc = (com.zenvatix.swissqlapi.sql.functions.FunctionCalls)functionNameVector[i];
			ans.Add(fc.toMSSQLServerSelect(to_sqs,from_sqs));
		    }
		}
		cbs.FunctionNameVector = ans;
	    }
	    if (tableNameVector != null)
	    {
		ArrayList ans = new ArrayList(10);

		for (int i = 0; i < tableNameVector.Count; i++)
		{
		    if (tableNameVector[i] is TableColumn)
		    {
			TableColumn tc = (TableColumn)tableNameVector[i];
			ans.Add(tc.toMSSQLServerSelect(to_sqs,from_sqs));
		    }
		}
		cbs.TableNameVector = ans;
	    }
	    return cbs;
	}

	public virtual ComputeByStatement toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
	    ComputeByStatement cbs = new ComputeByStatement();

	    cbs.Compute = compute;

	    if (byString != null)
	    {
		cbs.By = byString;
	    }
	    if (functionNameVector != null)
	    {	 
		ArrayList ans = new ArrayList(10);

	      	for (int i = 0; i < functionNameVector.Count; i++)
		{
		    if (functionNameVector[i] is com.zenvatix.swissqlapi.sql.functions.FunctionCalls)
		    {
			com.zenvatix.swissqlapi.sql.functions.FunctionCalls fc = (com.zenvatix.swissqlapi.sql.functions.FunctionCalls)functionNameVector[i];
			ans.Add(fc.toMySQLSelect(to_sqs,from_sqs));
		    }
		}
		cbs.FunctionNameVector = ans;
	    }
	    if (tableNameVector != null)
	    {
		ArrayList ans = new ArrayList(10);

		for (int i = 0; i < tableNameVector.Count; i++)
		{
		    if (tableNameVector[i] is TableColumn)
		    {
			TableColumn tc = (TableColumn)tableNameVector[i];
			ans.Add(tc.toMySQLSelect(to_sqs,from_sqs));
		    }
		}
		cbs.TableNameVector = ans;
	    }
	    return cbs;
	}

	public virtual ComputeByStatement toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
	    ComputeByStatement cbs = new ComputeByStatement();

	    cbs.Compute = compute;

	    if (byString != null)
	    {
		cbs.By = byString;
	    }
	    if (functionNameVector != null)
	    {	 
		ArrayList ans = new ArrayList(10);

	      	for (int i = 0; i < functionNameVector.Count; i++)
		{
		    if (functionNameVector[i] is com.zenvatix.swissqlapi.sql.functions.FunctionCalls)
		    {
			com.zenvatix.swissqlapi.sql.functions.FunctionCalls fc = (com.zenvatix.swissqlapi.sql.functions.FunctionCalls)functionNameVector[i];
			ans.Add(fc.toOracleSelect(to_sqs,from_sqs));
		    }
		}
		cbs.FunctionNameVector = ans;
	    }
	    if (tableNameVector != null)
	    {
		ArrayList ans = new ArrayList(10);

		for (int i = 0; i < tableNameVector.Count; i++)
		{
		    if (tableNameVector[i] is TableColumn)
		    {
			TableColumn tc = (TableColumn)tableNameVector[i];
			ans.Add(tc.toOracleSelect(to_sqs,from_sqs));
		    }
		}
		cbs.TableNameVector = ans;
	    }
	    return cbs;
	}

	public virtual ComputeByStatement toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
	    ComputeByStatement cbs = new ComputeByStatement();

	    cbs.Compute = compute;

	    if (byString != null)
	    {
		cbs.By = byString;
	    }
	    if (functionNameVector != null)
	    {	 
		ArrayList ans = new ArrayList(10);

	      	for (int i = 0; i < functionNameVector.Count; i++)
		{
		    if (functionNameVector[i] is com.zenvatix.swissqlapi.sql.functions.FunctionCalls)
		    {
			com.zenvatix.swissqlapi.sql.functions.FunctionCalls fc = (com.zenvatix.swissqlapi.sql.functions.FunctionCalls)functionNameVector[i];
			ans.Add(fc.toPostgreSQLSelect(to_sqs,from_sqs));
		    }
		}
		cbs.FunctionNameVector = ans;
	    }
	    if (tableNameVector != null)
	    {
		ArrayList ans = new ArrayList(10);

		for (int i = 0; i < tableNameVector.Count; i++)
		{
		    if (tableNameVector[i] is TableColumn)
		    {
			TableColumn tc = (TableColumn)tableNameVector[i];
			ans.Add(tc.toPostgreSQLSelect(to_sqs,from_sqs));
		    }
		}
		cbs.TableNameVector = ans;
	    }
	    return cbs;
	}

    	public virtual ComputeByStatement toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
	    ComputeByStatement cbs = new ComputeByStatement();

	    cbs.Compute = compute;

	    if (byString != null)
	    {
		cbs.By = byString;
	    }
	    if (functionNameVector != null)
	    {	 
		ArrayList ans = new ArrayList(10);

	      	for (int i = 0; i < functionNameVector.Count; i++)
		{
		    if (functionNameVector[i] is com.zenvatix.swissqlapi.sql.functions.FunctionCalls)
		    {
			com.zenvatix.swissqlapi.sql.functions.FunctionCalls fc = (com.zenvatix.swissqlapi.sql.functions.FunctionCalls)functionNameVector[i];
			ans.Add(fc.toPostgreSQLSelect(to_sqs,from_sqs));
		    }
		}
		cbs.FunctionNameVector = ans;
	    }
	    if (tableNameVector != null)
	    {
		ArrayList ans = new ArrayList(10);

		for (int i = 0; i < tableNameVector.Count; i++)
		{
		    if (tableNameVector[i] is TableColumn)
		    {
			TableColumn tc = (TableColumn)tableNameVector[i];
			ans.Add(tc.toPostgreSQLSelect(to_sqs,from_sqs));
		    }
		}
		cbs.TableNameVector = ans;
	    }
	    return cbs;
	}

	public virtual ComputeByStatement toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
	{
	    ComputeByStatement cbs = new ComputeByStatement();

	    cbs.Compute = compute;
	    return cbs;
	}

   	/// <summary>
   	/// Output order is compute keyword, function list, by keyword, column list, and null parts are
   	/// left out. For example, compute "compute", calls printing as sum(a) and max(b), by "by" and
   	/// column c, entered with beautyTabCount 0, give "COMPUTE sum(a)," then a new line with one tab
   	/// and "max(b) BY c".
   	/// </summary>
   	public override string ToString()
	{
	    StringBuilder cbs = new StringBuilder();
	    
	    if (compute != null)
	    {
		cbs.Append(compute.ToUpper());
	    }

	    if (functionNameVector != null)
	    {
		// The counter is raised for the list and lowered after it so that continuation lines get
		// the deeper indent. Because the counter is static and shared, the increment and decrement
		// must stay paired.
		SelectQueryStatement.beautyTabCount++;
	    	for (int i = 0; i < functionNameVector.Count; i++)
		{
		    if (i == 0)
		    {
		        // The first item follows the keyword on the same line after one space; every later
		        // item starts a new line after a comma.
		        cbs.Append(" " + ((com.zenvatix.swissqlapi.sql.functions.FunctionCalls)functionNameVector[i]).ToString());
		    }
		    else
		    {
		    	cbs.Append(",");
			cbs.Append("\n");
			// One tab per indent level for function lines.
			for (int j = 0; j < SelectQueryStatement.beautyTabCount; j++)
			    cbs.Append("\t");
		        cbs.Append(((com.zenvatix.swissqlapi.sql.functions.FunctionCalls)functionNameVector[i]).ToString());
		    }
		}
		SelectQueryStatement.beautyTabCount--;
	    }
	    

	    if (byString != null)
	    {
		// The by keyword is printed only when set, even if a column list is present.
		cbs.Append(" " + byString.ToUpper());
	    }

	    if (tableNameVector != null)
	    {
		SelectQueryStatement.beautyTabCount++;
	    	for (int i = 0; i < tableNameVector.Count; i++)
		{
		    if (i == 0)
		    {
		        cbs.Append(" " + ((TableColumn)tableNameVector[i]).ToString());
		    }
		    else
		    {
	                cbs.Append(",");
			cbs.Append("\n");
			// Column lines get two tabs per level, twice the indent of function lines: with the
			// counter at 2 inside the loop, a continuation column line starts with four tabs.
			for (int j = 0; j < SelectQueryStatement.beautyTabCount; j++)
			    cbs.Append("\t\t");
		        cbs.Append(((TableColumn)tableNameVector[i]).ToString());
		    }
	        }
		SelectQueryStatement.beautyTabCount--;
	    }
	    return cbs.ToString();
	}
    }
}

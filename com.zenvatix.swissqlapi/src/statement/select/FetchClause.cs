/*
 * Stores a fetch-first row limit as a clause keyword, a count or a count variable, and a row-only
 * keyword, and turns it into each target's way of limiting rows. The DB2 conversion returns a copy
 * of the clause. The other conversions write the limit into the target query as a TOP or FIRST row
 * specifier with a row count, as a LIMIT clause, or as a ROWNUM condition in the WHERE, and return
 * null. Those conversions throw ConvertException when a row limit is already there, and a missing
 * count defaults to 1.
 */
using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.exception;

namespace com.zenvatix.swissqlapi.sql.statement.select
{

    public class FetchClause
    {
	public string FetchFirstClause;
	public string FetchCount;
	public string RowOnlyClause;
	/// <summary>
	/// Set in place of FetchCount when the count is a variable. ToString prefers it, but only the
	/// DB2 conversion carries it over.
	/// </summary>
	private string fetchCountVariable;

	public virtual string FetchCountVariable
	{
	    get
	    {
                return this.fetchCountVariable;
	    }
	    set
	    {
		fetchCountVariable = value;
	    }
	}

	/*Methods below*/

	public FetchClause()
	{
	}

	public virtual void setFetchFirstClause(string s_ffc)
	{
	    FetchFirstClause = s_ffc;
	}

	public virtual void setFetchCount(string s_fc)
	{
	    FetchCount = s_fc;
	}
	
	public virtual void setRowOnlyClause(string s_roc)
	{
	    RowOnlyClause = s_roc;
	}

	public virtual string getFetchFirstClause()
	{
	    return FetchFirstClause;
	}
	
	public virtual string getFetchCount()
	{
	    return FetchCount;
	}

	public virtual string getRowOnlyClause()
	{
	    return RowOnlyClause;
	}

	public virtual FetchClause toDB2Select(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    FetchClause fc = new FetchClause();
	    fc.setFetchFirstClause(FetchFirstClause);
	    fc.setFetchCount(FetchCount);
	    fc.FetchCountVariable = fetchCountVariable;
	    fc.setRowOnlyClause(RowOnlyClause);

	    return fc;
	}

	public virtual FetchClause toMSSQLServerSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    // Only one row specifier can exist, so one that is already set, such as TOP, stops the
	    // conversion.
	    if (to_sqs.SelectStatement.SelectRowSpecifier != null)		
	    {
		throw new ConvertException();	
	    }

	    to_sqs.SelectStatement.SelectRowSpecifier = "TOP";
	    // The default is written into this object's own field, so FetchCount reads "1" here after
	    // the call.
	    if (FetchCount == null)
		FetchCount = "1";
	    // int.Parse throws FormatException on a non-numeric count; a count of "10" gives TOP with
	    // a row count of 10.
	    to_sqs.SelectStatement.SelectRowCount = (int)int.Parse(FetchCount);
	    // Null signals that the limit now lives in the target select and not in a fetch clause.
	    return null;
	}

	public virtual FetchClause toSybaseSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    if (to_sqs.SelectStatement.SelectRowSpecifier != null)	
	    {
		throw new ConvertException();	
	    }

	    to_sqs.SelectStatement.SelectRowSpecifier = "TOP";
	    if (FetchCount == null)
		FetchCount = "1";
	    to_sqs.SelectStatement.SelectRowCount = (int)int.Parse(FetchCount);
	    return null;
	}

	public virtual FetchClause toPostgreSQLSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    LimitClause lc = new LimitClause();
	    // A LIMIT already on the target query cannot be merged with this one, so conversion stops.
	    if (to_sqs.LimitClause != null)	
	    {
		throw new ConvertException();	
	    }

	    lc.setLimitClause("LIMIT"); 
	    if (FetchCount == null)
		FetchCount = "1";
	    // The count is copied as text and is not parsed on this path.
	    lc.LimitValue = FetchCount; 
	    to_sqs.LimitClause = lc;
	    return null;
	}

	public virtual FetchClause toMySQLSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    LimitClause lc = new LimitClause();
	    if (to_sqs.LimitClause != null)	
	    {
		throw new ConvertException();	
	    }

	    lc.setLimitClause("LIMIT");
	    if (FetchCount == null)
		FetchCount = "1";
	    lc.LimitValue = FetchCount;
	    to_sqs.LimitClause = lc;

	    return null;
	}

	public virtual FetchClause toOracleSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    LimitClause lc = new LimitClause();

	    // Unlike the other targets, this checks the source query and refuses one that also has a
	    // LIMIT or a row specifier.
	    if (from_sqs.LimitClause != null || from_sqs.SelectStatement.SelectRowSpecifier != null)	
	    {
		throw new ConvertException();	
	    }
	    
	    WhereExpression to_we = from_sqs.WhereExpression;
	    
	    WhereItem wi = new WhereItem();
	    ArrayList s = new ArrayList(10);
	    
	    WhereColumn wc = new WhereColumn();
	    
	    // Builds the condition ROWNUM < count + 1, so a count of 5 becomes ROWNUM < 6.
	    s.Add("ROWNUM");
	    wc.ColumnExpression = s;
	    wi.LeftWhereExp = wc;
	    wi.Operator = "<";
			    
	    s = new ArrayList(10);
	    wc = new WhereColumn();
	    if (FetchCount == null)
		FetchCount = "1";
	    s.Add(Convert.ToString(int.Parse(FetchCount)+1));
	    wc.ColumnExpression = s;
	    wi.RightWhereExp = wc;
			    
	    //where exists
	    if (to_we != null && to_we.CheckWhere == true)
	    {
		// When CheckWhere is true, the target WHERE is taken as already set; it is grouped, and
		// the ROWNUM item is joined to it with AND.
		to_sqs.WhereExpression = LimitClause.getGroupedWhereExpression(to_sqs.WhereExpression);
		to_sqs.WhereExpression.addOperator("AND");
		to_sqs.WhereExpression.addWhereItem(wi);
	    }
	    else if (to_we != null) 
	    {
		// The WHERE is converted first so the ROWNUM item can be appended to the Oracle form, in
		// braces when it joins several items.
		to_sqs.WhereExpression = LimitClause.getGroupedWhereExpression(to_we.toOracleSelect(to_sqs, from_sqs));
		to_sqs.WhereExpression.addOperator("AND");
		to_sqs.WhereExpression.addWhereItem(wi);
	    }
	    else
	    {
		// With no source WHERE, the ROWNUM item forms its own expression. It is joined with AND to
		// any WHERE the target already has, or otherwise becomes the target's WHERE.
		WhereExpression tempWE = new WhereExpression();
		tempWE.addWhereItem(wi);
		if (to_sqs != null && to_sqs.WhereExpression != null )
		{
		    to_sqs.WhereExpression.addOperator("AND");
		    to_sqs.WhereExpression.addWhereExpression(tempWE);
		}
		else
		    to_sqs.WhereExpression = tempWE;
	    }
	    return null;
	}

	public virtual FetchClause toInformixSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    if (to_sqs.SelectStatement.SelectRowSpecifier != null)	
	    {
		throw new ConvertException();	
	    }
	    // The guard checks SelectRowSpecifier, while the keyword is recorded in
	    // InformixRowSpecifier; the row count still goes to SelectRowCount.
	    to_sqs.SelectStatement.InformixRowSpecifier = "FIRST";
	    if (FetchCount == null)
		FetchCount = "1";
	    to_sqs.SelectStatement.SelectRowCount = (int)int.Parse(FetchCount);
	    
	    return null;
	}

	public virtual FetchClause toTimesTenSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    if (to_sqs.SelectStatement.SelectRowSpecifier != null)	
	    {
		throw new ConvertException();	
	    }

	    // Same guard and default as TOP, with FIRST as the row specifier.
	    to_sqs.SelectStatement.SelectRowSpecifier = "FIRST";
	    if (FetchCount == null)
		FetchCount = "1";
	    to_sqs.SelectStatement.SelectRowCount = (int)int.Parse(FetchCount);
	    return null;
	}

	/// <summary>
	/// FetchFirstClause and RowOnlyClause must be non-null, since both are upper-cased without a
	/// check. A variable wins over the count, is wrapped in parentheses and keeps its case: "fetch
	/// first", variable v and "rows only" print "FETCH FIRST (v) ROWS ONLY".
	/// </summary>
	public override string ToString()
	{
	    StringBuilder fc = new StringBuilder();
	    fc.Append(FetchFirstClause.ToUpper());

	    if (fetchCountVariable != null)
	    {
		fc.Append(" (" + fetchCountVariable + ")");
	    }
	    else if (FetchCount != null)
	    {
		fc.Append(" " + FetchCount.ToUpper());
	    }
	    fc.Append(" " + RowOnlyClause.ToUpper());
	    return fc.ToString();
	}
    }
}

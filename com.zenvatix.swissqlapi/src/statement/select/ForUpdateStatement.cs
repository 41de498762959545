/*
 * Holds a for-update clause as its keyword, a qualifier, a list of table columns, a no-wait
 * qualifier and an optional comment. Each conversion method copies the three strings into a fresh
 * object and rebuilds the table list by passing every element to TableColumn's conversion for the
 * same target; only the Oracle version also carries the comment. ToString prints the comment,
 * keyword, qualifier, comma-separated tables and no-wait qualifier in that order. It indents
 * continuation lines with the static SelectQueryStatement.beautyTabCount, which it shares with the
 * rest of the select printing.
 */
using System;
using System.Collections;
using System.Text;

namespace com.zenvatix.swissqlapi.sql.statement.select
{

    public class ForUpdateStatement
    {
	public string ForUpdateClause;
	public string ForUpdateQualifier;
	/// <summary>
	/// The conversion methods cast every element to TableColumn, so an element of any other type
	/// throws InvalidCastException there; ToString accepts any object.
	/// </summary>
	public ArrayList ForUpdateTableName;
	public string NoWaitQualifier;
	/// <summary>
	/// Printed ahead of the clause when it is set.
	/// </summary>
	private CommentClass commentObj;

	public virtual CommentClass CommentClass
	{
	    get
	    {
                return this.commentObj;
	    }
	    set
	    {
		commentObj = value;
	    }
	}

	/*methods below*/

	public ForUpdateStatement()
	{
	    // new StringBuilder().ToString() yields an empty string, so the strings start out empty
	    // and not null, and the table list starts out empty.
	    ForUpdateClause = new StringBuilder().ToString();
	    ForUpdateQualifier = new StringBuilder().ToString();
	    ForUpdateTableName = new ArrayList(10);
	    NoWaitQualifier = new StringBuilder().ToString();
	}

	public virtual void setForUpdateClause(string s_fuc)
	{
	    ForUpdateClause = s_fuc;
	}

	public virtual void setForUpdateQualifier(string s_fuq)
	{
	    ForUpdateQualifier = s_fuq;
	}

	public virtual void setForUpdateTableName(ArrayList v_futn)
	{
	    ForUpdateTableName = v_futn;
	}

	public virtual void setNoWaitQualifier(string s_nwq)
	{
	    NoWaitQualifier = s_nwq;
	}

	public virtual string getNoWaitQualifier()
	{
	    return NoWaitQualifier;
	}

	public virtual string getForUpdateQualifier()
	{
	    return ForUpdateQualifier;
	}

	public virtual ArrayList getForUpdateTableName()
	{
	    return ForUpdateTableName;
	}

	public virtual string getForUpdateClause()
	{
	    return ForUpdateClause;
	}

	/// <summary>
	/// The null checks only skip values that a setter replaced with null, in which case the copy
	/// keeps its own empty-string default. ForUpdateTableName must be non-null here, because the
	/// loop reads its Count.
	/// </summary>
	public virtual ForUpdateStatement toMSSQLServerSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    ForUpdateStatement fs = new ForUpdateStatement();
	    if (ForUpdateClause != null)
		fs.setForUpdateClause(ForUpdateClause);
	    if (ForUpdateQualifier != null)
		fs.setForUpdateQualifier(ForUpdateQualifier);
	    if (NoWaitQualifier != null)
		fs.setNoWaitQualifier(NoWaitQualifier);
	    ArrayList v_futn = new ArrayList(10);
	    // A new list is filled, so the copy does not share the source's table list.
	    for(int i = 0; i < ForUpdateTableName.Count; i++)
		v_futn.Add(((TableColumn)ForUpdateTableName[i]).toMSSQLServerSelect(to_sqs,from_sqs));
	    fs.setForUpdateTableName(v_futn);

	    return fs;
	}

	public virtual ForUpdateStatement toSybaseSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    ForUpdateStatement fs = new ForUpdateStatement();
	    if (ForUpdateClause != null)
		fs.setForUpdateClause(ForUpdateClause);
	    if (ForUpdateQualifier != null)
		fs.setForUpdateQualifier(ForUpdateQualifier);
	    if (NoWaitQualifier != null)
		fs.setNoWaitQualifier(NoWaitQualifier);
	    ArrayList v_futn = new ArrayList(10);
	    for(int i = 0; i < ForUpdateTableName.Count; i++)
		v_futn.Add(((TableColumn)ForUpdateTableName[i]).toSybaseSelect(to_sqs,from_sqs));
	    fs.setForUpdateTableName(v_futn);

	    return fs;
	}

	/// <summary>
	/// Same copy steps as the other targets, with the comment object assigned as well.
	/// </summary>
	public virtual ForUpdateStatement toOracleSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    ForUpdateStatement fus = new ForUpdateStatement();
	    fus.CommentClass = commentObj;
	    if (ForUpdateClause != null)
		fus.setForUpdateClause(ForUpdateClause);
	    if (ForUpdateQualifier != null)
		fus.setForUpdateQualifier(ForUpdateQualifier);
	    if (NoWaitQualifier != null)
		fus.setNoWaitQualifier(NoWaitQualifier);
	    ArrayList v_futn = new ArrayList(10);
	    for(int i = 0; i < ForUpdateTableName.Count; i++)
		v_futn.Add(((TableColumn)ForUpdateTableName[i]).toOracleSelect(to_sqs,from_sqs));
	    fus.setForUpdateTableName(v_futn);

	    return fus;
	}

	public virtual ForUpdateStatement toInformixSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    ForUpdateStatement fs = new ForUpdateStatement();
	    if (ForUpdateClause != null)
		fs.setForUpdateClause(ForUpdateClause);
	    if (ForUpdateQualifier != null)
		fs.setForUpdateQualifier(ForUpdateQualifier);
	    if (NoWaitQualifier != null)
		fs.setNoWaitQualifier(NoWaitQualifier);
	    ArrayList v_futn = new ArrayList(10);
	    for(int i = 0; i < ForUpdateTableName.Count; i++)
		v_futn.Add(((TableColumn)ForUpdateTableName[i]).toInformixSelect(to_sqs,from_sqs));
	    fs.setForUpdateTableName(v_futn);

	    return fs;
	}

	public virtual ForUpdateStatement toDB2Select(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    ForUpdateStatement fs = new ForUpdateStatement();
	    if (ForUpdateClause != null)
		fs.setForUpdateClause(ForUpdateClause);
	    if (ForUpdateQualifier != null)
		fs.setForUpdateQualifier(ForUpdateQualifier);
	    if (NoWaitQualifier != null)
		fs.setNoWaitQualifier(NoWaitQualifier);
	    ArrayList v_futn = new ArrayList(10);
	    for(int i = 0; i < ForUpdateTableName.Count; i++)
		v_futn.Add(((TableColumn)ForUpdateTableName[i]).toDB2Select(to_sqs,from_sqs));
	    fs.setForUpdateTableName(v_futn);

	    return fs;
	}

	public virtual ForUpdateStatement toTimesTenSelect(SelectQueryStatement to_sqs,SelectQueryStatement from_sqs)
	{
	    ForUpdateStatement fs = new ForUpdateStatement();
	    if (ForUpdateClause != null)
		fs.setForUpdateClause(ForUpdateClause);
	    if (ForUpdateQualifier != null)
		fs.setForUpdateQualifier(ForUpdateQualifier);
	    if (NoWaitQualifier != null)
		fs.setNoWaitQualifier(NoWaitQualifier);
	    ArrayList v_futn = new ArrayList(10);
	    for(int i = 0; i < ForUpdateTableName.Count; i++)
		v_futn.Add(((TableColumn)ForUpdateTableName[i]).toTimesTenSelect(to_sqs,from_sqs));
	    fs.setForUpdateTableName(v_futn);

	    return fs;
	}

	/// <summary>
	/// Empty strings from the constructor still add their spaces: an empty qualifier leaves two
	/// spaces after the keyword.
	/// </summary>
	public override string ToString()
	{
	    StringBuilder fs = new StringBuilder();
		    
	    if(commentObj!=null)
	    {
		// The comment is trimmed and followed by exactly one space, so the keyword starts right
		// after it.
		fs.Append(commentObj.ToString().Trim() + " ");
	    }				

	    if (ForUpdateClause != null )
		fs.Append(ForUpdateClause.ToUpper());
	    if (ForUpdateQualifier != null)
		fs.Append(" "+ ForUpdateQualifier.ToUpper() + " ");
	    // The counter is raised for the table list and lowered after it. Because the counter is
	    // static and shared, the pair must stay matched.
	    SelectQueryStatement.beautyTabCount+=1;
	    for(int i = 0; i < ForUpdateTableName.Count; i++)
	    {
		// Every table but the last gets a trailing comma and a new line indented by one tab per
		// level. With the counter at 0 on entry, tables a and b print as "a," and then a line
		// holding a tab and "b".
		if (i != ForUpdateTableName.Count-1)
		{
		    fs.Append(ForUpdateTableName[i].ToString() + ",");
		    fs.Append("\n");
		    for (int j = 0; j < SelectQueryStatement.beautyTabCount; j++)
		    {
			fs.Append("\t");
		    }
		}
		else
		    fs.Append(ForUpdateTableName[i].ToString());
	    }
	    SelectQueryStatement.beautyTabCount-=1;
	    // The no-wait qualifier comes last, upper-cased, after one space.
	    if (NoWaitQualifier != null)
		fs.Append(" " + NoWaitQualifier.ToUpper());
	    return fs.ToString();
	}
    }
}

/*
 * Holds one set-operator link of a compound SELECT: the operator keyword, optional brace strings
 * and the query on its right-hand side. It rewrites that link for each target dialect. Each
 * to…Select method builds a fresh clause around the converted right-hand query. ANSI, DB2,
 * PostgreSQL and Oracle only rename the keyword, while MySQL, SQL Server, Sybase and Informix fold
 * any non-UNION keyword into the left query as an EXISTS or NOT EXISTS subquery and return null.
 * createWhereExp and createColumn build the column-by-column correlation for that subquery.
 */
using System;
using System.Text;

using UserObjectContext = com.zenvatix.swissqlapi.sql.statement.UserObjectContext;
using ConvertException = com.zenvatix.swissqlapi.sql.exception.ConvertException;
using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
using FunctionCalls = com.zenvatix.swissqlapi.sql.functions.FunctionCalls;
using System.Collections;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	
	
	public class SetOperatorClause
	{
		/// <summary>
		/// Write-only. The stored context is handed to the right-hand query before Oracle
		/// conversion and before rendering, and is set on the clause that the Oracle and Sybase
		/// conversions return.
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
			
		}
		virtual public SelectQueryStatement SelectQueryStatement
		{
			get
			{
				return query_statement;
			}
			
			set
			{
				query_statement = value;
			}
			
		}
		
		
		/// <summary>
		/// Every conversion method except toTimesTenSelect sets this to true on this source clause,
		/// not on the clause it returns.
		/// </summary>
		virtual public bool CheckSetOperator
		{
			get
			{
				return this.checkSetOperator;
			}
			
			set
			{
				this.checkSetOperator = value;
			}
			
		}
		
		/// <summary>
		/// Write-only. When it is set, ToString emits it as a WHERE ahead of the indentation and
		/// keyword, so its text lands before the operator.
		/// </summary>
		virtual public WhereExpression WhereExpression
		{
			set
			{
				this.whereExpression = value;
			}
			
		}
		virtual public CommentClass CommentClass
		{
			get
			{
				return commentObj;
			}
			
			set
			{
				this.commentObj = value;
			}
			
		}
		/// <summary>
		/// Operator keyword as supplied, in any letter case, e.g. "minus" or "UNION ALL".
		/// Conversions compare it upper-cased and ToString upper-cases it, so it must be non-null
		/// before either runs.
		/// </summary>
		private string SetClause;
		private SelectQueryStatement query_statement;
		private WhereExpression whereExpression = null;
		/// <summary>
		/// Optional text written after the keyword (open) and after the right-hand query (close);
		/// ToString skips either one when it is null.
		/// </summary>
		private string OpenBrace;
		private string CloseBrace;
		private UserObjectContext context = null;
		private bool checkSetOperator;
		private CommentClass commentObj;
		
		/// <summary>
		/// All fields start null or false, so the keyword and query must be supplied through the
		/// setters before any conversion or ToString.
		/// </summary>
		public SetOperatorClause()
		{
		}

        public virtual void setSetClause(string s_sc)
        {
            SetClause = s_sc;
        }

        public virtual void setOpenBrace(string s_ob)
        {
            OpenBrace = s_ob;
        }

        public virtual void setCloseBrace(string s_cb)
        {
            CloseBrace = s_cb;
        }

        public virtual string getSetClause()
        {
            return SetClause;
        }

        public virtual string getOpenBrace()
        {
            return OpenBrace;
        }

        public virtual string getCloseBrace()
        {
            return CloseBrace;
        }

        /// <summary>
        /// Copies the braces, turns MINUS into EXCEPT in any letter case, keeps every other keyword
        /// as written, and attaches the ANSI conversion of the right-hand query. The comment and
        /// context are not carried to the new clause.
        /// </summary>
        public virtual SetOperatorClause toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            SetOperatorClause obj = new SetOperatorClause();

            obj.setOpenBrace(OpenBrace);
            if (SetClause.ToUpper().Equals("MINUS".ToUpper()))
                obj.setSetClause("EXCEPT");
            else
                obj.setSetClause(SetClause);

            // The right-hand query must already be set, since it is converted directly here.
            obj.SelectQueryStatement = query_statement.toANSISelect();
            obj.setCloseBrace(CloseBrace);
            checkSetOperator = true;
            return obj;
        }

        /// <summary>
        /// Uses the same keyword mapping as toANSISelect, with the right-hand query converted by
        /// toDB2Select.
        /// </summary>
        public virtual SetOperatorClause toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            SetOperatorClause obj = new SetOperatorClause();

            obj.setOpenBrace(OpenBrace);
            if (SetClause.ToUpper().Equals("MINUS".ToUpper()))
                obj.setSetClause("EXCEPT");
            else
                obj.setSetClause(SetClause);

            obj.SelectQueryStatement = query_statement.toDB2Select();
            obj.setCloseBrace(CloseBrace);
            checkSetOperator = true;
            return obj;
        }

        /// <summary>
        /// MINUS and EXCEPT ALL both become EXCEPT, and INTERSECT ALL becomes INTERSECT, so the ALL
        /// forms are emitted as their plain forms. UNION and UNION ALL pass through unchanged.
        /// </summary>
        public virtual SetOperatorClause toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            SetOperatorClause obj = new SetOperatorClause();

            obj.setOpenBrace(OpenBrace);
            if (SetClause.ToUpper().Equals("MINUS".ToUpper()) | SetClause.ToUpper().Equals("EXCEPT ALL".ToUpper()))
                obj.setSetClause("EXCEPT");
            else if (SetClause.ToUpper().Equals("INTERSECT ALL".ToUpper()))
                obj.setSetClause("INTERSECT");
            else
                obj.setSetClause(SetClause);

            obj.SelectQueryStatement = query_statement.toPostgreSQLSelect();
            obj.setCloseBrace(CloseBrace);
            checkSetOperator = true;
            return obj;
        }

        /// <summary>
        /// UNION and UNION ALL stay as a returned clause. Any other keyword is rewritten into
        /// to_sqs, the left query, and null is returned so the operator disappears. Example: SELECT
        /// a FROM t1 INTERSECT SELECT b FROM t2 makes to_sqs SELECT DISTINCT a FROM t1 WHERE EXISTS
        /// (the converted right query, its WHERE extended with an equality between a qualified by
        /// t1 and b qualified by t2).
        /// </summary>
        public virtual SetOperatorClause toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            SetOperatorClause obj;
            WhereExpression where_exp = new WhereExpression();
            WhereItem where_item = new WhereItem();
            // The converted right query is attached to obj, and for non-UNION keywords it is also
            // extended and used as the subquery.
            SelectQueryStatement copy_query_stmt = query_statement.toMySQLSelect();

            obj = new SetOperatorClause();
            obj.SelectQueryStatement = copy_query_stmt;
            obj.setOpenBrace(OpenBrace);
            obj.setCloseBrace(CloseBrace);

            if (!SetClause.ToUpper().Equals("UNION".ToUpper()) && !SetClause.ToUpper().Equals("UNION ALL".ToUpper()))
            {
                // Correlation conditions are ANDed onto an existing WHERE. A missing WHERE, or one
                // whose text is only whitespace, is replaced by them instead.
                if (copy_query_stmt.WhereExpression != null && !copy_query_stmt.WhereExpression.ToString().Trim().Equals(""))
                {
                    copy_query_stmt.WhereExpression.addOperator("AND");
                    copy_query_stmt.WhereExpression.addWhereExpression(createWhereExp(to_sqs, copy_query_stmt));
                }
                else
                    copy_query_stmt.WhereExpression = createWhereExp(to_sqs, copy_query_stmt);

                // INTERSECT keeps left rows that have a match, hence EXISTS. Every other non-UNION
                // keyword, such as EXCEPT or MINUS, keeps rows without a match, hence NOT EXISTS.
                if (SetClause.ToUpper().Equals("INTERSECT".ToUpper()) | SetClause.ToUpper().Equals("INTERSECT ALL".ToUpper()))
                    where_item.Operator = "EXISTS";
                else
                    where_item.Operator = "NOT EXISTS";

                where_item.RightWhereSubQuery = copy_query_stmt;

                where_exp.addWhereItem(where_item);

                // The EXISTS test joins the left query's WHERE by the same rule: ANDed onto
                // non-blank text, otherwise it becomes the whole WHERE.
                if (to_sqs.WhereExpression != null && !to_sqs.WhereExpression.ToString().Trim().Equals(""))
                {
                    to_sqs.WhereExpression.addOperator("AND");
                    to_sqs.WhereExpression.addWhereExpression(where_exp);
                }
                else
                    to_sqs.WhereExpression = where_exp;

                // DISTINCT stands in for the duplicate removal the set operator performs, and it
                // is applied to the ALL forms too.
                if (to_sqs.SelectStatement != null)
                    to_sqs.SelectStatement.SelectQualifier = "DISTINCT";

                // Null tells the caller that the operator has been absorbed into to_sqs and no
                // clause should be emitted.
                obj = null;
            }
            else
                obj.setSetClause(SetClause);

            checkSetOperator = true;
            return obj;
        }

        /// <summary>
        /// Maps EXCEPT and EXCEPT ALL to MINUS and INTERSECT ALL to INTERSECT. It is the only
        /// conversion that copies the comment to the new clause.
        /// </summary>
        public virtual SetOperatorClause toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            SetOperatorClause obj = new SetOperatorClause();
            obj.CommentClass = commentObj;

            obj.setOpenBrace(OpenBrace);
            if (SetClause.ToUpper().Equals("EXCEPT".ToUpper()) | SetClause.ToUpper().Equals("EXCEPT ALL".ToUpper()))
                obj.setSetClause("MINUS");
            else if (SetClause.ToUpper().Equals("INTERSECT ALL".ToUpper()))
                obj.setSetClause("INTERSECT");
            else
                obj.setSetClause(SetClause);

            // The context reaches the right query before it is converted, and is also kept on the
            // returned clause for its own ToString.
            query_statement.ObjectContext = context;
            obj.SelectQueryStatement = query_statement.toOracleSelect();
            obj.setCloseBrace(CloseBrace);
            obj.ObjectContext = context;
            checkSetOperator = true;
            return obj;
        }

        /// <summary>
        /// Performs the same rewrite as toMySQLSelect, with the right query converted by
        /// toMSSQLServerSelect.
        /// </summary>
        public virtual SetOperatorClause toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            SetOperatorClause obj;
            WhereExpression where_exp = new WhereExpression();
            WhereItem where_item = new WhereItem();
            SelectQueryStatement copy_query_stmt = query_statement.toMSSQLServerSelect();

            obj = new SetOperatorClause();
            obj.SelectQueryStatement = copy_query_stmt;
            obj.setOpenBrace(OpenBrace);
            obj.setCloseBrace(CloseBrace);

            if (!SetClause.ToUpper().Equals("UNION".ToUpper()) && !SetClause.ToUpper().Equals("UNION ALL".ToUpper()))
            {
                if (copy_query_stmt.WhereExpression != null && !copy_query_stmt.WhereExpression.ToString().Trim().Equals(""))
                {
                    copy_query_stmt.WhereExpression.addOperator("AND");
                    copy_query_stmt.WhereExpression.addWhereExpression(createWhereExp(to_sqs, copy_query_stmt));
                }
                else
                    copy_query_stmt.WhereExpression = createWhereExp(to_sqs, copy_query_stmt);

                if (SetClause.ToUpper().Equals("INTERSECT".ToUpper()) | SetClause.ToUpper().Equals("INTERSECT ALL".ToUpper()))
                    where_item.Operator = "EXISTS";
                else
                    where_item.Operator = "NOT EXISTS";

                where_item.RightWhereSubQuery = copy_query_stmt;

                where_exp.addWhereItem(where_item);

                if (to_sqs.WhereExpression != null && !to_sqs.WhereExpression.ToString().Trim().Equals(""))
                {
                    to_sqs.WhereExpression.addOperator("AND");
                    to_sqs.WhereExpression.addWhereExpression(where_exp);
                }
                else
                    to_sqs.WhereExpression = where_exp;

                if (to_sqs.SelectStatement != null)
                    to_sqs.SelectStatement.SelectQualifier = "DISTINCT";

                obj = null;
            }
            else
                obj.setSetClause(SetClause);

            checkSetOperator = true;
            return obj;
        }

        /// <summary>
        /// Performs the same rewrite as toMySQLSelect. The context is also set on the new clause,
        /// on the converted query, and on the EXISTS expression and item built here.
        /// </summary>
        public virtual SetOperatorClause toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            SetOperatorClause obj = new SetOperatorClause();
            obj.ObjectContext = context;
            WhereExpression where_exp = new WhereExpression();
            WhereItem where_item = new WhereItem();
            SelectQueryStatement copy_query_stmt = query_statement.toSybaseSelect();
            copy_query_stmt.ObjectContext = context;
            where_exp.ObjectContext = context;
            where_item.ObjectContext = context;

            obj.SelectQueryStatement = copy_query_stmt;
            obj.setOpenBrace(OpenBrace);
            obj.setCloseBrace(CloseBrace);

            if (!SetClause.ToUpper().Equals("UNION".ToUpper()) && !SetClause.ToUpper().Equals("UNION ALL".ToUpper()))
            {
                if (copy_query_stmt.WhereExpression != null && !copy_query_stmt.WhereExpression.ToString().Trim().Equals(""))
                {
                    copy_query_stmt.WhereExpression.addOperator("AND");
                    copy_query_stmt.WhereExpression.addWhereExpression(createWhereExp(to_sqs, copy_query_stmt));
                }
                else
                    copy_query_stmt.WhereExpression = createWhereExp(to_sqs, copy_query_stmt);

                if (SetClause.ToUpper().Equals("INTERSECT".ToUpper()) | SetClause.ToUpper().Equals("INTERSECT ALL".ToUpper()))
                    where_item.Operator = "EXISTS";
                else
                    where_item.Operator = "NOT EXISTS";

                where_item.RightWhereSubQuery = copy_query_stmt;

                where_exp.addWhereItem(where_item);

                if (to_sqs.WhereExpression != null && !to_sqs.WhereExpression.ToString().Trim().Equals(""))
                {
                    to_sqs.WhereExpression.addOperator("AND");
                    to_sqs.WhereExpression.addWhereExpression(where_exp);
                }
                else
                    to_sqs.WhereExpression = where_exp;

                if (to_sqs.SelectStatement != null)
                    to_sqs.SelectStatement.SelectQualifier = "DISTINCT";

                obj = null;
            }
            else
                obj.setSetClause(SetClause);

            checkSetOperator = true;
            return obj;
        }

        /// <summary>
        /// Performs the same rewrite as toMySQLSelect, with the right query converted by
        /// toInformixSelect.
        /// </summary>
        public virtual SetOperatorClause toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            SetOperatorClause obj;
            WhereExpression where_exp = new WhereExpression();
            WhereItem where_item = new WhereItem();
            SelectQueryStatement copy_query_stmt = query_statement.toInformixSelect();

            obj = new SetOperatorClause();
            obj.SelectQueryStatement = copy_query_stmt;
            obj.setOpenBrace(OpenBrace);
            obj.setCloseBrace(CloseBrace);

            if (!SetClause.ToUpper().Equals("UNION".ToUpper()) && !SetClause.ToUpper().Equals("UNION ALL".ToUpper()))
            {
                if (copy_query_stmt.WhereExpression != null && !copy_query_stmt.WhereExpression.ToString().Trim().Equals(""))
                {
                    copy_query_stmt.WhereExpression.addOperator("AND");
                    copy_query_stmt.WhereExpression.addWhereExpression(createWhereExp(to_sqs, copy_query_stmt));
                }
                else
                    copy_query_stmt.WhereExpression = createWhereExp(to_sqs, copy_query_stmt);

                if (SetClause.ToUpper().Equals("INTERSECT".ToUpper()) | SetClause.ToUpper().Equals("INTERSECT ALL".ToUpper()))
                    where_item.Operator = "EXISTS";
                else
                    where_item.Operator = "NOT EXISTS";

                where_item.RightWhereSubQuery = copy_query_stmt;

                where_exp.addWhereItem(where_item);

                if (to_sqs.WhereExpression != null && !to_sqs.WhereExpression.ToString().Trim().Equals(""))
                {
                    to_sqs.WhereExpression.addOperator("AND");
                    to_sqs.WhereExpression.addWhereExpression(where_exp);
                }
                else
                    to_sqs.WhereExpression = where_exp;

                if (to_sqs.SelectStatement != null)
                    to_sqs.SelectStatement.SelectQualifier = "DISTINCT";

                obj = null;
            }
            else
                obj.setSetClause(SetClause);

            checkSetOperator = true;
            return obj;
        }

        /// <summary>
        /// Set operators always fail for TimesTen with a ConvertException.
        /// </summary>
        public virtual SetOperatorClause toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            throw new ConvertException("\nUnsupported SQL in TimesTen 5.1.21\n");
        }

        /// <summary>
        /// Builds the correlation predicate: one equality per select-list position, the item from
        /// to_sqs on the left and the item from sqs on the right, joined by AND. With three columns
        /// the result is c1 = d1 AND c2 = d2 AND c3 = d3, with no trailing AND because the last
        /// item is added without an operator.
        /// </summary>
        public virtual WhereExpression createWhereExp(SelectQueryStatement to_sqs, SelectQueryStatement sqs)
        {
            ArrayList s1 = to_sqs.SelectStatement.getSelectItemList();
            ArrayList s2 = sqs.SelectStatement.getSelectItemList();
            ArrayList from_item_list1 = new ArrayList(10);
            ArrayList from_item_list2 = new ArrayList(10);
            String tabName1 = null;
            String tabName2 = null;
            // Only the first FROM item of each query supplies a qualifier. Each query therefore
            // needs at least one FROM item, and it must be a FromTable, or the indexing or cast
            // below throws.
            if (to_sqs.FromClause != null)
                from_item_list1 = to_sqs.FromClause.FromItemList;
            if (query_statement.FromClause != null)
                from_item_list2 = sqs.FromClause.FromItemList;
            // Select lists of different lengths cannot be paired, so conversion stops with a
            // ConvertException.
            if (s1.Count != s2.Count)
                throw new ConvertException("incorrect number of columns");
            FromTable from_table1 = (FromTable)from_item_list1[0];
            FromTable from_table2 = (FromTable)from_item_list2[0];
            // An alias wins over the table name. If the name is not a plain string, the qualifier
            // stays null.
            if (from_table1.AliasName != null)
                tabName1 = from_table1.AliasName;
            else if (from_table1.TableName is string)
                tabName1 = (string)from_table1.TableName;
            if (from_table2.AliasName != null)
                tabName2 = from_table2.AliasName;
            else if (from_table2.TableName is string)
                tabName2 = (string)from_table2.TableName;
            WhereExpression expr1 = new WhereExpression();
            for (int i = 0; i < s1.Count; i++)
            {
                WhereItem item = new WhereItem();

                if (s1[i] is SelectColumn)
                {
                    SelectColumn sc1 = (SelectColumn)s1[i];
                    // A column whose text contains a dot is treated as already qualified, and its
                    // expression list is reused unchanged. Otherwise createColumn prefixes it with
                    // this query's qualifier.
                    if (sc1.ToString().IndexOf(".") != -1)
                    {
                        WhereColumn col1 = new WhereColumn();
                        ArrayList l = sc1.ColumnExpression;
                        col1.ColumnExpression = l;
                        item.LeftWhereExp = col1;
                    }
                    else
                    {
                        WhereColumn col1 = createColumn((SelectColumn)s1[i], tabName1);
                        item.LeftWhereExp = col1;
                    }
                }

                // Items that are not a SelectColumn leave their side of the equality unset.
                if (s2[i] is SelectColumn)
                {
                    SelectColumn sc2 = (SelectColumn)s2[i];
                    if (sc2.ToString().IndexOf(".") != -1)
                    {
                        WhereColumn col2 = new WhereColumn();
                        ArrayList l = sc2.ColumnExpression;
                        col2.ColumnExpression = l;
                        item.RightWhereExp = col2;
                    }
                    else
                    {
                        WhereColumn col2 = createColumn((SelectColumn)s2[i], tabName2);
                        item.RightWhereExp = col2;
                    }
                }

                item.Operator = "=";
                if (i == s1.Count - 1)
                    expr1.addWhereItem(item);
                else
                {
                    expr1.addWhereItem(item);
                    expr1.addOperator("AND");
                }
            }
            return expr1;
        }

        /// <summary>
        /// Copies a select column's expression list into a new WhereColumn, qualifying each part
        /// with tn. For tn t1, a string token a becomes the string t1.a, a TableColumn or a
        /// function's name gets table name t1, and nested SelectColumn parts go through this method
        /// recursively.
        /// </summary>
        public virtual WhereColumn createColumn(SelectColumn sc, string tn)
        {
            ArrayList l1 = sc.ColumnExpression;
            WhereColumn col0 = new WhereColumn();
            ArrayList l0 = new ArrayList(10);
            for (int i = 0; i < l1.Count; i++)
            {
                if (l1[i] is string)
                {
                    // Every string token in the list gets the prefix, not just the first.
                    string s = l1[i] + "";
                    s = tn + "." + s;
                    l0.Add(s);
                }
                else
                    if (l1[i] is TableColumn)
                {
                    TableColumn bn = (TableColumn)l1[i];
                    bn.setTableName(tn);
                    l0.Add(bn);
                }
                else
                        if (l1[i] is FunctionCalls)
                {
                    // Only the function's name column gets the qualifier; nothing else in the call
                    // is touched here.
                    FunctionCalls fc = (FunctionCalls)l1[i];
                    TableColumn tc = fc.FunctionName;
                    if (tc != null)
                        tc.setTableName(tn);
                    l0.Add(fc);
                }
                else
                    l0.Add(createColumn((SelectColumn)l1[i], tn));
            }
            col0.ColumnExpression = l0;
            return col0;
        }
        
        /// <summary>
        /// Renders the optional WHERE, then beautyTabCount tabs, the comment, the upper-cased
        /// keyword, the open brace, a newline and space, the right query and the close brace. For
        /// keyword "union all", braces "(" and ")" and one tab, the text is a tab, "UNION ALL (", a
        /// newline and space, the query, then ")".
        /// </summary>
        public override System.String ToString()
        {
            StringBuilder setClauseStr = new StringBuilder();
            if (whereExpression != null)
                setClauseStr.Append("  WHERE  " + whereExpression);
            for (int i = 0; i < SelectQueryStatement.beautyTabCount; i++)
                setClauseStr.Append("\t");
            if (commentObj != null)
                setClauseStr.Append(commentObj.ToString().Trim() + " ");
            setClauseStr.Append(SetClause.ToUpper());
            if (OpenBrace != null)
                setClauseStr.Append(" " + OpenBrace);
            setClauseStr.Append("\n ");
            // The context is handed to the query just before rendering, so the context current at
            // ToString time is the one that applies.
            query_statement.ObjectContext = context;
            setClauseStr.Append(query_statement.ToString());
            if (CloseBrace != null)
                setClauseStr.Append(CloseBrace);

            return setClauseStr.ToString();
        }
	}
}

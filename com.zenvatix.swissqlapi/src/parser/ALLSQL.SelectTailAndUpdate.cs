/*
 * Parses the trailing parts of a SELECT (set operators, FOR UPDATE/READ, CONNECT BY/START WITH,
 * LIMIT/OFFSET, FETCH FIRST) and whole UPDATE statements, building statement-model objects from
 * the token stream. Each method reads the next token kind from jj_ntk_Renamed_Field, calling
 * jj_ntk() only when it holds -1. It consumes the expected keywords with jj_consume_token and
 * copies getToken(0).image into the model, so stored strings keep the input's spelling. When an
 * optional part is absent, jj_gen is recorded in that choice's choiceGenerations slot. When a
 * required choice has no match, -1 is consumed and ParseException is thrown. UPDATE parsing enters
 * through SQLUpdateStatement and calls the sub-parsers in a fixed order, all sharing the parser's
 * token position and its CommentClass field.
 */
namespace com.zenvatix.swissqlapi.sql.parser
{
using static com.zenvatix.swissqlapi.sql.parser.ALLSQLConstants_Fields;
using SwisSQLStatement = com.zenvatix.swissqlapi.sql.statement.SwisSQLStatement;
using ReturningClause = com.zenvatix.swissqlapi.sql.statement.update.ReturningClause;
using UpdateQueryStatement = com.zenvatix.swissqlapi.sql.statement.update.UpdateQueryStatement;
using UpdateClause = com.zenvatix.swissqlapi.sql.statement.update.UpdateClause;
using OptionalSpecifier = com.zenvatix.swissqlapi.sql.statement.update.OptionalSpecifier;
using WhereCurrentClause = com.zenvatix.swissqlapi.sql.statement.update.WhereCurrentClause;
using SetClause = com.zenvatix.swissqlapi.sql.statement.update.SetClause;
using SetExpression = com.zenvatix.swissqlapi.sql.statement.update.SetExpression;
using OptionalHintClause = com.zenvatix.swissqlapi.sql.statement.update.OptionalHintClause;
using ReturningClause5 = com.zenvatix.swissqlapi.sql.statement.update.ReturningClause;
using TableExpression = com.zenvatix.swissqlapi.sql.statement.update.TableExpression;
using HintClause = com.zenvatix.swissqlapi.sql.statement.update.HintClause;
using UpdateLimitClause = com.zenvatix.swissqlapi.sql.statement.update.UpdateLimitClause;
using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
using TableColumn = com.zenvatix.swissqlapi.sql.statement.select.TableColumn;
using OrderByStatement = com.zenvatix.swissqlapi.sql.statement.select.OrderByStatement;
using FromClause = com.zenvatix.swissqlapi.sql.statement.select.FromClause;
using WhereExpression = com.zenvatix.swissqlapi.sql.statement.select.WhereExpression;
using HierarchicalQueryClause = com.zenvatix.swissqlapi.sql.statement.select.HierarchicalQueryClause;
using SetOperatorClause = com.zenvatix.swissqlapi.sql.statement.select.SetOperatorClause;
using ForUpdateStatement = com.zenvatix.swissqlapi.sql.statement.select.ForUpdateStatement;
using LimitClause = com.zenvatix.swissqlapi.sql.statement.select.LimitClause;
using FetchClause = com.zenvatix.swissqlapi.sql.statement.select.FetchClause;
public partial class ALLSQL : ALLSQLConstants
{
    /// <summary>
    /// Parses one set operator and the SELECT it joins. For "UNION ALL SELECT b FROM t2" the
    /// keyword text becomes "UNION ALL", and the query after it is parsed into a fresh
    /// SelectQueryStatement. UNION, MINUS and EXCEPT take an optional ALL, while INTERSECT has no
    /// ALL branch here. Any other leading token throws ParseException before anything is stored.
    /// </summary>
    public SetOperatorClause SETOperatorClause()
    {
        SetOperatorClause setOpClause = new SetOperatorClause();
        SelectQueryStatement selStmt = new SelectQueryStatement();
        System.Text.StringBuilder tokenstr = new System.Text.StringBuilder();
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_UNION:
                jj_consume_token(K_UNION);
                tokenstr.Append(getToken(0).image);
                // In every branch, CommentClass is pointed at the new set-operator clause right
                // after its keyword is consumed and before the following SELECT is parsed.
                CommentClass = setOpClause;
                switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                {
                
                    case K_ALL:
                        jj_consume_token(K_ALL);
                        // ALL is appended with a leading space, so the stored text is, for
                        // example, "MINUS ALL". Without ALL the text is just the operator keyword.
                        tokenstr.Append(" " + getToken(0).image); break;
                    
                    default:
                        // When ALL is absent, nothing is consumed and only the current jj_gen is
                        // recorded for this choice.
                        choiceGenerations[338] = jj_gen; ;
                    break;
                }
                break;
            
            case K_MINUS:
                jj_consume_token(K_MINUS);
                tokenstr.Append(getToken(0).image);
                CommentClass = setOpClause;
                switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                {
                
                    case K_ALL:
                        jj_consume_token(K_ALL);
                        tokenstr.Append(" " + getToken(0).image); break;
                    
                    default:
                        choiceGenerations[339] = jj_gen; ;
                    break;
                }
                break;
            
            case K_INTERSECT:
                jj_consume_token(K_INTERSECT);
                tokenstr.Append(getToken(0).image);
                CommentClass = setOpClause;
                break;
            
            case K_EXCEPT:
                jj_consume_token(K_EXCEPT);
                tokenstr.Append(getToken(0).image);
                CommentClass = setOpClause;
                switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                {
                
                    case K_ALL:
                        jj_consume_token(K_ALL);
                        tokenstr.Append(" " + getToken(0).image); break;
                    
                    default:
                        choiceGenerations[340] = jj_gen; ;
                    break;
                }
                break;
            
            default:
                choiceGenerations[341] = jj_gen;
                // No set operator matched, so -1 is consumed and ParseException is thrown; the
                // caller gets no partial clause.
                jj_consume_token(-1);
                throw new ParseException();
            
        }
        // The operator text is stored before the right-hand query is parsed. If that parse throws,
        // the local clause is never returned.
        setOpClause.setSetClause(tokenstr.ToString());
        
        // SelectWithoutOrder fills selStmt with the SELECT that follows the operator, and selStmt
        // is then attached to the clause.
        SelectWithoutOrder(selStmt);
        setOpClause.SelectQueryStatement = selStmt;
        return setOpClause;
    }
    
    /// <summary>
    /// Parses FOR UPDATE or FOR READ, then an optional ONLY, an optional OF list of columns and an
    /// optional NO_WAIT, in that order. ForUpdateClause holds the two keywords joined by a space,
    /// such as "FOR UPDATE". For example, "FOR UPDATE OF a, b" gives ForUpdateQualifier "OF" and a
    /// two-element ForUpdateTableName.
    /// </summary>
    public ForUpdateStatement forUpdateClause()
    {
        ForUpdateStatement forUpdateClause = new ForUpdateStatement();
        System.Collections.ArrayList forUpdateTableName = new System.Collections.ArrayList();
        TableColumn tableCol = new TableColumn();
        System.Text.StringBuilder tempVal = new System.Text.StringBuilder();
        
        // FOR is required and has no alternative; its text starts the clause string.
        jj_consume_token(K_FOR);
        tempVal.Append(getToken(0).image);
        CommentClass = forUpdateClause;
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_UPDATE:
                jj_consume_token(K_UPDATE);
                break;
            
            case K_READ:
                jj_consume_token(K_READ);
                break;
            
            default:
                choiceGenerations[342] = jj_gen;
                jj_consume_token(-1);
                throw new ParseException();
            
        }
        // After either branch, getToken(0) is the UPDATE or READ just consumed, so one append
        // serves both.
        tempVal.Append(" " + getToken(0).image);
        forUpdateClause.ForUpdateClause = tempVal.ToString();
        
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_ONLY:
                // ONLY is consumed but not stored, so it does not appear in the returned object.
                jj_consume_token(K_ONLY);
                break;
            
            default:
                choiceGenerations[343] = jj_gen; ;
            break;
        }
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_OF:
                jj_consume_token(K_OF);
                // The OF keyword text is kept as the qualifier, and at least one TableColumn must
                // follow it.
                forUpdateClause.ForUpdateQualifier = getToken(0).image;
                tableCol = TableColumn();
                forUpdateTableName.Add(tableCol);
                // Loops while the next token is a comma: each comma is consumed and followed by
                // one more TableColumn. The first non-comma token ends the list and records
                // jj_gen.
                while (true)
                {
                    if ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field) != K_COMMA)
                    {
                        choiceGenerations[344] = jj_gen;
                        break;
                    }
                    jj_consume_token(K_COMMA);
                    tableCol = TableColumn();
                    forUpdateTableName.Add(tableCol);
                }
                break;
            
            default:
                choiceGenerations[345] = jj_gen; ;
            break;
        }
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_NO_WAIT:
                jj_consume_token(K_NO_WAIT);
                // NoWaitQualifier is set only when the token is present; otherwise it is left
                // unassigned.
                forUpdateClause.NoWaitQualifier = getToken(0).image; 
                break;
            
            default:
                choiceGenerations[346] = jj_gen; ;
            break;
        }
        // The list is assigned even when OF was absent, so ForUpdateTableName is then an empty
        // ArrayList rather than unset.
        forUpdateClause.ForUpdateTableName = forUpdateTableName;
        return forUpdateClause;
        
    }
    
    /// <summary>
    /// Parses a hierarchical clause in either order: CONNECT BY cond followed by an optional START
    /// WITH cond, or an optional START WITH cond followed by CONNECT BY cond. The keyword texts
    /// ("CONNECT BY", "START WITH") and their SQLExpression conditions go to separate setters, so
    /// the result has the same shape whichever order the input used. CONNECT BY is consumed in both
    /// forms, so it is always required.
    /// </summary>
    public HierarchicalQueryClause hierarchicalClause()
    {
        HierarchicalQueryClause hierarchicalClause = new HierarchicalQueryClause();
        WhereExpression whereExp = new WhereExpression();
        WhereExpression connectExp = new WhereExpression();
        
        System.Text.StringBuilder strBuf = new System.Text.StringBuilder();
        System.Text.StringBuilder strBuf1 = new System.Text.StringBuilder();
        
        // The CONNECT-first form is taken when the three-token lookahead jj_2_196 accepts;
        // otherwise the START/CONNECT switch below decides.
        if (jj_2_196(3))
        {
            // In this branch strBuf collects "CONNECT BY" and strBuf1 collects "START WITH". The
            // else branch uses them the other way round.
            strBuf = new System.Text.StringBuilder();
            jj_consume_token(K_CONNECT);
            strBuf.Append(getToken(0).image);
            jj_consume_token(K_BY);
            strBuf.Append(" " + getToken(0).image);
            hierarchicalClause.setConnectByClause(strBuf.ToString());
            connectExp = SQLExpression();
            hierarchicalClause.setConnectByCondition(connectExp);
            switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
            {
            
                case K_START:
                    jj_consume_token(K_START);
                    strBuf1.Append(getToken(0).image);
                    jj_consume_token(K_WITH);
                    strBuf1.Append(" " + getToken(0).image);
                    hierarchicalClause.setStartWithClause(strBuf1.ToString());
                    whereExp = SQLExpression();
                    hierarchicalClause.setStartWithCondition(whereExp);
                    break;
                
                default:
                    // START WITH is optional after CONNECT BY; when it is absent, only jj_gen is
                    // recorded.
                    choiceGenerations[347] = jj_gen;
                    break;
                
            }
        }
        else
        {
            switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
            {
            
                case K_START:
                case K_CONNECT:
                    // For example, "START WITH id = 1 CONNECT BY parent = id" takes the inner
                    // START case first and then reaches the required CONNECT BY. Input beginning
                    // with CONNECT skips straight to it.
                    switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                    {
                    
                        case K_START:
                            jj_consume_token(K_START);
                            strBuf.Append(getToken(0).image);
                            jj_consume_token(K_WITH);
                            strBuf.Append(" " + getToken(0).image);
                            hierarchicalClause.setStartWithClause(strBuf.ToString());
                            whereExp = SQLExpression();
                            hierarchicalClause.setStartWithCondition(whereExp);
                            break;
                        
                        default:
                            choiceGenerations[348] = jj_gen; ;
                        break;
                    }
                    // strBuf is reset here, but the CONNECT BY text goes into strBuf1. That
                    // builder is still empty in this branch because only strBuf received the START
                    // WITH text.
                    strBuf = new System.Text.StringBuilder();
                    jj_consume_token(K_CONNECT);
                    strBuf1.Append(getToken(0).image);
                    jj_consume_token(K_BY);
                    strBuf1.Append(" " + getToken(0).image);
                    hierarchicalClause.setConnectByClause(strBuf1.ToString());
                    connectExp = SQLExpression();
                    hierarchicalClause.setConnectByCondition(connectExp);
                    break;
                
                default:
                    choiceGenerations[349] = jj_gen;
                    // Neither START nor CONNECT is next, so -1 is consumed and ParseException is
                    // thrown.
                    jj_consume_token(-1);
                    throw new ParseException();
                
            }
        }
        
        return hierarchicalClause;
    }
    
    /// <summary>
    /// Parses four LIMIT/OFFSET shapes, where x is ALL or a number. The first three are tried in
    /// order with three-token lookahead: LIMIT x OFFSET n, then LIMIT x, n, then OFFSET n
    /// optionally followed by LIMIT x. A bare LIMIT x is the fallback when none of them accepts,
    /// and anything else throws ParseException. All values are kept as token text and are not
    /// converted to numbers.
    /// </summary>
    public LimitClause limitClause()
    {
        LimitClause limitClauseVal = new LimitClause();
        if (jj_2_197(3))
        {
            jj_consume_token(K_LIMIT);
            limitClauseVal.setLimitClause(getToken(0).image);
            switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
            {
            
                case K_ALL:
                    jj_consume_token(K_ALL);
                    break;
                
                case S_NUMBER:
                    jj_consume_token(S_NUMBER);
                    break;
                
                default:
                    choiceGenerations[350] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                
            }
            // The value after LIMIT is read after the switch, so LimitValue is either "ALL" or the
            // number's text. For example, "LIMIT 10 OFFSET 20" through this branch gives
            // LimitValue "10", OffSetClause "OFFSET" and OffSetStart "20".
            limitClauseVal.LimitValue = getToken(0).image;
            jj_consume_token(K_OFFSET);
            limitClauseVal.OffSetClause = getToken(0).image;
            jj_consume_token(S_NUMBER);
            limitClauseVal.OffSetStart = getToken(0).image;
        }
        else if (jj_2_198(3))
        {
            jj_consume_token(K_LIMIT);
            limitClauseVal.setLimitClause(getToken(0).image);
            switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
            {
            
                case K_ALL:
                    jj_consume_token(K_ALL);
                    break;
                
                case S_NUMBER:
                    jj_consume_token(S_NUMBER);
                    break;
                
                default:
                    choiceGenerations[351] = jj_gen;
                    jj_consume_token(-1);
                    throw new ParseException();
                
            }
            // In the comma form the first value is the offset: "LIMIT 5, 10" gives OffSetStart
            // "5", OffSetClause the comma's text and LimitValue "10". The offset position also
            // accepts ALL here.
            limitClauseVal.OffSetStart = getToken(0).image;
            jj_consume_token(K_COMMA);
            limitClauseVal.OffSetClause = getToken(0).image;
            jj_consume_token(S_NUMBER);
            limitClauseVal.LimitValue = getToken(0).image;
        }
        else if (jj_2_199(3))
        {
            jj_consume_token(K_OFFSET);
            limitClauseVal.OffSetClause = getToken(0).image;
            jj_consume_token(S_NUMBER);
            limitClauseVal.OffSetStart = getToken(0).image;
            // After OFFSET n, a following LIMIT is optional. Without it, LimitValue stays unset
            // and jj_gen is recorded.
            if ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field) == K_LIMIT)
            {
                jj_consume_token(K_LIMIT);
                limitClauseVal.setLimitClause(getToken(0).image);
                switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                {
                
                    case K_ALL:
                        jj_consume_token(K_ALL);
                        break;
                    
                    case S_NUMBER:
                        jj_consume_token(S_NUMBER);
                        break;
                    
                    default:
                        choiceGenerations[352] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                    
                }
                limitClauseVal.LimitValue = getToken(0).image;
            }
            else
            {
                choiceGenerations[353] = jj_gen;
            }
        }
        else
        {
            // The fallback handles LIMIT x with no offset and leaves both offset fields unset. Any
            // token other than LIMIT here throws.
            if ((jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field) == K_LIMIT)
            {
                jj_consume_token(K_LIMIT);
                limitClauseVal.setLimitClause(getToken(0).image);
                switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                {
                
                    case K_ALL:
                        jj_consume_token(K_ALL);
                        break;
                    
                    case S_NUMBER:
                        jj_consume_token(S_NUMBER);
                        break;
                    
                    default:
                        choiceGenerations[354] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                    
                }
                limitClauseVal.LimitValue = getToken(0).image;
            }
            else
            {
                choiceGenerations[355] = jj_gen;
                jj_consume_token(-1);
                throw new ParseException();
            }
        }
        return limitClauseVal;
    }
    
    /// <summary>
    /// Parses FETCH FIRST, an optional count, ROW or ROWS, then ONLY. For "FETCH FIRST 5 ROWS
    /// ONLY", FetchFirstClause is "FETCH FIRST", FetchCount is "5" and RowOnlyClause is "ROWS
    /// ONLY". When the number is omitted, FetchCount is left unset. FETCH, FIRST and ONLY are
    /// consumed with no alternative.
    /// </summary>
    public FetchClause fetchClause()
    {
        FetchClause fetchClauseVal = new FetchClause();
        System.Text.StringBuilder fetch_str = new System.Text.StringBuilder();
        System.Text.StringBuilder rowOnlyStr = new System.Text.StringBuilder();
        
        jj_consume_token(K_FETCH);
        fetch_str.Append(getToken(0).image);
        jj_consume_token(K_FIRST);
        fetch_str.Append(" " + getToken(0).image);
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case S_NUMBER:
                jj_consume_token(S_NUMBER);
                fetchClauseVal.FetchCount = getToken(0).image; 
                break;
            
            default:
                choiceGenerations[356] = jj_gen; ;
            break;
        }
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_ROWS:
                jj_consume_token(K_ROWS);
                break;
            
            case K_ROW:
                jj_consume_token(K_ROW);
                break;
            
            default:
                choiceGenerations[357] = jj_gen;
                jj_consume_token(-1);
                throw new ParseException();
            
        }
        // The ROW or ROWS just consumed starts RowOnlyClause, so the word keeps the input's
        // singular or plural form.
        rowOnlyStr.Append(getToken(0).image);
        jj_consume_token(K_ONLY);
        rowOnlyStr.Append(" " + getToken(0).image);
        fetchClauseVal.FetchFirstClause = fetch_str.ToString();
        fetchClauseVal.RowOnlyClause = rowOnlyStr.ToString();
        return fetchClauseVal;
    }
    
    /// <summary>
    /// Returns the parsed UPDATE as the general SwisSQLStatement type; all parsing happens in
    /// UpdateQueryStatement.
    /// </summary>
    public SwisSQLStatement SQLUpdateStatement()
    {
        UpdateQueryStatement updateStmt = UpdateQueryStatement();
        return updateStmt;
    }
    
    /// <summary>
    /// Parses an UPDATE in a fixed order: UPDATE clause, table expression, optional hint, SET
    /// clause, then optional FROM, WHERE, OPTION, ORDER BY, RETURNING, LIMIT and WITH. Each
    /// optional part is checked once, at its place, by its leading token. A clause that appears out
    /// of this order is not consumed here and is left for the caller. Properties for absent parts
    /// are never assigned.
    /// </summary>
    public UpdateQueryStatement UpdateQueryStatement()
    {
        UpdateQueryStatement queryStmt = new UpdateQueryStatement();
        UpdateClause updateClause = null;
        TableExpression tableExpr = null;
        WhereCurrentClause whereCurrClause = null;
        WhereExpression whereClause = null;
        FromClause fromClause = null;
        SetClause setClause = null;
        OrderByStatement orderByClause = null;
        ReturningClause5 returningClause = null;
        OptionalHintClause optionalHintClause = null;
        UpdateLimitClause updateLimitClause = null;
        HintClause hintClause = null;
        
        // UpdateClause, TableExpressionClause and SetClause run unconditionally, so every UPDATE
        // must contain them, in that order, around the optional hint.
        updateClause = UpdateClause();
        queryStmt.UpdateClause = updateClause;
        tableExpr = TableExpressionClause();
        queryStmt.TableExpression = tableExpr;
        
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            // WITH right after the table expression goes to HintClause, while a WITH reached after
            // the LIMIT step goes to withClause; position alone decides which.
            case K_WITH:
            case 458:
                hintClause = HintClause();
                queryStmt.HintClause = hintClause;
                break;
            
            default:
                choiceGenerations[358] = jj_gen; ;
            break;
        }
        setClause = SetClause();
        queryStmt.SetClause = setClause;
        
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_FROM:
                fromClause = FromClause();
                queryStmt.FromClause = fromClause;
                break;
            
            default:
                choiceGenerations[359] = jj_gen; ;
            break;
        }
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_WHERE:
            case K_PLUS:
                // The three-token lookahead jj_2_200 is tried first to choose WhereCurrentClause.
                // Otherwise the same leading tokens are parsed as an ordinary WhereClause.
                if (jj_2_200(3))
                {
                    whereCurrClause = WhereCurrentClause();
                    queryStmt.WhereCurrentClause = whereCurrClause;
                }
                else
                {
                    switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
                    {
                    
                        case K_WHERE:
                        case K_PLUS:
                            whereClause = WhereClause();
                            queryStmt.WhereClause = whereClause;
                            break;
                        
                        default:
                            choiceGenerations[360] = jj_gen;
                            jj_consume_token(-1);
                            throw new ParseException();
                        
                    }
                }
                break;
            
            default:
                choiceGenerations[361] = jj_gen; ;
            break;
        }
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_OPTION:
                optionalHintClause = OptionalHintClause();
                queryStmt.OptionalHintClause = optionalHintClause;
                break;
            
            default:
                choiceGenerations[362] = jj_gen; ;
            break;
        }
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_ORDER:
                orderByClause = orderClause();
                queryStmt.OrderByStatement = orderByClause;
                break;
            
            default:
                choiceGenerations[363] = jj_gen; ;
            break;
        }
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_RETURNING:
                returningClause = ReturningClause();
                queryStmt.ReturningClause = returningClause;
                break;
            
            default:
                choiceGenerations[364] = jj_gen; ;
            break;
        }
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_LIMIT:
                // This calls LimitClause, not the SELECT-side limitClause above, and its result is
                // stored as an UpdateLimitClause.
                updateLimitClause = LimitClause();
                queryStmt.UpdateLimitClause = updateLimitClause;
                break;
            
            default:
                choiceGenerations[365] = jj_gen; ;
            break;
        }
        switch(jj_ntk_Renamed_Field == -1?jj_ntk():jj_ntk_Renamed_Field)
        {
        
            case K_WITH:
                // withClause receives the whole statement; unlike the other steps, nothing from it
                // is assigned here.
                withClause(queryStmt);
                break;
            
            default:
                choiceGenerations[366] = jj_gen; ;
            break;
        }
        return queryStmt;
    }
    
    /// <summary>
    /// Consumes the UPDATE keyword and keeps its text in Update. It then parses whatever
    /// OptionalSpecifier accepts next and attaches that result.
    /// </summary>
    public UpdateClause UpdateClause()
    {
        UpdateClause updateClause = new UpdateClause();
        HintClause hintClause = new HintClause();
        System.Text.StringBuilder updateStr = new System.Text.StringBuilder();
        jj_consume_token(K_UPDATE);
        updateClause.Update = getToken(0).image;
        OptionalSpecifier optionalSpecifier = OptionalSpecifier();
        updateClause.OptionalSpecifier = optionalSpecifier;
        
        return updateClause;
    }
    /// <summary>
    /// Parses WHERE CURRENT OF followed by a cursor name, storing each keyword's text and the name
    /// in separate properties; for example, "WHERE CURRENT OF c1" gives CursorId "c1". Only a
    /// single S_IDENTIFIER token is taken as the cursor name.
    /// </summary>
    public WhereCurrentClause WhereCurrentClause()
    {
        WhereCurrentClause whereCurrentClause = new WhereCurrentClause();
        jj_consume_token(K_WHERE);
        whereCurrentClause.WhereClause = getToken(0).image;
        jj_consume_token(K_CURRENT);
        whereCurrentClause.CurrentClause = getToken(0).image;
        jj_consume_token(K_OF);
        whereCurrentClause.OfClause = getToken(0).image;
        jj_consume_token(S_IDENTIFIER);
        whereCurrentClause.CursorId = getToken(0).image;
        return whereCurrentClause;
    }
}
}

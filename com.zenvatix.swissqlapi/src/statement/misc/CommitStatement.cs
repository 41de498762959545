/*
 * Holds a COMMIT statement as up to four text parts and renders it for each target database. Each
 * to...String method builds a new CommitStatement through the matching to...Commit method and
 * prints it with ToString. The SQL Server, Sybase and TimesTen versions keep the transaction
 * keyword and name; the Oracle, DB2, PostgreSQL, Informix, ANSI and MySQL versions keep only the
 * commit and work words.
 */
using System;
using System.Text;
using com.zenvatix.swissqlapi.sql.parser;
namespace com.zenvatix.swissqlapi.sql.statement.misc
{
    public class CommitStatement : SwisSQLStatement
    {
        /// <summary>
        /// Always returns null and ignores assignments, so comments are not carried through
        /// conversion.
        /// </summary>
        virtual public CommentClass CommentClass
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Always returns null and ignores assignments; no context is kept.
        /// </summary>
        virtual public UserObjectContext ObjectContext
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Commit keyword as parsed; ToString prints it upper-cased after a line break.
        /// </summary>
        private string commit;

        /// <summary>
        /// Transaction keyword, printed upper-cased after the commit word.
        /// </summary>
        private string transaction;

        /// <summary>
        /// Transaction name or variable, printed without changing its case.
        /// </summary>
        private string transactionNameVariable;

        /// <summary>
        /// Optional work word, printed last and upper-cased.
        /// </summary>
        private string work;

        public virtual string Commit
        {
            get { return commit; }
            set { commit = value; }
        }

        public virtual string Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        public virtual string TransactionNameVariable
        {
            get { return transactionNameVariable; }
            set { transactionNameVariable = value; }
        }

        public virtual string Work
        {
            get { return work; }
            set { work = value; }
        }


        public CommitStatement()
        {
        }
        public virtual string removeIndent(string str)
        {
            return str;
        }
        /// <summary>
        /// Every to...String method below follows this pattern: build a dialect copy with the
        /// matching to...Commit method, then render it with ToString.
        /// </summary>
        public virtual string toANSIString()
        {
            CommitStatement ansiCommitStatement = toANSICommit();
            return ansiCommitStatement.ToString();
        }

        public virtual string toDB2String()
        {
            CommitStatement db2CommitStatement = toDB2Commit();
            return db2CommitStatement.ToString();
        }

        public virtual string toInformixString()
        {
            CommitStatement informixCommitStatement = toInformixCommit();
            return informixCommitStatement.ToString();
        }

        public virtual string toMSSQLServerString()
        {
            CommitStatement sqlServerCommitStatement = toSQLServerCommit();
            return sqlServerCommitStatement.ToString();
        }

        public virtual string toMySQLString()
        {
            CommitStatement mysqlCommitStatement = toMysqlCommit();
            return mysqlCommitStatement.ToString();
        }

        public virtual string toOracleString()
        {
            CommitStatement oracleCommitStatement = toOracleCommit();
            return oracleCommitStatement.ToString();
        }

        public virtual string toPostgreSQLString()
        {
            CommitStatement postgresCommitStatement = toPostgresCommit();
            return postgresCommitStatement.ToString();
        }

        public virtual string toSybaseString()
        {
            CommitStatement sybaseCommitStatement = toSybaseCommit();
            return sybaseCommitStatement.ToString();
        }

        public virtual string toTimesTenString()
        {
            CommitStatement timesTenCommitStatement = toTimesTenCommit();
            return timesTenCommitStatement.ToString();
        }

        /// <summary>
        /// Copies the commit and work words and clears the transaction keyword and name; the DB2,
        /// PostgreSQL, Informix, ANSI and MySQL versions below do the same.
        /// </summary>
        public virtual CommitStatement toOracleCommit()
        {
            CommitStatement oraCommitStmt = new CommitStatement();
            if (commit != null)
                oraCommitStmt.Commit = commit;
            oraCommitStmt.Transaction = null;
            oraCommitStmt.TransactionNameVariable = null;
            if (work != null)
                oraCommitStmt.Work = work;
            return oraCommitStmt;
        }

        /// <summary>
        /// Keeps all four parts unchanged; toSybaseCommit and toTimesTenCommit below do the same.
        /// </summary>
        public virtual CommitStatement toSQLServerCommit()
        {
            CommitStatement mssCommitStmt = new CommitStatement();
            if (commit != null)
                mssCommitStmt.Commit = commit;
            mssCommitStmt.Transaction = transaction;
            mssCommitStmt.TransactionNameVariable = transactionNameVariable;
            if (work != null)
                mssCommitStmt.Work = work;

            return mssCommitStmt;
        }

        public virtual CommitStatement toSybaseCommit()
        {
            CommitStatement sybCommitStmt = new CommitStatement();
            if (commit != null)
                sybCommitStmt.Commit = commit;
            sybCommitStmt.Transaction = transaction;
            sybCommitStmt.TransactionNameVariable = transactionNameVariable;
            if (work != null)
                sybCommitStmt.Work = work;

            return sybCommitStmt;
        }

        public virtual CommitStatement toDB2Commit()
        {
            CommitStatement db2CommitStmt = new CommitStatement();
            if (commit != null)
                db2CommitStmt.Commit = commit;
            db2CommitStmt.Transaction = null;
            db2CommitStmt.TransactionNameVariable = null;
            if (work != null)
                db2CommitStmt.Work = work;
            return db2CommitStmt;
        }

        public virtual CommitStatement toPostgresCommit()
        {
            CommitStatement postCommitStmt = new CommitStatement();
            if (commit != null)
                postCommitStmt.Commit = commit;
            postCommitStmt.Transaction = null;
            postCommitStmt.TransactionNameVariable = null;
            if (work != null)
                postCommitStmt.Work = work;
            return postCommitStmt;
        }

        public virtual CommitStatement toInformixCommit()
        {
            CommitStatement infCommitStmt = new CommitStatement();
            if (commit != null)
                infCommitStmt.Commit = commit;
            infCommitStmt.Transaction = null;
            infCommitStmt.TransactionNameVariable = null;
            if (work != null)
                infCommitStmt.Work = work;
            return infCommitStmt;
        }

        public virtual CommitStatement toANSICommit()
        {
            CommitStatement ansiCommitStmt = new CommitStatement();
            if (commit != null)
                ansiCommitStmt.Commit = commit;
            ansiCommitStmt.Transaction = null;
            ansiCommitStmt.TransactionNameVariable = null;
            if (work != null)
                ansiCommitStmt.Work = work;
            return ansiCommitStmt;
        }

        public virtual CommitStatement toMysqlCommit()
        {
            CommitStatement mysqlCommitStmt = new CommitStatement();
            if (commit != null)
                mysqlCommitStmt.Commit = commit;
            mysqlCommitStmt.Transaction = null;
            mysqlCommitStmt.TransactionNameVariable = null;
            if (work != null)
                mysqlCommitStmt.Work = work;
            return mysqlCommitStmt;
        }

        public virtual CommitStatement toTimesTenCommit()
        {
            CommitStatement timesCommitStmt = new CommitStatement();
            if (commit != null)
                timesCommitStmt.Commit = commit;
            timesCommitStmt.Transaction = transaction;
            timesCommitStmt.TransactionNameVariable = transactionNameVariable;
            if (work != null)
                timesCommitStmt.Work = work;
            return timesCommitStmt;
        }

        public override string ToString()
        {
            StringBuilder val = new StringBuilder();
            string no_Of_lines = "\n";
            if (commit != null)
                val.Append(no_Of_lines + commit.ToUpper());
            if (transaction != null)
                val.Append(" " + transaction.ToUpper());
            if (transactionNameVariable != null)
                val.Append(" " + transactionNameVariable);
            if (work != null)
                val.Append(" " + work.ToUpper());
            return val.ToString();
        }
    }
}

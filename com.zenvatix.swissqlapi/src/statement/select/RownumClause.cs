using System;
using System.Text;

namespace com.zenvatix.swissqlapi.sql.statement.select
{
	/// <summary>
	/// An Oracle row-number condition such as ROWNUM &lt;= 10 in a WHERE clause. Oracle keeps it
	/// as it is; the other targets turn it into TOP, FIRST or LIMIT.
	/// </summary>
	[Serializable]
	public class RownumClause
	{
		private string rownumClause;
		private string operator_Renamed;
		private object rownumValue;

		public RownumClause()
		{
		}

		/// <summary>The pseudo column as written, normally ROWNUM.</summary>
		public virtual void setRownumClause(string rownumClause)
		{
			this.rownumClause = rownumClause;
		}

		public virtual string getRownumClause()
		{
			return rownumClause;
		}

		/// <summary>The comparison: &lt;, &lt;= or =.</summary>
		public virtual string Operator
		{
			get { return operator_Renamed; }
			set { operator_Renamed = value; }
		}

		/// <summary>The limit: a SelectColumn, or a SelectQueryStatement for a sub-query.</summary>
		public virtual object RownumValue
		{
			get { return rownumValue; }
			set { rownumValue = value; }
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			if (rownumClause != null)
				sb.Append(rownumClause);
			if (operator_Renamed != null)
				sb.Append(" " + operator_Renamed);
			if (rownumValue is SelectQueryStatement)
				sb.Append(" (" + rownumValue.ToString() + ")");
			else if (rownumValue != null)
				sb.Append(" " + rownumValue.ToString());
			return sb.ToString();
		}
	}
}

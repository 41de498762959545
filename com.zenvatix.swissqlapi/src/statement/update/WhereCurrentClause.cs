namespace com.zenvatix.swissqlapi.sql.statement.update
{
	using System;

	/// <summary>
	/// WHERE CURRENT OF cursor, the positioned form of UPDATE and DELETE. It is written the same
	/// way by every database that has cursors.
	/// </summary>
	public class WhereCurrentClause
	{
		private string whereClause, currentClause, ofClause, cursorId;

		virtual public string WhereClause
		{
			get
			{
				return whereClause;
			}
			set
			{
				whereClause = value;
			}
		}
		virtual public string CurrentClause
		{
			get
			{
				return currentClause;
			}
			set
			{
				currentClause = value;
			}
		}
		virtual public string OfClause
		{
			get
			{
				return ofClause;
			}
			set
			{
				ofClause = value;
			}
		}
		virtual public string CursorId
		{
			get
			{
				return cursorId;
			}
			set
			{
				cursorId = value;
			}
		}

		public WhereCurrentClause()
		{
		}

		public override string ToString()
		{
			return (whereClause == null ? "WHERE" : whereClause.ToUpper()) + " "
				+ (currentClause == null ? "CURRENT" : currentClause.ToUpper()) + " "
				+ (ofClause == null ? "OF" : ofClause.ToUpper()) + " " + cursorId;
		}
	}
}

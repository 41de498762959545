using System;
using com.zenvatix.swissqlapi.sql.statement;

namespace com.zenvatix.swissqlapi.sql.statement.update
{
	/// <summary>
	/// The restriction printed after a sub-query that stands as a table in UPDATE, DELETE or
	/// INSERT (WITH READ ONLY, WITH CHECK OPTION). The parser reads none, so it prints nothing.
	/// </summary>
	[Serializable]
	public class WithClause
	{
		private UserObjectContext context;

		public WithClause()
		{
		}

		public virtual UserObjectContext ObjectContext
		{
			get { return context; }
			set { context = value; }
		}

		public override string ToString()
		{
			return "";
		}
	}
}

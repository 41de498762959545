namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using System;
	using System.Collections;

	/// <summary>
	/// The table, column and constraint names that a CREATE TABLE conversion changed (quoted,
	/// shortened), each with its original name.
	/// </summary>
	public class ModifiedObjectNames
	{
		private ArrayList modifiedObjectNames = new ArrayList();
		private ArrayList modifiedColumns = new ArrayList();
		private ArrayList modifiedConstraints = new ArrayList();

		public ModifiedObjectNames()
		{
		}

		public virtual void addModifiedObjectName(ModifiedObjectAttr name)
		{
			modifiedObjectNames.Add(name);
		}

		public virtual void addModifiedColumns(ModifiedObjectAttr name)
		{
			modifiedColumns.Add(name);
		}

		public virtual void addModifiedConstraints(ModifiedObjectAttr name)
		{
			modifiedConstraints.Add(name);
		}
	}
}

namespace com.zenvatix.swissqlapi.sql.statement
{
	/// <summary>
	/// One object name that a conversion changed: the name as written, the name printed, the
	/// table it belongs to and why it changed (2 quoted for a special character, 3 quoted for a
	/// keyword).
	/// </summary>
	public class ModifiedObjectAttr
	{
		private string originalName;
		private string modifiedName;
		private string tableName;
		private int modifiedType;

		public virtual string OriginalName
		{
			get { return originalName; }
			set { originalName = value; }
		}

		public virtual string ModifiedName
		{
			get { return modifiedName; }
			set { modifiedName = value; }
		}

		public virtual string TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}

		public virtual int ModifiedType
		{
			get { return modifiedType; }
			set { modifiedType = value; }
		}
	}
}

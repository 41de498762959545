/*
 * Stores a database object's name and size as plain strings, each set independently with no
 * validation.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create
{
	public class DatabaseObject
	{
		public DatabaseObject()
		{
		}
		private string name;
		/// <summary>
		/// Kept as text, so no number parsing or unit handling is applied.
		/// </summary>
		private string size;
		public virtual string Name
		{
			get
			{
				return this.name;
			}
			
			set
			{
				this.name = value;
			}			
		}
		
		public virtual string Size
		{
			get
			{
				return this.size;
			}
			
			set
			{
				this.size = value;
			}			
		}
	}
}

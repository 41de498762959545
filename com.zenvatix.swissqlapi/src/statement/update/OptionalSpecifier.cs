/*
 * Holds the optional keywords of a data-change statement as separate strings, clears the ones a
 * target database does not take, and writes the rest out upper-cased in ToString.
 */
using System;
namespace com.zenvatix.swissqlapi.sql.statement.update
{
	public class OptionalSpecifier
	{
		virtual public System.String LowPriority
		{
			get
			{
				return low_priority;
			}
			
			set
			{
				this.low_priority = value;
			}
			
		}
		virtual public System.String Delayed
		{
			get
			{
				return delayed;
			}
			set
			{
				delayed = value;
			}
		}
		virtual public System.String From
		{
			get
			{
				return from;
			}
			set
			{
				from = value;
			}
		}
		virtual public System.String Ignore
		{
			get
			{
				return ignore;
			}
			
			set
			{
				this.ignore = value;
			}
		}

		virtual public System.String Into
		{
			get
			{
				return into;
			}
			
			set
			{
				into = value;
			}
		}
        virtual public System.String Only
		{
			get
			{
				return only;
			}
			
			set
			{
				only = value;
			}
		}
		
		public OptionalSpecifier()
		{
			low_priority = null;
			delayed = null;
			ignore = null;
			into = null;
			from = null;
			only = null;
		}
		
		/// <summary>
		/// Keeps only From and Only; the other four keywords are cleared.
		/// </summary>
		public virtual void  toPostgreSQL()
		{
			low_priority = null;
			delayed = null;
			ignore = null;
			into = null;
		}
		
		/// <summary>
		/// Clears only the Only keyword and leaves the rest as they were set.
		/// </summary>
		public virtual void  toMySQL()
		{
			only = null;
		}
		
		/// <summary>
		/// The order is fixed no matter what order values were set in: LowPriority, Delayed,
		/// Ignore, Into, From, Only. Each set value gets a trailing space, so Ignore "ignore" and
		/// Into "into" give "IGNORE INTO ", and an instance with nothing set returns an empty
		/// string.
		/// </summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder x = new System.Text.StringBuilder();
			
			if (low_priority != null)
			{
				x.Append(low_priority.ToUpper());
				x.Append(" ");
			}
			if (delayed != null)
			{
				x.Append(delayed.ToUpper());
				x.Append(" ");
			}
			if (ignore != null)
			{
				x.Append(ignore.ToUpper());
				x.Append(" ");
			}
			if (into != null)
			{
				x.Append(into.ToUpper());
				x.Append(" ");
			}
			if (from != null)
			{
				x.Append(from.ToUpper());
				x.Append(" ");
			}
			if (only != null)
			{
				x.Append(only.ToUpper());
				x.Append(" ");
			}
			return x.ToString();
		}
		
		private System.String low_priority;
		private System.String delayed;
		private System.String ignore;
		private System.String into;
		private System.String from;
		private System.String only;
	}
}

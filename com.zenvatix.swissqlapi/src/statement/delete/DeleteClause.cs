/*
 * Holds the opening words of a DELETE statement (the DELETE keyword, an optional comment, an
 * optional FROM specifier and a hint) and renders them as text. Each dialect method rewrites these
 * parts in place, mostly by clearing the comment, sometimes dropping the hint, and deciding
 * whether the FROM specifier is kept, rebuilt or created. ToString then joins whatever parts
 * remain.
 */
using System;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement.update;
namespace com.zenvatix.swissqlapi.sql.statement.delete
{
	
	public  class DeleteClause
	{
		virtual public string Delete
		{
			get
			{
				return delete_;
			}
			
			set
			{
				delete_ = value;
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
				commentObj = value;
			}
			
		}
		virtual public OptionalSpecifier OptionalSpecifier
		{
			get
			{
				return optionalSpecifier;
			}
			
			set
			{
				optionalSpecifier = value;
			}
			
		}
		virtual public HintClause HintClause
		{
			get
			{
				return hint;
			}
			
			set
			{
				hint = value;
			}
			
		}
		private string delete_;
		private OptionalSpecifier optionalSpecifier;
		private HintClause hint;
		private CommentClass commentObj;
		//constructor
		public  DeleteClause()
		{
			// Starts as an empty string rather than null, so ToString can call ToUpper before
			// Delete is ever set.
			delete_ = new StringBuilder().ToString();
			optionalSpecifier = null;
			// Starts non-null, but the ANSI, MySQL and PostgreSQL conversions set it to null, so
			// ToString checks for that.
			hint = new HintClause();
		}
		/// <summary>
		/// Method to return the string representation of the statement.
		/// </summary>
		/// 
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// Every part is followed by a space. For example, Delete "delete" with no comment, no
			// specifier and a hint rendering null gives "DELETE ".
			sb.Append(delete_.ToUpper() + " ");
			if (commentObj != null)
				sb.Append(commentObj.ToString().Trim() + " ");
			if (optionalSpecifier != null)
				sb.Append(optionalSpecifier.ToString() + " ");
			if (hint != null && hint.ToString() != null)
				sb.Append(hint.ToString() + " ");
			return sb.ToString();
		}

		private void  toGeneric()
		{
			optionalSpecifier = null;
		}
		
		public virtual void  toDB2()
		{
			this.CommentClass = null;
			// Any existing specifier is discarded and replaced by one holding only FROM, whatever
			// the input had.
			optionalSpecifier = new OptionalSpecifier();
			optionalSpecifier.From = "FROM";
		}
		
		public virtual void  toOracle()
		{
			// Oracle keeps the comment and hint. A specifier with FROM is rebuilt holding only
			// FROM, dropping its other settings. One without FROM is removed.
			if (optionalSpecifier != null)
			{
				if (optionalSpecifier.From != null)
				{
					optionalSpecifier = new OptionalSpecifier();
					optionalSpecifier.From = "FROM";
				}
				else
					optionalSpecifier = null;
			}
		}
		
		public virtual void  toANSISQL()
		{
			this.CommentClass = null;
			if (optionalSpecifier != null)
			{
				if (optionalSpecifier.From != null)
				{
					optionalSpecifier = new OptionalSpecifier();
					optionalSpecifier.From = "FROM";
				}
				else
					optionalSpecifier = null;
			}
			hint = null;
		}
		
		public virtual void  toSQLServer()
		{
			this.CommentClass = null;
			if (optionalSpecifier != null)
			{
				if (optionalSpecifier.From != null)
				{
					optionalSpecifier = new OptionalSpecifier();
					optionalSpecifier.From = "FROM";
				}
				else
					optionalSpecifier = null;
			}
		}
		
		public virtual void  toSybase()
		{
			this.CommentClass = null;
			if (optionalSpecifier != null)
			{
				if (optionalSpecifier.From != null)
				{
					optionalSpecifier = new OptionalSpecifier();
					optionalSpecifier.From = "FROM";
				}
				else
					optionalSpecifier = null;
			}
		}

		public virtual void toMySQL()
		{
			this.CommentClass = null;
			// The existing specifier converts itself first, then FROM is forced on it or on a new
			// one.
			if (optionalSpecifier != null)
				optionalSpecifier.toMySQL();
			else
				optionalSpecifier = new OptionalSpecifier();
			optionalSpecifier.From = "FROM";
			hint = null;
		}

		public virtual void toPostgreSQL()
		{
			this.CommentClass = null;
			if (optionalSpecifier != null)
			{
				optionalSpecifier.toPostgreSQL();
				// Keeps the From value the conversion left, filling in FROM only when it is null.
				if (optionalSpecifier.From == null)
					optionalSpecifier.From = "FROM";
			}
			else
			{
				optionalSpecifier = new OptionalSpecifier();
				optionalSpecifier.From = "FROM";
			}
			hint = null;
		}

		public virtual void toInformix()
		{	
			this.CommentClass = null;
			// Same as DB2: the specifier is replaced and the hint kept.
			optionalSpecifier = new OptionalSpecifier();
			optionalSpecifier.From = "FROM";
		}


		public virtual void toTimesTen()
		{	
			this.CommentClass = null;
			optionalSpecifier = new OptionalSpecifier();
			optionalSpecifier.From = "FROM";
		}
	}
}

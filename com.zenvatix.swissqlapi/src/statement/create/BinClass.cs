/*
 * Holds a large-object or binary column type as separate string parts (type name, varying word,
 * open brace, size, closed brace and a not-logged suffix) and rewrites those parts in place for
 * one target database. Each conversion method first clears the parts that its target does not
 * print. It then matches the name case-insensitively through a chain of comparisons and sets or
 * clears the brace and size parts to suit the new name. ToString joins whichever parts are still
 * non-null. Conversions change the object itself, so to convert one type for several targets, call
 * copyObjectValues first and convert the copy.
 */
using System;
using System.Text;

namespace com.zenvatix.swissqlapi.sql.statement.create
{
	/// <summary>
	/// This class stores the values for the Binary
	/// Datatypes as Blob Clob Bfile etc.
	/// </summary>
	public class BinClass:Datatype 
	{
		/// <summary>
		/// The type keyword. Comparisons upper-case both sides, so input in any case matches, but
		/// every name written by a conversion is upper case.
		/// </summary>
		private string datatypeName=null;
		private string openBrace=null;
		private string closedBrace=null;
		/// <summary>
		/// Kept as text because the DB2 path accepts a unit suffix such as "M" or "G". Several
		/// branches pass it to Int32.Parse, so non-numeric text there throws a FormatException.
		/// </summary>
		private string size=null;
		/// <summary>
		/// Printed between the name and the open brace. Every conversion except toDB2String's
		/// BLOB-independent paths clears it before mapping.
		/// </summary>
		private string varyingType=null;
		/// <summary>
		/// Holds the whole suffix, leading space included, because ToString appends it straight
		/// after the closing brace with no separator.
		/// </summary>
		private string notlogged=null;
		public virtual string DatatypeName
		{
			get
			{
				return datatypeName;
			}
			set 
			{
				datatypeName = value;
			}
		}

		public virtual string Varying
		{
			get
			{
				return varyingType;
			}
			set 
			{
				varyingType = value;
			}
		}

		public virtual string OpenBrace
		{
			get
			{
				return openBrace;
			}
			set 
			{
				openBrace = value;
			}
		}

		public virtual string ClosedBrace
		{
			get
			{
				return closedBrace;
			}
			set 
			{
				closedBrace = value;
			}
		}

		public virtual string Size
		{
			get
			{
				return size;
			}
			set 
			{
				size = value;
			}
		}

		public virtual string NotLogged
		{
			get
			{
				return notlogged;
			}
			set 
			{
				notlogged = value;
			}
		}

		/// <summary>
		/// This method converts the Generic Datatype BLOB into 
		/// DB2 format as BLOB.
		/// </summary>

		public virtual void toDB2String()
		{
			// DB2 output never keeps the varying word. Unlike the other targets, an existing
			// not-logged suffix is not cleared here.
			if (Varying!=null)
				Varying=null;
			if (DatatypeName!=null)
			{
				if (DatatypeName.ToUpper().Equals("BLOB".ToUpper()))
				{
				// The first else below pairs with the "G" test and the second with this null test.
				// A null size gets the default BLOB(2G), and a size with neither an "M" nor a "G"
				// suffix, such as "500", is left unchanged.
				if(size!=null)
					if(!size.ToUpper().EndsWith("G"))
					{
						if(size.ToUpper().EndsWith("M"))
						{
							// The unit is stripped to compare megabytes. For example, "1500M"
							// gives 1500, which falls in the range 1024 to 1999, so the result is
							// "1G" plus NOT LOGGED. "3000M" gives "2G", and "512M" is rebuilt as
							// "512M" by the final else.
							size = size.Substring(0,size.Length-1);
							int value = Int32.Parse(size);
							if(value>=1024 && value<2000)
							{
								Size = "1G";
								NotLogged=" NOT LOGGED";
							}
							else if(value>=2000)
							{
								Size = "2G";
								NotLogged=" NOT LOGGED";
							}
							else
								Size = size + "M";
						}
					}
					else
					{
						// The number is parsed from a separate string, so the size field is
						// unchanged. "1G" and "2G" are rewritten to themselves, while a value such
						// as "5G" keeps its original text and still gets NOT LOGGED.
						String sValue = size.Substring(0,size.Length-1);
						int value = Int32.Parse(sValue);
						if(value==1)
							Size = "1G";
						else if(value==2)
							Size = "2G";
						NotLogged=" NOT LOGGED";
					}
				else
				{
					// With no size, the column becomes the full-size form, and the name is also
					// normalised to upper case.
					DatatypeName="BLOB";
					OpenBrace="(";
					Size = "2G";
					ClosedBrace=")";
					NotLogged=" NOT LOGGED";
				}
				// Within the BLOB branch, any suffix that is already set is normalised to the
				// exact " NOT LOGGED" text.
				if(notlogged!=null)
					NotLogged=" NOT LOGGED";
			}
			else if (DatatypeName.ToUpper().Equals("LONGTEXT".ToUpper())) {
				// The long text type becomes a character large object at the same 2G limit used
				// for BLOB, marked not logged.
				DatatypeName="CLOB";
				OpenBrace="(";
				Size = "2G";
				ClosedBrace=")";
				NotLogged=" NOT LOGGED";
			}
			else if ((DatatypeName.ToUpper().Equals("LONGBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("BFILE".ToUpper())) || (DatatypeName.ToUpper().Equals("LONG RAW".ToUpper())) || (DatatypeName.ToUpper().Equals("IMAGE".ToUpper()))) {
				// These four names all become BLOB(2G) NOT LOGGED, and any incoming size is
				// overwritten.
				DatatypeName="BLOB";
				OpenBrace="(";
				Size = "2G";
				ClosedBrace=")";
				NotLogged=" NOT LOGGED";
			}
			else if (DatatypeName.ToUpper().Equals("RAW".ToUpper())) {
				// RAW gets a fixed size and no suffix of its own, so a suffix that was set earlier
				// survives because it is never cleared in this method.
				DatatypeName="BLOB";
				OpenBrace="(";
				Size = "2000";
				ClosedBrace=")";
			}
			else if (DatatypeName.ToUpper().Equals("MEDIUMBLOB".ToUpper())) {
				DatatypeName="BLOB";
				OpenBrace="(";
				// The medium types get a fixed byte size and no not-logged suffix. MEDIUMBLOB
				// keeps BLOB, while MEDIUMTEXT (below) becomes CLOB.
				Size = "16777215";
				ClosedBrace=")";
			}
			else if (DatatypeName.ToUpper().Equals("MEDIUMTEXT".ToUpper())) {
				DatatypeName="CLOB";
				OpenBrace="(";
				Size = "16777215";
				ClosedBrace=")";
			}
			else if ((DatatypeName.ToUpper().Equals("TINYBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("TINYTEXT".ToUpper())))
				DatatypeName="CHAR";
			else if (DatatypeName.ToUpper().Equals("BINARY".ToUpper()))
			{
				// BINARY and VARBINARY both become BLOB(8000), whatever size they came with.
				DatatypeName="BLOB";
				OpenBrace="(";
				Size = "8000";
				ClosedBrace=")";
			}
			else if (DatatypeName.ToUpper().Equals("VARBINARY".ToUpper()))
			{
				DatatypeName="BLOB";
				OpenBrace="(";
				Size = "8000";
				ClosedBrace=")";
			}
			else if(DatatypeName.ToUpper().Equals("BIT".ToUpper()))
				DatatypeName="NUM(1)";
			 }
		}

		/// <summary>
		/// This method converts the Generic Datatype BLOB into 
		/// Oracle format as BLOB
		/// </summary>

		public virtual void toOracleString()
		{
			// Oracle output never carries the not-logged suffix or the varying word.
			if (notlogged!=null)
				NotLogged=null;
			if (Varying!=null)
				Varying=null;
			if (DatatypeName!=null)
			{
				if (DatatypeName.ToUpper().Equals("BLOB".ToUpper()))
				{
					// A sized BLOB is printed bare. A brace without a size is left as it is, since
					// only a non-null Size triggers the clearing.
					if (Size!=null)
					{
							OpenBrace=null;
							Size=null;
							ClosedBrace=null;
					}
				}
				else if ((DatatypeName.ToUpper().Equals("LONGBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("LONGTEXT".ToUpper())))
					DatatypeName="BLOB";
				else if ((DatatypeName.ToUpper().Equals("MEDIUMBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("MEDIUMTEXT".ToUpper())))
					DatatypeName="LONG";
				else if ((DatatypeName.ToUpper().Equals("TINYBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("TINYTEXT".ToUpper())))
					DatatypeName="CHAR";
				else if ((DatatypeName.ToUpper().Equals("BINARY".ToUpper())) || (DatatypeName.ToUpper().Equals("VARBINARY".ToUpper())))
				{
					// A binary type written without braces defaults to RAW(1). The size check
					// below then sees "1" and keeps RAW.
					if (OpenBrace==null)
					{
						DatatypeName="RAW";
						OpenBrace="(";
						Size="1";
						ClosedBrace=")";
					}
					if (Size!=null)
					{
						// For example, VARBINARY(500) becomes RAW(500), while VARBINARY(4000)
						// becomes a bare BLOB. If a brace is present but Size is null, the name
						// stays BINARY or VARBINARY.
						int value = Int32.Parse(Size);
						if (value<=2000)
							DatatypeName="RAW";
						else
						{
							DatatypeName="BLOB";
							OpenBrace=null;
							Size=null;
							ClosedBrace=null;
						}
					}
				}
				else if (DatatypeName.ToUpper().Equals("IMAGE".ToUpper()))
				{
					// IMAGE becomes an unsized BLOB, with every size part removed.
					DatatypeName="BLOB";
					OpenBrace=null;
					Size=null;
					ClosedBrace=null;
				}
				else if (DatatypeName.ToUpper().Equals("BIT".ToUpper()))
				{
					// BIT becomes NUMBER(1), and any incoming size is replaced.
					DatatypeName="NUMBER";
					Size = "1";
					OpenBrace="(";
					ClosedBrace=")";
				}
			}
		}

		/// <summary>
		/// This method converts the Generic Datatype BLOB into 
		/// SQLServer format as IMAGE.
		/// </summary>

		public virtual void toMSSQLServerString()
		{
			if (notlogged!=null)
				NotLogged=null;
			if (Varying!=null)
				Varying=null;
			// Names not matched below, such as BINARY, VARBINARY, IMAGE or BIT, pass through with
			// their original size parts.
			if (DatatypeName!=null)
			{
				// Every listed binary name maps to IMAGE, which is printed without a size.
				if ((DatatypeName.ToUpper().Equals("BLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("MEDIUMBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("LONGBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("TINYBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("LONG RAW".ToUpper())))
				{
					if (Size!=null)
					{
						OpenBrace=null;
						Size=null;
						ClosedBrace=null;
					}
					
					// The name is set after the size check, so an unsized input is renamed as
					// well.
					DatatypeName="IMAGE";
				}
				else if ((DatatypeName.ToUpper().Equals("LONGTEXT".ToUpper())) || (DatatypeName.ToUpper().Equals("MEDIUMTEXT".ToUpper())) || (DatatypeName.ToUpper().Equals("BFILE".ToUpper())))
				{
					// The long and medium text types and BFILE become an unsized TEXT.
					if (Size!=null)
					{
						OpenBrace=null;
						Size=null;
						ClosedBrace=null;
					}
					DatatypeName="TEXT";
				}
				else if (DatatypeName.ToUpper().Equals("RAW".ToUpper()))
					DatatypeName="VARBINARY";
				else if (DatatypeName.ToUpper().Equals("TINYTEXT".ToUpper()))
					DatatypeName="CHAR";
				else if (DatatypeName.ToUpper().Equals("BOOLEAN".ToUpper()))
					DatatypeName="BIT";
			}
		}

		/// <summary>
		/// This method converts the Generic Datatype BLOB into 
		/// Sybase format as IMAGE
		/// </summary>

		public virtual void toSybaseString()
		{
			if (notlogged!=null)
				NotLogged=null;
			if (Varying!=null)
				Varying=null;
			if (DatatypeName!=null)
			{
				// Same mapping as the SQL Server path, with ORACLEBLOB added to the IMAGE group.
				if ((DatatypeName.ToUpper().Equals("BLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("LONGBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("MEDIUMBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("ORACLEBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("LONG RAW".ToUpper())) || (DatatypeName.ToUpper().Equals("TINYBLOB".ToUpper())))
				{
					if (Size!=null)
					{
						OpenBrace=null;
						Size=null;
						ClosedBrace=null;
					}
					DatatypeName="IMAGE";
				}
				else if ((DatatypeName.ToUpper().Equals("LONGTEXT".ToUpper())) || (DatatypeName.ToUpper().Equals("MEDIUMTEXT".ToUpper())) || (DatatypeName.ToUpper().Equals("BFILE".ToUpper())))
				{
					if (Size!=null)
					{
						OpenBrace=null;
						Size=null;
						ClosedBrace=null;
					}
					DatatypeName="TEXT";
				}
				else if (DatatypeName.ToUpper().Equals("RAW".ToUpper()))
					DatatypeName="VARBINARY";
				else if (DatatypeName.ToUpper().Equals("TINYTEXT".ToUpper()))
				{
					// TINYTEXT gets a fixed CHAR(255), whereas the SQL Server path keeps whatever
					// size it had.
					DatatypeName="CHAR";
					OpenBrace="(";
					Size = "255";
					ClosedBrace=")";
				}
				else if (DatatypeName.ToUpper().Equals("BOOLEAN".ToUpper()))
					DatatypeName="BIT";

			}
		}

		/// <summary>
		/// This method converts the Generic Datatype BLOB into 
		/// PosrgreSQL format as TEXT.
		/// </summary>

		public virtual void toPostgreSQLString()
		{
			if (notlogged!=null)
				NotLogged=null;
			if (Varying!=null)
				Varying=null;
			// The size is removed before mapping, so every PostgreSQL result is unsized, including
			// the CHAR produced for the tiny types.
			if (Size !=null)
			{
				OpenBrace = null;
				Size = null;
				ClosedBrace = null;
			}
			if (DatatypeName!=null)
			{
				// Any name not listed here, including BLOB and BINARY, falls through to TEXT.
				if ((DatatypeName.ToUpper().Equals("TINYBLOB".ToUpper()))  || (DatatypeName.ToUpper().Equals("TINYTEXT".ToUpper())))
					DatatypeName="CHAR";
				else if (DatatypeName.ToUpper().Equals("BIT".ToUpper()))
					DatatypeName="INT2";
				else if (DatatypeName.ToUpper().Equals("BOOLEAN".ToUpper()))
					DatatypeName="BOOL";
				else 
					DatatypeName="TEXT";
			}
		}

		/// <summary>
		/// This method converts the Generic Datatype BLOB into 
		/// MySQL format as LONGBLOB.
		/// </summary>

		public virtual void toMySQLString()
		{
			if (notlogged!=null)
				NotLogged=null;
			if (Varying!=null)
				Varying=null;
			// The size is cleared first, and only the BOOLEAN branch adds one back, so TINYINT(1)
			// is the one sized result.
			if (Size !=null)
			{
				OpenBrace = null;
				Size = null;
				ClosedBrace = null;
			}
			if (DatatypeName!=null)
			{
				// Names not listed, such as BLOB, MEDIUMBLOB or TINYTEXT, keep their names but
				// lose their size.
				if ((DatatypeName.ToUpper().Equals("LONG RAW".ToUpper())) || (DatatypeName.ToUpper().Equals("RAW".ToUpper())) || (DatatypeName.ToUpper().Equals("BINARY".ToUpper())) || (DatatypeName.ToUpper().Equals("VARBINARY".ToUpper())) || (DatatypeName.ToUpper().Equals("IMAGE".ToUpper())))
					DatatypeName="LONGBLOB";
				else if ((DatatypeName.ToUpper().Equals("BIT".ToUpper())))
					DatatypeName="TINYINT";
				else if ((DatatypeName.ToUpper().Equals("BFILE".ToUpper())))
					DatatypeName="LONGBLOB";
				else if ((DatatypeName.ToUpper().Equals("BOOLEAN".ToUpper())))
				{
					DatatypeName="TINYINT";
					OpenBrace="(";
					Size="1";
					ClosedBrace=")";
				}
			}
		}

		/// <summary>
		/// This method converts the Generic Datatype BLOB into 
		/// ANSI format as BLOB.
		/// </summary>

		public virtual void toANSIString()
		{
			if (notlogged!=null)
				NotLogged=null;
			if (Varying!=null)
				Varying=null;
			if (DatatypeName!=null)
			{
				// A sized BLOB loses its size, as in the Oracle path.
				if (DatatypeName.ToUpper().Equals("BLOB".ToUpper()))
				{
					if (Size!=null)
					{
						OpenBrace=null;
						Size=null;
						ClosedBrace=null;
					}
				}
				else if ((DatatypeName.ToUpper().Equals("LONGBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("LONGTEXT".ToUpper())) || (DatatypeName.ToUpper().Equals("IMAGE".ToUpper())))
				{
					// The renaming branches leave the size parts alone, so a sized input keeps its
					// size under the new name.
					DatatypeName="BLOB";
				}
				else if ((DatatypeName.ToUpper().Equals("MEDIUMBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("MEDIUMTEXT".ToUpper())))
				{
					// Both medium types become LONG, and any size is kept.
					DatatypeName="LONG";
				}
				else if ((DatatypeName.ToUpper().Equals("TINYBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("TINYTEXT".ToUpper())))
				{
					DatatypeName="CHAR";
				}
				else if ((DatatypeName.ToUpper().Equals("LONG RAW".ToUpper())) || (DatatypeName.ToUpper().Equals("RAW".ToUpper())) || (DatatypeName.ToUpper().Equals("BINARY".ToUpper())) || (DatatypeName.ToUpper().Equals("VARBINARY".ToUpper())))
				{
					// For example, VARBINARY(100) becomes BLOB(100), because the size is not
					// cleared here.
					DatatypeName="BLOB";
				}
				else if ((DatatypeName.ToUpper().Equals("BFILE".ToUpper())))
				{
					DatatypeName="BLOB";
				}
			}
		}

		/// <summary>
		/// This method converts the Generic Datatype BLOB into 
		/// Informix format as BYTE and TEXT.
		/// </summary>

		public virtual void toInformixString()
		{
			if (notlogged!=null)
				NotLogged=null;
			if (Varying!=null)
				Varying=null;
			if (DatatypeName!=null)
			{
				// BIT becomes SMALLINT, and any size parts stay attached.
				if ((DatatypeName.ToUpper().Equals("BIT".ToUpper())))
					DatatypeName="SMALLINT";
				else if ((DatatypeName.ToUpper().Equals("BINARY".ToUpper())) || (DatatypeName.ToUpper().Equals("VARBINARY".ToUpper())))
				{
					// Both binary types become an unsized BYTE.
					DatatypeName="BYTE";
					Size = null;
					OpenBrace = null;
					ClosedBrace = null;
				}
				else if ((DatatypeName.ToUpper().Equals("LONGBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("LONGTEXT".ToUpper())) || (DatatypeName.ToUpper().Equals("BFILE".ToUpper())) || (DatatypeName.ToUpper().Equals("BLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("LONG RAW".ToUpper())) || (DatatypeName.ToUpper().Equals("IMAGE".ToUpper())))
				{
					// All of these, the text-like LONGTEXT and BFILE included, collapse to an
					// unsized BLOB.
					DatatypeName = "BLOB";
					ClosedBrace = null;
					OpenBrace = null;
					Size = null;
				}
				else if ((DatatypeName.ToUpper().Equals("TINYBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("TINYTEXT".ToUpper())))
				{
					DatatypeName = "CHAR";
				}
				else if ((DatatypeName.ToUpper().Equals("MEDIUMBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("MEDIUMTEXT".ToUpper())) || (DatatypeName.ToUpper().Equals("RAW".ToUpper())))
				{
					// The medium types and RAW become TEXT, and any existing size is kept.
					DatatypeName="TEXT";
				}
			}
		}

		/// <summary>
		/// This method converts the Generic Datatype BLOB into 
		/// TimesTen format as VARBINARY.
		/// </summary>

		public virtual void toTimesTenString()
		{
			if (notlogged!=null)
				NotLogged=null;
			if (Varying!=null)
				Varying=null;
			if (DatatypeName!=null)
			{
				// Every name in this group becomes VARBINARY(4194304), replacing any incoming
				// size.
				if ((DatatypeName.ToUpper().Equals("BLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("LONGBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("MEDIUMBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("ORACLEBLOB".ToUpper())) || (DatatypeName.ToUpper().Equals("LONG RAW".ToUpper())) || (DatatypeName.ToUpper().Equals("BFILE".ToUpper())))
				{
					DatatypeName="VARBINARY";
					OpenBrace="(";
					Size="4194304";
					ClosedBrace=")";
				}
				else if ((DatatypeName.ToUpper().Equals("LONGTEXT".ToUpper())) || (DatatypeName.ToUpper().Equals("MEDIUMTEXT".ToUpper())))
				{
					DatatypeName="VARCHAR";
					OpenBrace="(";
					Size="4194304";
					ClosedBrace=")";
				}
				else if ((DatatypeName.ToUpper().Equals("RAW".ToUpper())) || (DatatypeName.ToUpper().Equals("TINYBLOB".ToUpper())))
				{
					// An existing size is kept. Only an unsized input gets the default length of
					// 1.
					DatatypeName="BINARY";
					if (size==null)
					{
						OpenBrace="(";
						Size="1";
						ClosedBrace=")";
					}
				}
				else if (DatatypeName.ToUpper().Equals("TINYTEXT".ToUpper()))
				{
					DatatypeName="CHAR";
					OpenBrace="(";
					Size="255";
					ClosedBrace=")";
				}
				else if ((DatatypeName.ToUpper().Equals("BOOLEAN".ToUpper())) || (DatatypeName.ToUpper().Equals("BIT".ToUpper())))
				{
					DatatypeName="TINYINT";
				}
				else if (DatatypeName.ToUpper().Equals("BINARY".ToUpper()))
				{
					// An unsized BINARY defaults to 1, and sizes above 8300 are clamped to it. For
					// example, BINARY(9000) becomes BINARY(8300), while BINARY(100) is unchanged.
					if (size==null)
					{
						OpenBrace="(";
						Size="1";
						ClosedBrace=")";
					}
					else if (Int32.Parse(size)>8300)
					{
						OpenBrace="(";
						Size="8300";
						ClosedBrace=")";
					 }
				}
				else if (DatatypeName.ToUpper().Equals("VARBINARY".ToUpper()))
				{
					// Same default as BINARY, but larger sizes are clamped to 4194304 instead.
					if (size==null)
					{
						OpenBrace="(";
						Size="1";
						ClosedBrace=")";
					}
					else if (Int32.Parse(size)>4194304)
					{
						OpenBrace="(";
						Size="4194304";
						ClosedBrace=")";
					}
				}
				else if (DatatypeName.ToUpper().Equals("IMAGE".ToUpper()))
				{
					// IMAGE is given the same maximum-size VARBINARY as the BLOB group.
					DatatypeName="VARBINARY";
					OpenBrace="(";
					Size="4194304";
					ClosedBrace=")";
				}
			}
		}

		/// <summary>
		/// This method copies the object and its corresponding values
		/// into another object and returns it.
		/// </summary>

		public virtual Datatype copyObjectValues()
		{
			// The new instance gets all six parts. Conversions replace these strings rather than
			// changing them, so converting the copy leaves the original's printed form as it was.
			BinClass obj = new BinClass();
			obj.ClosedBrace=closedBrace;
			obj.DatatypeName=DatatypeName;
            obj.OpenBrace=openBrace;
			obj.Size = Size;
			obj.Varying=Varying;
			obj.NotLogged=NotLogged;
			return obj;
		}

		/// <summary>
		/// This method converts all the tokens into strings
		/// of meaningful datatypes and returns it.
		/// </summary>

		override public String ToString()
		{
			// The parts are joined in a fixed order, with a space only after the name and the
			// varying word. For example, BLOB, "(", "2G", ")" and " NOT LOGGED" give "BLOB (2G)
			// NOT LOGGED". If every part is null, the result is an empty string.
			StringBuilder buff = new StringBuilder ();
			if (datatypeName != null)
				buff.Append(datatypeName+" ");
			if (varyingType != null)
				buff.Append(varyingType+" ");
			if (openBrace != null)
				buff.Append(openBrace);
			if (size != null)
				buff.Append(size);
			if (closedBrace != null)
				buff.Append(closedBrace);
			if (notlogged != null)
				buff.Append(notlogged);
			return buff.ToString();

		}

	}
}

/*
 * Rewrites a parsed character column type into the spelling another database expects, and prints
 * it back as SQL text. The type is held as a name, a size in braces, modifier words (national,
 * varying, binary, not logged) and enum or set members. Each to...String method changes this same
 * object in place through its properties. It reads DatatypeName once into a local, takes at most
 * one branch of an else-if chain chosen from that original name, and then clears the flags the
 * target does not print. ToString concatenates whichever fields are still non-null, so a converter
 * drops a part by setting it to null. Because converters overwrite the fields, converting for a
 * second target starts from the first target's output unless copyObjectValues is used to take a
 * copy first.
 */
using System;
using System.Text;
using System.Collections;
using com.zenvatix.swissqlapi.sql.parser;

namespace com.zenvatix.swissqlapi.sql.statement.create
{
	public class CharacterClass:Datatype
	{
		/// <summary>
		/// Word that ToString writes before the type name, followed by a space. Converters mostly
		/// test it only for null, except where they write "NATIONAL" into it themselves.
		/// </summary>
		virtual public string National
		{
			get
			{
				return nationalType;
			}
			
			set
			{
				this.nationalType = value;
			}
			
		}
		/// <summary>
		/// Word that ToString writes after the type name, such as the "VARYING" that
		/// toPostgreSQLString sets. Most converters treat it as a flag and fold it into an NVARCHAR
		/// or VARCHAR name before clearing it.
		/// </summary>
		virtual public string Varying
		{
			get
			{
				return varyingType;
			}
			
			set
			{
				this.varyingType = value;
			}
			
		}
		/// <summary>
		/// Text appended after the closing brace and the not-logged text, padded with spaces.
		/// toDB2String turns any non-null value into "FOR BIT DATA" and toMySQLString turns it into
		/// "BINARY", while the other converters clear it (toOracleString only after choosing RAW
		/// types from it).
		/// </summary>
		virtual public string Binary
		{
			get
			{
				return doBinarySearch;
			}
			
			set
			{
				this.doBinarySearch = value;
			}
			
		}
		/// <summary>
		/// When this is null, every converter except toDB2String only clears NotLogged, and
		/// toDB2String changes nothing at all.
		/// </summary>
		virtual public string DatatypeName
		{
			get
			{
				return datatypeName;
			}
			
			set
			{
				this.datatypeName = value;
			}
			
		}
		/// <summary>
		/// Ascii, Unicode and Byte act as flags. Each converter reads Unicode to pick a national
		/// type and then nulls all three, provided DatatypeName is non-null.
		/// </summary>
		virtual public string Ascii
		{
			get
			{
				return ascii;
			}
			
			set
			{
				this.ascii = value;
			}
			
		}
		virtual public string Unicode
		{
			get
			{
				return unicode;
			}
			
			set
			{
				this.unicode = value;
			}
			
		}
		virtual public string Byte
		{
			get
			{
				return SAPbyte;
			}
			
			set
			{
				this.SAPbyte = value;
			}
			
		}
		/// <summary>
		/// OpenBrace, Size and ClosedBrace are printed back to back. A converter that drops the
		/// length therefore clears all three, and one that adds a length sets all three, as with
		/// "(", "1", ")" for the quoted "CHAR".
		/// </summary>
		virtual public string OpenBrace
		{
			get
			{
				return openBrace;
			}
			
			set
			{
				this.openBrace = value;
			}
			
		}
		virtual public string ClosedBrace
		{
			get
			{
				return closedBrace;
			}
			
			set
			{
				this.closedBrace = value;
			}
			
		}
		/// <summary>
		/// Held as text. Several converters parse it with int.Parse, so a non-numeric size such as
		/// "2G" makes those branches throw FormatException; only toDB2String's CLOB branch catches
		/// that.
		/// </summary>
		virtual public string Size
		{
			get
			{
				return size;
			}
			
			set
			{
				this.size = value;
			}
			
		}
		/// <summary>
		/// Appended right after the closing brace with no separator, which is why toDB2String
		/// stores it with a leading space as " NOT LOGGED". Every converter except toDB2String
		/// nulls it first.
		/// </summary>
		virtual public string NotLogged
		{
			get
			{
				return notlogged;
			}
			
			set
			{
				this.notlogged = value;
			}
			
		}
        /// <summary>
        /// Enum members. maxLengthFromEnumValues reads them to size a VARCHAR, and ToString prints
        /// them inside the braces when Size is null.
        /// </summary>
        virtual public System.Collections.ArrayList EnumValues
        {
            get
            {
                return enumValues;
            }
            set
            {
                this.enumValues = value;
            }
        }
        /// <summary>
        /// Set members; only toMSSQLServerString reads them, joining them into the Size text.
        /// </summary>
        virtual public System.Collections.ArrayList SetValues
        {
            get
            {
                return setValues;
            }
            set
            {
                this.setValues = value;
            }
        }
		/// <summary>
		/// Backing fields of the properties above. The size checks in the converters read the field
		/// size directly, which holds the same value as Size.
		/// </summary>
		private	string datatypeName, openBrace, closedBrace, size, nationalType, varyingType, doBinarySearch, notlogged,  ascii, unicode, SAPbyte;
        /// <summary>
        /// copyObjectValues copies these list references, not the lists, so a copy and its source
        /// share the same members.
        /// </summary>
        private System.Collections.ArrayList enumValues, setValues;

		public CharacterClass() : base()
		{
        }
		
        //to convert the datatype to Informix datatype
		virtual public void  toInformixString()
		{
			// Nulls NotLogged and Binary, then rewrites the name. When National or Unicode is set,
			// only CHAR/CHARACTER (to NCHAR, or NVARCHAR if Varying) and Unicode VARCHAR (to
			// NVARCHAR) change. Any other name carrying one of these flags, such as VARCHAR2 or
			// ENUM, keeps its name because the remaining else-if branches are skipped.
			NotLogged = null;
			
			if(DatatypeName != null)
			{
				
				if(Binary != null)
					Binary = null;
				
				System.String dataType = DatatypeName;
				
				if(National != null || Unicode != null)
				{
					
					// National is cleared whenever this branch runs, but Varying only when it is
					// consumed. For example, NATIONAL CHARACTER VARYING(20) becomes NVARCHAR(20)
					// with neither word left for ToString to print.
					if(dataType.ToUpper().Equals("CHAR".ToUpper()) || dataType.ToUpper().Equals("CHARACTER".ToUpper()))
					{
						if(Varying != null)
						{
							DatatypeName = "NVARCHAR";
							Varying = null;
						}
						else
							DatatypeName = "NCHAR";
						National = null;
					}
					else if(dataType.ToUpper().Equals("VARCHAR".ToUpper()) && Unicode != null)
					{
						DatatypeName = "NVARCHAR";
					}
				}
				else if(dataType.ToUpper().Equals("NCHAR".ToUpper()))
				{
					
					if(Varying != null)
					{
						DatatypeName = "NVARCHAR";
						Varying = null;
					}
				}
				else if(dataType.ToUpper().Equals("VARCHAR2".ToUpper()))
					DatatypeName = "VARCHAR";
				else if(dataType.ToUpper().Equals("NVARCHAR2".ToUpper()))
					DatatypeName = "NVARCHAR";
				else if(dataType.ToUpper().Equals("NTEXT".ToUpper()))
					DatatypeName = "TEXT";
				else if(dataType.ToUpper().Equals("BPCHAR".ToUpper()))
					DatatypeName = "CHAR";
				else if(dataType.ToUpper().Equals("LONG".ToUpper()) || dataType.ToUpper().Equals("NCLOB".ToUpper()) || dataType.ToUpper().Equals("DBCLOB".ToUpper()))
					DatatypeName = "TEXT";
				else if(dataType.ToUpper().Equals("ENUM".ToUpper()))
				{
					// ENUM becomes a VARCHAR sized to its longest member, so members "red" and
					// "green" give VARCHAR(5). With Size now set, ToString no longer prints the
					// members.
					DatatypeName = "VARCHAR";
					OpenBrace = "(";
					Size = maxLengthFromEnumValues(EnumValues);
					ClosedBrace = ")";
				}
				
				if(Ascii != null)
					Ascii = null;
				if(Unicode != null)
					Unicode = null;
                if (Byte != null)
                    Byte = null;
            }
		}
        //to convert the datatype to IBM DB2 datatype
        virtual public void toDB2String()
        {
            // Unlike the other converters, this one keeps NotLogged and Binary, normalising them
            // to " NOT LOGGED" and "FOR BIT DATA", and drops only National. These flags are
            // handled before the name is rewritten, so they hold for every branch below.
            if (DatatypeName != null)
            {
                System.String dataType = DatatypeName;
                if (National != null)
                    National = null;
                if (Binary != null)
                    Binary = "FOR BIT DATA";
                if (notlogged != null)
                    NotLogged = " NOT LOGGED";
                // Large text types become CLOB. With no size the result is CLOB(2G) NOT LOGGED. A
                // numeric size of 1073741823 or more, such as "1500000000", also becomes 2G NOT
                // LOGGED, while smaller numbers are kept. A non-numeric size such as "2G" is left
                // as it is by the empty catch. A number beyond int range such as "3000000000"
                // raises OverflowException, which this catch does not take.
                if (dataType.ToUpper().Equals("CLOB".ToUpper()) || dataType.ToUpper().Equals("NCLOB".ToUpper()) || dataType.ToUpper().Equals("TEXT".ToUpper()) || dataType.ToUpper().Equals("LONG".ToUpper()))
                {
                    DatatypeName = "CLOB";
                    if (Size == null)
                    {
                        OpenBrace = "(";
                        Size = "2G";
                        ClosedBrace = ")";
                        NotLogged = " NOT LOGGED";
                    }
                    else
                    {
                        try
                        {
                            int size = int.Parse(Size);
                            if (size >= 1073741823)
                            {
                                Size = "2G";
                                NotLogged = " NOT LOGGED";
                            }
                        }
                        catch (System.FormatException)
                        {
                        }
                    }
                }
                else if (dataType.ToUpper().Equals("NTEXT".ToUpper()))
                {
                    DatatypeName = "CLOB";
                    OpenBrace = "(";
                    Size = "1073741823";
                    ClosedBrace = ")";
                    NotLogged = " NOT LOGGED";
                }
                else if (dataType.ToUpper().Equals("CHAR".ToUpper()) || dataType.ToUpper().Equals("CHARACTER".ToUpper()))
                {
                    // For CHAR, later checks override earlier ones. A size over 254 or a Varying
                    // flag gives VARCHAR, and Unicode then replaces either result with GRAPHIC, so
                    // CHAR(300) with Unicode ends as GRAPHIC(300). A non-numeric size throws
                    // FormatException here.
                    System.String strsize = Size;
                    if (strsize != null)
                    {
                        int spsize = int.Parse(strsize);
                        if (spsize > 254)
                            DatatypeName = "VARCHAR";
                    }
                    if (Varying != null)
                    {
                        DatatypeName = "VARCHAR";
                        Varying = null;
                    }
                    if (Unicode != null)
                        DatatypeName = "GRAPHIC";
                }
                else if (dataType.ToUpper().Equals("NVARCHAR".ToUpper()) || dataType.ToUpper().Equals("NVARCHAR2".ToUpper()) || dataType.ToUpper().Equals("VARCHAR2".ToUpper()))
                {
                    DatatypeName = "VARCHAR";
                }
                else if (dataType.ToUpper().Equals("NCHAR".ToUpper()))
                {
                    // NCHAR maps to CHAR when it has no size or at most 254 characters, and to
                    // VARCHAR above that; for example, NCHAR(255) gives VARCHAR(255).
                    System.String strsize = Size;
                    if (strsize != null)
                    {
                        int spsize = int.Parse(strsize);
                        if (spsize > 254)
                            DatatypeName = "VARCHAR";
                        else
                            DatatypeName = "CHAR";
                    }
                    else
                        DatatypeName = "CHAR";
                }
                else if (dataType.ToUpper().Equals("BPCHAR".ToUpper()))
                    DatatypeName = "CHAR";
                else if (dataType.ToUpper().Equals(("\"CHAR\"").ToUpper()))
                {
                    // The compared name includes the double quotes, so only the quoted type "CHAR"
                    // matches. It becomes CHAR(1), replacing any size it had.
                    DatatypeName = "CHAR";
                    OpenBrace = "(";
                    Size = "1";
                    ClosedBrace = ")";
                }
                else if (dataType.ToUpper().Equals("VARCHAR".ToUpper()) && Unicode != null)
                    DatatypeName = "VARGRAPHIC";
                else if (dataType.ToUpper().Equals("ENUM".ToUpper()))
                {
                    DatatypeName = "VARCHAR";
                    OpenBrace = "(";
                    Size = maxLengthFromEnumValues(EnumValues);
                    ClosedBrace = ")";
                }
                if (Ascii != null)
                    Ascii = null;
                if (Unicode != null)
                    Unicode = null;
                if (Byte != null)
                    Byte = null;
            }
        }
        //to convert the datatype to Oracle datatype
		virtual public void  toOracleString()
		{
			// Nulls NotLogged but keeps Binary until the end, so that the VARCHAR, LONG VARCHAR
			// and CHARACTER branches can choose RAW types from it. Binary is then cleared with the
			// other flags.
			NotLogged = null;
			
			if(DatatypeName != null)
			{
				System.String dataType = DatatypeName;
				// A CLOB or DBCLOB that carries a size becomes LONG without a size; one without a
				// size stays CLOB.
				if(dataType.ToUpper().Equals("CLOB".ToUpper()) || dataType.ToUpper().Equals("DBCLOB".ToUpper()))
				{
					DatatypeName = "CLOB";
					if(Size != null)
					{
						OpenBrace = null;
						Size = null;
						ClosedBrace = null;
                        DatatypeName = "LONG";
					}
				}
				else if(dataType.ToUpper().Equals("TEXT".ToUpper()))
				{
					DatatypeName = "CLOB";
				}
				else if(dataType.ToUpper().Equals("NTEXT".ToUpper()))
				{
					DatatypeName = "NCLOB";
				}
				else if(dataType.ToUpper().Equals("VARCHAR".ToUpper()))
				{
					// The VARCHAR steps run in order, and the later 4000 check sees the size left
					// by the earlier ones. Unicode VARCHAR(5000) becomes NVARCHAR2 capped at 2000
					// and stays that way. Binary VARCHAR(3000) becomes LONG RAW with no size,
					// which skips the 4000 check. Plain VARCHAR(5000) becomes VARCHAR2 and then
					// CLOB.
					if(Unicode != null)
					{
						DatatypeName = "NVARCHAR2";
                        if (size != null)
                        {
                            if (int.Parse(size) > 2000)
                            {
                                Size = "2000";
                            }
                        }
					}
					else if(Binary != null)
					{
						DatatypeName = "RAW";
                        if (size != null)
                        {
                            if (int.Parse(size) > 2000)
                            {
                                DatatypeName = "LONG RAW";
                                Size = null;
                                ClosedBrace = null;
                                OpenBrace = null;
                            }
                        }
					}
					else
						DatatypeName = "VARCHAR2";
                    if (size != null)
                    {
                        if (int.Parse(size) > 4000)
                        {
                            DatatypeName = "CLOB";
                            OpenBrace = null;
                            ClosedBrace = null;
                            Size = null;
                        }
                    }
				}
				else if(dataType.ToUpper().Equals("NVARCHAR".ToUpper()))
				{
					// NVARCHAR above 2000 characters, such as NVARCHAR(2500), becomes NCLOB with
					// no size.
					DatatypeName = "NVARCHAR2";
                    if (size != null)
                    {
                        if (int.Parse(size) > 2000)
                        {
                            DatatypeName = "NCLOB";
                            OpenBrace = null;
                            ClosedBrace = null;
                            Size = null;
                        }
                    }
				}
				else if(dataType.ToUpper().Equals("LONG VARCHAR".ToUpper()))
				{
					DatatypeName = "LONG";
					if(Binary != null)
						DatatypeName = "LONG RAW";
				}
				else if(dataType.ToUpper().Equals(("\"CHAR\"").ToUpper()))
				{
					DatatypeName = "CHAR";
					OpenBrace = "(";
					Size = "1";
					ClosedBrace = ")";
				}
				else if(dataType.ToUpper().Equals("BPCHAR".ToUpper()))
					DatatypeName = "CHAR";
				else if(dataType.ToUpper().Equals("CHAR".ToUpper()) && OpenBrace != null && Unicode != null)
					DatatypeName = "NCHAR";
				else if(dataType.ToUpper().Equals("CHAR".ToUpper()) || dataType.ToUpper().Equals("NCHAR".ToUpper()))
				{
                    // Reached by NCHAR, and by any CHAR not already taken by the
                    // Unicode-with-brace branch just above. Either type above 2000, such as
                    // CHAR(2500), becomes NCLOB with no size.
                    if (size != null)
                    {
                        if (int.Parse(size) > 2000)
                        {
                            DatatypeName = "NCLOB";
                            OpenBrace = null;
                            ClosedBrace = null;
                            Size = null;
                        }
                    }
				}
				else if(dataType.ToUpper().Equals("ENUM".ToUpper()))
				{
					DatatypeName = "VARCHAR2";
					OpenBrace = "(";
					Size = maxLengthFromEnumValues(EnumValues);
					ClosedBrace = ")";
				}
				else if(dataType.ToUpper().Equals("CHAR".ToUpper()) || dataType.ToUpper().Equals("CHARACTER".ToUpper()))
					if(Binary != null)
					{
						// Only CHARACTER reaches this branch, because plain CHAR is taken by the
						// earlier CHAR/NCHAR branch. With Binary set it becomes RAW, and RAW(1)
						// when it has no size.
						DatatypeName = "RAW";
						if(size == null)
						{
							OpenBrace = "(";
							Size = "1";
							ClosedBrace = ")";
						}
					}
				
				if(Ascii != null)
					Ascii = null;
				if(Unicode != null)
					Unicode = null;
				if(Byte != null)
					Byte = null;
				// Binary is cleared last, after the RAW choices above have read it.
				if(Binary != null)
					Binary = null;
            }
		}
        //to convert the datatype to MicrosoftSQLServer datatype
        virtual public void toMSSQLServerString()
        {
            // Nulls NotLogged and Binary. As in toInformixString, a National or Unicode flag
            // limits the rewrite to two cases: CHAR/CHARACTER becomes NCHAR, and Unicode VARCHAR
            // becomes NVARCHAR. Any other name carrying such a flag is kept.
            NotLogged = null;

            if (DatatypeName != null)
            {
                System.String dataType = DatatypeName;
                if (Binary != null)
                    Binary = null;
                if (National != null || Unicode != null)
                {
                    if (dataType.ToUpper().Equals("CHAR".ToUpper()) || dataType.ToUpper().Equals("CHARACTER".ToUpper()))
                    {
                        DatatypeName = "NCHAR";
                        National = null;
                    }
                    else if (dataType.ToUpper().Equals("VARCHAR".ToUpper()) && Unicode != null)
                    {
                        DatatypeName = "NVARCHAR";
                    }
                }
                else if (dataType.ToUpper().Equals("VARCHAR2".ToUpper()))
                    DatatypeName = "VARCHAR";
                else if (dataType.ToUpper().Equals("NVARCHAR2".ToUpper()))
                    DatatypeName = "NVARCHAR";
                else if (dataType.ToUpper().Equals("CHARACTER".ToUpper()))
                    DatatypeName = "CHAR";
                else if (dataType.ToUpper().Equals("CLOB".ToUpper()) || dataType.ToUpper().Equals("DBCLOB".ToUpper()) || dataType.ToUpper().Equals("LONG".ToUpper()) || dataType.ToUpper().Equals("LONG VARCHAR".ToUpper()))
                {
                    // Large text types lose their length together with both braces, so ToString
                    // prints a bare TEXT.
                    DatatypeName = "TEXT";
                    OpenBrace = null;
                    Size = null;
                    ClosedBrace = null;
                }
                else if (dataType.ToUpper().Equals("NCLOB".ToUpper()))
                {
                    DatatypeName = "NTEXT";
                    OpenBrace = null;
                    Size = null;
                    ClosedBrace = null;
                }
                else if (dataType.ToUpper().Equals(("\"CHAR\"").ToUpper()))
                {
                    DatatypeName = "CHAR";
                    OpenBrace = "(";
                    Size = "1";
                    ClosedBrace = ")";
                }
                else if (dataType.ToUpper().Equals("BPCHAR".ToUpper()))
                    DatatypeName = "CHAR";
                else if (dataType.ToUpper().Equals("ENUM".ToUpper()))
                {
                    DatatypeName = "VARCHAR";
                    OpenBrace = "(";
                    Size = maxLengthFromEnumValues(EnumValues);
                    ClosedBrace = ")";
                }
                else if (dataType.ToUpper().Equals("SET".ToUpper()))
                {
                    DatatypeName = "SET";
                    OpenBrace = "(";
                    // Builds the member list from SetValues. String.Join gives a string such as
                    // "[a, b]", and Substring(1, Length - 2) strips the brackets, leaving Size "a,
                    // b", which prints as SET(a, b). A null SetValues throws
                    // NullReferenceException here.
                    String strsize = "[" + String.Join(", ", SetValues.ToArray()) + "]";
                    strsize = strsize.Substring(1, (strsize.Length - 1) - 1);
                    Size = strsize;
                    ClosedBrace = ")";
                }
                if (Ascii != null)
                    Ascii = null;
                if (Unicode != null)
                    Unicode = null;
                if (Byte != null)
                    Byte = null;
            }
        }
        //to convert the datatype to Sybase datatype
		virtual public void  toSybaseString()
		{
			// Nulls NotLogged. A set Binary flag is cleared and ends the chain, so a binary type
			// keeps its name unchanged. Unicode, or National together with Varying, turns CHAR,
			// CHARACTER or NCHAR into NVARCHAR, and turns Unicode VARCHAR into NVARCHAR. National
			// alone turns CHAR or CHARACTER into NCHAR.
			NotLogged = null;
			
			if(DatatypeName != null)
			{
				System.String dataType = DatatypeName;
				if(Binary != null)
					Binary = null;
				else if((National != null && Varying != null) || (Unicode != null))
				{
					if(dataType.ToUpper().Equals("CHAR".ToUpper()) || dataType.ToUpper().Equals("CHARACTER".ToUpper()) || dataType.ToUpper().Equals("NCHAR".ToUpper()))
					{
						DatatypeName = "NVARCHAR";
						National = null;
						Varying = null;
					}
					else if(dataType.ToUpper().Equals("VARCHAR".ToUpper()) && Unicode != null)
					{
						DatatypeName = "NVARCHAR";
					}
				}
				else if(National != null)
				{
					if(dataType.ToUpper().Equals("CHAR".ToUpper()) || dataType.ToUpper().Equals("CHARACTER".ToUpper()))
					{
						DatatypeName = "NCHAR";
						National = null;
					}
				}
				else if(dataType.ToUpper().Equals("VARCHAR2".ToUpper()))
					DatatypeName = "VARCHAR";
				else if(dataType.ToUpper().Equals("NVARCHAR2".ToUpper()))
					DatatypeName = "NVARCHAR";
				else if(dataType.ToUpper().Equals("CHARACTER".ToUpper()))
					DatatypeName = "CHAR";
				else if(dataType.ToUpper().Equals("CLOB".ToUpper()) || dataType.ToUpper().Equals("NCLOB".ToUpper()) || dataType.ToUpper().Equals("DBCLOB".ToUpper()) || dataType.ToUpper().Equals("LONG".ToUpper()) || dataType.ToUpper().Equals("LONG VARCHAR".ToUpper()) || dataType.ToUpper().Equals("NTEXT".ToUpper()))
				{
					// Every large text type maps to TEXT without a length.
					DatatypeName = "TEXT";
					OpenBrace = null;
					Size = null;
					ClosedBrace = null;
				}
				else if(dataType.ToUpper().Equals(("\"CHAR\"").ToUpper()))
				{
					DatatypeName = "CHAR";
					OpenBrace = "(";
					Size = "1";
					ClosedBrace = ")";
				}
				else if(dataType.ToUpper().Equals("BPCHAR".ToUpper()))
					DatatypeName = "CHAR";
				else if(dataType.ToUpper().Equals("ENUM".ToUpper()))
				{
					DatatypeName = "VARCHAR";
					OpenBrace = "(";
					Size = maxLengthFromEnumValues(EnumValues);
					ClosedBrace = ")";
				}
				
				if(Ascii != null)
					Ascii = null;
				if(Unicode != null)
					Unicode = null;
				if(Byte != null)
					Byte = null;
            }
		}
        //to convert the datatype to PostgreSQL datatype
        virtual public void toPostgreSQLString()
        {
            // Nulls NotLogged and Binary. National types are spelled with the National and Varying
            // words rather than with a name. For example, NVARCHAR(10) becomes CHAR with National
            // "NATIONAL" and Varying "VARYING", which ToString prints as "NATIONAL CHAR VARYING
            // (10)".
            NotLogged = null;
            if (DatatypeName != null)
            {
                System.String dataType = DatatypeName;
                if (Binary != null)
                {
                    Binary = null;
                }
                if (dataType.ToUpper().Equals("CHARACTER".ToUpper()))
                {
                    DatatypeName = "CHAR";
                }
                else if (dataType.ToUpper().Equals("VARCHAR2".ToUpper()))
                {
                    DatatypeName = "VARCHAR";
                }
                else if (dataType.ToUpper().Equals("NVARCHAR2".ToUpper()) || dataType.ToUpper().Equals("NVARCHAR".ToUpper()))
                {
                    DatatypeName = "CHAR";
                    National = "NATIONAL";
                    Varying = "VARYING";
                }
                else if (dataType.ToUpper().Equals("NCHAR".ToUpper()))
                {
                    DatatypeName = "CHAR";
                    National = "NATIONAL";
                }
                else if (dataType.ToUpper().Equals("CLOB".ToUpper()) || dataType.ToUpper().Equals("NCLOB".ToUpper()) || dataType.ToUpper().Equals("DBCLOB".ToUpper()) || dataType.ToUpper().Equals("LONG".ToUpper()) || dataType.ToUpper().Equals("NTEXT".ToUpper()) || dataType.ToUpper().Equals("LONG VARCHAR".ToUpper()))
                {
                    DatatypeName = "TEXT";
                    OpenBrace = null;
                    Size = null;
                    ClosedBrace = null;
                }
                else if (dataType.ToUpper().Equals("CHAR".ToUpper()) && Unicode != null)
                {
                    DatatypeName = "CHAR";
                    National = "NATIONAL";
                    Varying = "VARYING";
                }
                else if (dataType.ToUpper().Equals("BPCHAR".ToUpper()))
                    DatatypeName = "BPCHAR";
                else if (dataType.ToUpper().Equals("VARCHAR".ToUpper()) && Unicode != null)
                {
                    DatatypeName = "CHAR";
                    National = "NATIONAL";
                    Varying = "VARYING";
                }
                else if (dataType.ToUpper().Equals("ENUM".ToUpper()))
                {
                    DatatypeName = "VARCHAR";
                    OpenBrace = "(";
                    Size = maxLengthFromEnumValues(EnumValues);
                    ClosedBrace = ")";
                }
                if (Ascii != null)
                {
                    Ascii = null;
                }
                if (Unicode != null)
                {
                    Unicode = null;
                }
                if (Byte != null)
                {
                    Byte = null;
                }
            }
        }
        //to convert the datatype to MySQL datatype
		virtual public void  toMySQLString()
		{
			NotLogged = null;
			
			if(DatatypeName != null)
			{
				System.String dataType = DatatypeName;
				// This rename is a separate if, so the else-if chain below still runs afterwards.
				// A set Binary becomes "BINARY" and skips the rest of that chain, so a binary
				// NVARCHAR keeps its name. National types become CHAR or VARCHAR with National set
				// to "NATIONAL".
				if(dataType.ToUpper().Equals("VARCHAR2".ToUpper()))
					DatatypeName = "VARCHAR";
				if(Binary != null)
					Binary = "BINARY";
				else if(dataType.ToUpper().Equals("NVARCHAR2".ToUpper()) || dataType.ToUpper().Equals("NVARCHAR".ToUpper()))
				{
					National = "NATIONAL";
					DatatypeName = "VARCHAR";
				}
				else if(dataType.ToUpper().Equals("NCHAR".ToUpper()))
				{
					National = "NATIONAL";
					DatatypeName = "CHAR";
				}
				else if(dataType.ToUpper().Equals("CLOB".ToUpper()) || dataType.ToUpper().Equals("NCLOB".ToUpper()) || dataType.ToUpper().Equals("DBCLOB".ToUpper()) || dataType.ToUpper().Equals("LONG".ToUpper()) || dataType.ToUpper().Equals("LONG VARCHAR".ToUpper()) || dataType.ToUpper().Equals("NTEXT".ToUpper()))
				{
					DatatypeName = "LONGTEXT";
					OpenBrace = null;
					Size = null;
					ClosedBrace = null;
				}
				else if(dataType.ToUpper().Equals(("\"CHAR\"").ToUpper()))
				{
					DatatypeName = "CHAR";
					OpenBrace = "(";
					Size = "1";
					ClosedBrace = ")";
				}
				else if(dataType.ToUpper().Equals("BPCHAR".ToUpper()))
					DatatypeName = "CHAR";
				else if(dataType.ToUpper().Equals("VARCHAR".ToUpper()) && Unicode != null)
				{
					National = "NATIONAL";
					DatatypeName = "VARCHAR";
				}
				else if(dataType.ToUpper().Equals("CHAR".ToUpper()) && Unicode != null)
				{
					National = "NATIONAL";
					DatatypeName = "CHAR";
        }

				if(Ascii != null)
					Ascii = null;
				if(Unicode != null)
					Unicode = null;
				if(Byte != null)
					Byte = null;
				
				// After renaming, any CHAR, VARCHAR, NCHAR or NVARCHAR longer than 255 becomes
				// lowercase text with no length and no National word. For example, NVARCHAR(300)
				// first becomes NATIONAL VARCHAR(300) and then text. Size must be numeric here, or
				// Int32.Parse throws.
				if((DatatypeName.ToUpper().Equals("VARCHAR".ToUpper()) || DatatypeName.ToUpper().Equals("CHAR".ToUpper()) || DatatypeName.ToUpper().Equals("NCHAR".ToUpper()) || DatatypeName.ToUpper().Equals("NVARCHAR".ToUpper())))
					if(size != null)
					{
						int intSize = System.Int32.Parse(size);
						if(intSize > 255)
						{
              DatatypeName = "text";
							Size = null;
							OpenBrace = null;
							ClosedBrace = null;
							National = null;
						}
					}
			}
		}
        //to convert the datatype to ANSI SQL datatype
		virtual public void  toANSIString()
		{
			// Nulls NotLogged and Binary. CLOB and DBCLOB lose any size; TEXT, NTEXT and LONG
			// VARCHAR become LONG; and Unicode turns VARCHAR and CHAR into NVARCHAR and NCHAR.
			NotLogged = null;
			
			if(DatatypeName != null)
			{
				System.String dataType = DatatypeName;
				if(Binary != null)
					Binary = null;
				
				if(dataType.ToUpper().Equals("CLOB".ToUpper()) || dataType.ToUpper().Equals("DBCLOB".ToUpper()))
				{
					DatatypeName = "CLOB";
					if(Size != null)
					{
						OpenBrace = null;
						Size = null;
						ClosedBrace = null;
					}
				}
				else if(dataType.ToUpper().Equals("TEXT".ToUpper()) || dataType.ToUpper().Equals("NTEXT".ToUpper()))
					DatatypeName = "LONG";
				else if(dataType.ToUpper().Equals("VARCHAR2".ToUpper()))
					DatatypeName = "VARCHAR";
				else if(dataType.ToUpper().Equals("NVARCHAR2".ToUpper()))
					DatatypeName = "NVARCHAR";
				else if(dataType.ToUpper().Equals("NCHAR".ToUpper()))
					DatatypeName = "CHAR";
				else if(dataType.ToUpper().Equals("LONG VARCHAR".ToUpper()))
					DatatypeName = "LONG";
				else if(dataType.ToUpper().Equals(("\"CHAR\"").ToUpper()))
				{
					DatatypeName = "CHAR";
					OpenBrace = "(";
					Size = "1";
					ClosedBrace = ")";
				}
				else if(dataType.ToUpper().Equals("BPCHAR".ToUpper()))
					DatatypeName = "CHAR";
				else if(dataType.ToUpper().Equals("VARCHAR".ToUpper()) && Unicode != null)
					DatatypeName = "NVARCHAR";
				else if(dataType.ToUpper().Equals("CHAR".ToUpper()) && Unicode != null)
					DatatypeName = "NCHAR";
				else if(dataType.ToUpper().Equals("ENUM".ToUpper()))
				{
					DatatypeName = "VARCHAR";
					OpenBrace = "(";
					Size = maxLengthFromEnumValues(EnumValues);
					ClosedBrace = ")";
				}
				
				if(Ascii != null)
					Ascii = null;
				if(Unicode != null)
					Unicode = null;
				if(Byte != null)
					Byte = null;
			}
		}
		/// <summary>
		/// Nulls NotLogged and Binary, then makes two passes. The first turns NCHAR VARYING, and
		/// the National/Varying combinations of CHAR or CHARACTER, into NVARCHAR, NCHAR or VARCHAR.
		/// The second again tests the original name kept in dataType, not the rewritten one, giving
		/// large types fixed sizes and capping sizes already set.
		/// </summary>
		virtual public void  toTimesTenString()
		{
			NotLogged = null;
			
			if(DatatypeName != null)
			{
				System.String dataType = DatatypeName;
				if(Binary != null)
					Binary = null;
				
				if(dataType.ToUpper().Equals("NCHAR".ToUpper()) && Varying != null)
				{
					DatatypeName = "NVARCHAR";
				}
        else if( dataType.ToUpper().Equals("CHAR".ToUpper()) || dataType.ToUpper().Equals("CHARACTER".ToUpper()))
        {
          if(  National != null && Varying != null )
          {
            // NATIONAL CHAR VARYING with no size is given a length of 1, becoming NVARCHAR(1).
            DatatypeName = "NVARCHAR";
            if( size == null )
            {
              OpenBrace = "(";
              ClosedBrace = ")";
              Size = "1";
            }
          }
          if( National != null && Varying == null )
            DatatypeName = "NCHAR";
          if( National == null && Varying != null )
            DatatypeName = "VARCHAR";
        }
        // Both words are cleared for every type, whether or not a branch above consumed them, so
        // ToString never prints them for this target.
        National = null;
        Varying = null;

			if(dataType.ToUpper().Equals("VARCHAR2".ToUpper()))
				DatatypeName = "VARCHAR";
			else if(dataType.ToUpper().Equals("NVARCHAR2".ToUpper()))
				DatatypeName = "NVARCHAR";
				else if(dataType.ToUpper().Equals("CLOB".ToUpper()) || dataType.ToUpper().Equals("DBCLOB".ToUpper()) || dataType.ToUpper().Equals("LONG".ToUpper()) || dataType.ToUpper().Equals("LONG VARCHAR".ToUpper()) || dataType.ToUpper().Equals("NTEXT".ToUpper()) || dataType.ToUpper().Equals("TEXT".ToUpper()))
				{
					// Every large text type becomes VARCHAR(4194304), and NCLOB becomes
					// NVARCHAR(2097152). Here the quoted "CHAR" only drops its quotes and keeps
					// its size.
					DatatypeName = "VARCHAR";
					OpenBrace = "(";
					Size = "4194304";
					ClosedBrace = ")";
				}
				else if(dataType.ToUpper().Equals("NCLOB".ToUpper()))
				{
					DatatypeName = "NVARCHAR";
					OpenBrace = "(";
					Size = "2097152";
					ClosedBrace = ")";
				}
				else if(dataType.ToUpper().Equals(("\"CHAR\"").ToUpper()))
					DatatypeName = "CHAR";
			else if(dataType.ToUpper().Equals("BPCHAR".ToUpper()))
				DatatypeName = "CHAR";
				else if(dataType.ToUpper().Equals("UNICHAR".ToUpper()))
				{
					// UNICHAR and UNIVARCHAR get fixed lengths of 4150 and 2097152, replacing any
					// size they had.
					DatatypeName = "NCHAR";
					OpenBrace = "(";
					Size = "4150";
					ClosedBrace = ")";
				}
				else if(dataType.ToUpper().Equals("UNIVARCHAR".ToUpper()))
				{
					DatatypeName = "NVARCHAR";
					OpenBrace = "(";
					Size = "2097152";
					ClosedBrace = ")";
				}
				else if(dataType.ToUpper().Equals("ENUM".ToUpper()))
				{
					DatatypeName = "VARCHAR";
					OpenBrace = "(";
					Size = maxLengthFromEnumValues(EnumValues);
					ClosedBrace = ")";
				}
				else
				{
					// Runs only for names that no branch above matched. VARCHAR or NVARCHAR with
					// no size gets a length of 1. Sized CHAR, VARCHAR, NVARCHAR and NCHAR are
					// capped at 8300, 4194304, 2097152 and 4150, so NVARCHAR(3000000) becomes
					// NVARCHAR(2097152).
					if(((dataType.ToUpper().Equals("VARCHAR".ToUpper()) || dataType.ToUpper().Equals("NVARCHAR".ToUpper())) && size == null))
					{
						OpenBrace = "(";
						ClosedBrace = ")";
						Size = "1";
					}
					else if(dataType.ToUpper().Equals("CHAR".ToUpper()) && size != null)
					{
						int iSize = int.Parse(size);
						if(iSize > 8300)
							Size = "8300";
					}
					else if(dataType.ToUpper().Equals("VARCHAR".ToUpper()) && size != null)
					{
						int iSize = int.Parse(size);
						if(iSize > 4194304)
							Size = "4194304";
					}
					else if(dataType.ToUpper().Equals("NVARCHAR".ToUpper()) && size != null)
					{
						int iSize = int.Parse(size);
						if(iSize > 2097152)
							Size = "2097152";
					}
					else if(dataType.ToUpper().Equals("NCHAR".ToUpper()) && size != null)
					{
						int iSize = int.Parse(size);
						if(iSize > 4150)
							Size = "4150";
					}
				}
				
				if(Ascii != null)
					Ascii = null;
				if(Unicode != null)
					Unicode = null;
				if(Byte != null)
					Byte = null;
			}
		}
		
		/// <summary>
		/// Returns a new CharacterClass with every property of this one copied, so a converter can
		/// run on the copy without changing the source. The enum and set lists are shared by
		/// reference.
		/// </summary>
		public virtual Datatype copyObjectValues()
		{
			CharacterClass charClass = new CharacterClass();
			
			charClass.ClosedBrace = this.closedBrace;
			charClass.DatatypeName = this.DatatypeName;
			charClass.OpenBrace = this.openBrace;
			charClass.Size = this.Size;
			charClass.National = this.National;
			charClass.Varying = this.Varying;
			charClass.Binary = this.Binary;
			charClass.Ascii = this.Ascii;
			charClass.Unicode = this.Unicode;
			charClass.Byte = this.Byte;
            charClass.EnumValues = this.EnumValues;
            charClass.SetValues = this.SetValues;
            charClass.NotLogged = this.NotLogged;
			return charClass;
		}
		
		//identifies the maximum length for enum from values
		private System.String maxLengthFromEnumValues(System.Collections.ArrayList enumValues)
		{
			// Returns, as a decimal string, the length of the longest member's ToString text;
			// members "a", "bbbb" and "cc" give "4". An empty list throws
			// ArgumentOutOfRangeException at index 0, and a null list throws
			// NullReferenceException.
			int max = enumValues[0].ToString().Length;
			for(int i = 1; i < enumValues.Count; i++)
			{
				int next = enumValues[i].ToString().Length;
				if(max < next)
				{
					max = next;
				}
			}
			return max.ToString();
		}
		
		/// <summary>
		/// Joins the non-null parts in a fixed order. National, the name and Varying are each
		/// followed by a space. The brace, size or enum members, brace and not-logged text follow
		/// with no separator. Binary, Ascii, Unicode and Byte come last, each padded with spaces.
		/// For example, "CHAR", braces and size "10" give "CHAR (10)", and the result can end with
		/// a space or contain double spaces.
		/// </summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder returnValue = new System.Text.StringBuilder();
			
			if(nationalType != null)
				returnValue.Append(nationalType + " ");
			if(datatypeName != null)
				returnValue.Append(datatypeName + " ");
			if(varyingType != null)
				returnValue.Append(varyingType + " ");
			if(openBrace != null)
				returnValue.Append(openBrace);
			if(size != null)
				returnValue.Append(size);
			// Enum values are written before the closing brace only when there is no size,
			// separated by commas with no spaces.
			if(enumValues != null && size == null)
			{
				for(int i = 0; i < enumValues.Count; i++)
				{
					returnValue.Append(enumValues[i].ToString());
					if(i != enumValues.Count - 1)
					{
						returnValue.Append(",");
					}
				}
			}
			if(closedBrace != null)
				returnValue.Append(closedBrace);
			if(notlogged != null)
			{
				returnValue.Append(notlogged);
			}
			if(doBinarySearch != null)
				returnValue.Append(" " + doBinarySearch + " ");
			if(ascii != null)
				returnValue.Append(" " + ascii + " ");
			if(unicode != null)
				returnValue.Append(" " + unicode + " ");
			if(SAPbyte != null)
				returnValue.Append(" " + SAPbyte + " ");
			return returnValue.ToString();
		}
	}
}

/*
 * Holds a SQL datatype as separate text parts and rewrites it for a chosen SQL dialect. Each
 * dialect method first splits a name such as DECIMAL(10,2) into name, braces, precision and scale.
 * It then sorts the name into a numeric, character, date or binary family and hands the parts to
 * NumericClass, CharacterClass, DateClass or BinClass. It calls the same dialect method there and
 * copies the converted parts back into this object. ToString joins the stored parts into the
 * output text. The conversions overwrite the fields in place, so a later call starts from already
 * converted values; copyObjectValues gives a separate instance to convert instead.
 */
using System;
using System.Text;

namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using StringFunctions = com.zenvatix.swissqlapi.util.misc.StringFunctions;
	/// <summary>
	/// Keeps the datatype as separate nullable text pieces, and a null piece is left out of
	/// ToString.
	/// </summary>
	public class QuotedIdentifierDatatype:Datatype
	{
	/// <summary>
	/// Starts as the whole declared text, possibly with a parenthesized size. datatypeSettings cuts
	/// it to the part before '(', and the family conversions replace it with the helper's dialect
	/// name.
	/// </summary>
	private string datatypeName;
	private string openBrace;
	private string closedBrace;
	/// <summary>
	/// Holds the text before the comma inside the parentheses, or the whole contents when there is
	/// no comma. DateClass, BinClass and CharacterClass receive it through their Size property and
	/// hand it back the same way.
	/// </summary>
	private string precision;
	/// <summary>
	/// Holds the text after the comma. Only the numeric branches pass it to a helper and read it
	/// back; the other families leave it untouched.
	/// </summary>
	private string scale;
	/// <summary>
	/// Holds an extra word that ToString prints between the name and the opening brace. The binary
	/// branches write back the value they passed in, while the character branches take
	/// CharacterClass's result.
	/// </summary>
	private string varyingType;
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
	/// <summary>
	/// Size is not stored: the getter yields null and the setter drops the value, so precision
	/// carries sizes for this type.
	/// </summary>
	public virtual string Size
	{
		get
		{
			return null;
		}
		set
		{
		}
	}

	public virtual string Precision
	{
		get
		{
		return precision;
		}
		set
		{
		    precision = value;
		}
	}
	public virtual string Scale
	{
		get
		{
		return scale;
		}
		set
		{
		    scale = value;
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

	/// <summary>
	/// All parts start null; callers fill them through the setters before converting or printing.
	/// </summary>
	public QuotedIdentifierDatatype()
	{
	}

	/// <summary>
	/// Maps a bare type name to the family label NUMERIC, CHAR, DATE or BIN. The listed names
	/// compare without regard to case, but the DOUBLE, NATIONAL and LONG prefix tests are
	/// case-sensitive. Checks run in order, so LONG alone lands in CHAR, while LONGBLOB is found by
	/// name and LONGRAW reaches BIN through the later prefix test. Any other name comes back
	/// unchanged, so it matches none of the callers' family checks unless it already spells a
	/// label, as BIN does. Callers test datatypeName for null first because ToUpper needs an
	/// instance.
	/// </summary>
	public virtual string getObjectTypeForTheCorrespondingDataTypeName(string datatypeVariable)
	{
		// DOUBLE is matched as a prefix, so DOUBLE PRECISION counts as numeric, while a lower-case
		// double does not.
		if(datatypeVariable.ToUpper().Equals("INTEGER".ToUpper()) || datatypeVariable.ToUpper().Equals("INT".ToUpper()) || datatypeVariable.ToUpper().Equals("INT2".ToUpper()) || datatypeVariable.ToUpper().Equals("INT4".ToUpper()) || datatypeVariable.ToUpper().Equals("INT8".ToUpper()) ||  datatypeVariable.ToUpper().Equals("FLOAT".ToUpper()) || datatypeVariable.ToUpper().Equals("FLOAT4".ToUpper()) ||  datatypeVariable.ToUpper().Equals("FLOAT8".ToUpper()) || datatypeVariable.ToUpper().Equals("NUMBER".ToUpper()) || datatypeVariable.ToUpper().Equals("NUM".ToUpper()) || datatypeVariable.ToUpper().Equals("NUMERIC".ToUpper()) || datatypeVariable.ToUpper().Equals("DECIMAL".ToUpper()) || datatypeVariable.ToUpper().Equals("SMALLMONEY".ToUpper()) || datatypeVariable.ToUpper().Equals("MONEY".ToUpper()) || datatypeVariable.ToUpper().Equals("REAL".ToUpper()) || datatypeVariable.StartsWith("DOUBLE") || datatypeVariable.ToUpper().Equals("BIGINT".ToUpper()) || datatypeVariable.ToUpper().Equals("MEDIUMINT".ToUpper()) || datatypeVariable.ToUpper().Equals("SMALLINT".ToUpper()) || datatypeVariable.ToUpper().Equals("TINYINT".ToUpper()))
			return	"NUMERIC";
		else if(datatypeVariable.StartsWith("NATIONAL") || datatypeVariable.ToUpper().Equals("CHAR".ToUpper()) || datatypeVariable.ToUpper().Equals("LONG".ToUpper()) || datatypeVariable.ToUpper().Equals("VARCHAR".ToUpper()) || datatypeVariable.ToUpper().Equals("K_LONG".ToUpper()) || datatypeVariable.ToUpper().Equals("VARCHAR".ToUpper()) || datatypeVariable.ToUpper().Equals("VARCHAR2".ToUpper()) || datatypeVariable.ToUpper().Equals("CHARACTER".ToUpper()) || datatypeVariable.ToUpper().Equals("NCHAR".ToUpper()) || datatypeVariable.ToUpper().Equals("NVARCHAR".ToUpper()) ||datatypeVariable.ToUpper().Equals("NVARCHAR2".ToUpper()) || datatypeVariable.ToUpper().Equals("CLOB".ToUpper()) || datatypeVariable.ToUpper().Equals("NCLOB".ToUpper()) || datatypeVariable.ToUpper().Equals("DBCLOB".ToUpper()) ||  datatypeVariable.ToUpper().Equals("TEXT".ToUpper()) || datatypeVariable.ToUpper().Equals("NTEXT".ToUpper()))
			return "CHAR";
		else if(datatypeVariable.ToUpper().Equals("DATE".ToUpper()) || datatypeVariable.ToUpper().Equals("DATETIME".ToUpper()) || datatypeVariable.ToUpper().Equals("TIMESTAMP".ToUpper()) || datatypeVariable.ToUpper().Equals("TIME".ToUpper()) || datatypeVariable.ToUpper().Equals("SMALLDATETIME".ToUpper()))
			return "DATE";	
		else if(datatypeVariable.ToUpper().Equals("BLOB".ToUpper()) || datatypeVariable.ToUpper().Equals("LONGBLOB".ToUpper()) || datatypeVariable.ToUpper().Equals("MEDIUMBLOB".ToUpper()) || datatypeVariable.ToUpper().Equals("TINYBLOB".ToUpper()) || datatypeVariable.ToUpper().Equals("BINARY".ToUpper()) || datatypeVariable.ToUpper().Equals("VARBINARY".ToUpper()) || datatypeVariable.ToUpper().Equals("BIT".ToUpper()) || datatypeVariable.ToUpper().Equals("BFILE".ToUpper()) || datatypeVariable.StartsWith("LONG") || datatypeVariable.ToUpper().Equals("LONGTEXT".ToUpper()) || datatypeVariable.ToUpper().Equals("IMAGE".ToUpper()) || datatypeVariable.ToUpper().Equals("MEDIUMTEXT".ToUpper()) || datatypeVariable.ToUpper().Equals("TINYTEXT".ToUpper()))
			return "BIN";
		else
			return datatypeVariable;		
	}

	/// <summary>
	/// Every conversion follows this order. datatypeSettings must run before classification,
	/// because a name still carrying (10,2) would match none of the family names. When datatypeName
	/// is null, type stays empty, no branch runs and the fields keep their parsed values.
	/// </summary>
	public virtual void toANSIString()
	{
		string type="";
		datatypeSettings();
		if(datatypeName!=null)
			type = this.getObjectTypeForTheCorrespondingDataTypeName(datatypeName);
		if(type.Equals("NUMERIC"))
		{
			// Numeric types are the only family whose scale goes to the helper and comes back; the
			// helper's results overwrite all five parts.
			NumericClass nc = new NumericClass();
			nc.DatatypeName =datatypeName;
			nc.Precision =precision;
			nc.Scale =scale;
			nc.OpenBrace =openBrace;
			nc.ClosedBrace =closedBrace;
			nc.toANSIString();
			this.DatatypeName =nc.DatatypeName;
			this.Precision =nc.Precision;
			this.Scale =nc.Scale;
			this.OpenBrace =nc.OpenBrace;
			this.ClosedBrace =nc.ClosedBrace;
		}
		else if(type.Equals("DATE"))
		{
			// DateClass takes the size through Size, and its Size result is stored back as
			// precision; scale and varying stay as they were.
			DateClass dc = new DateClass();
			dc.DatatypeName =datatypeName;
			dc.Size =precision;
			dc.ClosedBrace =closedBrace;
			dc.OpenBrace =openBrace;
			dc.toANSIString();
			this.DatatypeName =dc.DatatypeName;
			this.OpenBrace =dc.OpenBrace;
			this.ClosedBrace =dc.ClosedBrace;
			this.Precision =dc.Size;
		}

		else if(type.Equals("BIN"))
		{
			// Varying is restored from the value passed in rather than read from BinClass, so the
			// binary helper does not change it here.
			BinClass bin = new BinClass();
			bin.DatatypeName =datatypeName;
			bin.Size =precision;
			bin.Varying =varyingType;
			bin.OpenBrace =openBrace;
			bin.ClosedBrace =closedBrace;
			bin.toANSIString();
			this.DatatypeName =bin.DatatypeName;
			this.Precision =bin.Size;
			this.OpenBrace =bin.OpenBrace;
			this.ClosedBrace =bin.ClosedBrace;		
			this.Varying =varyingType;
		}		
		else if(type.Equals("CHAR"))
		{
			CharacterClass character = new CharacterClass();
			string national = null;
			string temp = null;
			// A NATIONAL prefix is split off before CharacterClass sees the name. For NATIONAL
			// CHAR VARYING, national becomes NATIONAL in its original casing and temp becomes CHAR
			// VARYING. This test upper-cases the name, but the classifier's prefix test does not,
			// so only an upper-case NATIONAL prefix reaches this branch that way.
			if(datatypeName.ToUpper().StartsWith("NATIONAL"))
			{
				national = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL"), "NATIONAL".Length);
				temp = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL")+"NATIONAL".Length).Trim();
			}
			if(national!=null)
				character.National =national;
			// Without a NATIONAL prefix temp stays null and the helper gets the name as parsed,
			// for example VARCHAR2.
			if(temp!= null)
				character.DatatypeName =temp;
			else
				character.DatatypeName =datatypeName;
			character.Size =precision;
			character.Varying =varyingType;
			character.OpenBrace =openBrace;
			character.ClosedBrace =closedBrace;
			character.toANSIString();
			// National is read back after conversion. If it is non-null, it is joined to the
			// converted name with one space; otherwise the converted name stands alone.
			string national1 = character.National;
			if(national1!=null)
				this.DatatypeName =national1+" "+character.DatatypeName;
			else
				this.DatatypeName =character.DatatypeName;
			this.Precision =character.Size;
			this.OpenBrace =character.OpenBrace;
			this.ClosedBrace =character.ClosedBrace;
			this.Varying =character.Varying;
			this.ClosedBrace =character.ClosedBrace;
			this.OpenBrace =character.OpenBrace;
		}
	}

	/// <summary>
	/// Runs the shared family conversion with the DB2 helpers, then handles two names that none of
	/// the families lists.
	/// </summary>
	public virtual void toDB2String()
	{
		string type="";
		datatypeSettings();
		if(datatypeName!=null)
			type = this.getObjectTypeForTheCorrespondingDataTypeName(datatypeName);
		if(type.Equals("NUMERIC"))
		{
			NumericClass nc = new NumericClass();
			nc.DatatypeName =datatypeName;
			nc.Precision =precision;
			nc.Scale =scale;
			nc.OpenBrace =openBrace;
			nc.ClosedBrace =closedBrace;
			nc.toDB2String();
			this.DatatypeName =nc.DatatypeName;
			this.Precision =nc.Precision;
			this.Scale =nc.Scale;
			this.OpenBrace =nc.OpenBrace;
			this.ClosedBrace =nc.ClosedBrace;
		}
		else if(type.Equals("DATE"))
		{
			DateClass dc = new DateClass();
			dc.DatatypeName =datatypeName;
			dc.Size =precision;
			dc.OpenBrace =openBrace;
			dc.ClosedBrace =closedBrace;
			dc.toDB2String();
			this.DatatypeName =dc.DatatypeName;
			this.Precision =dc.Size;
			this.OpenBrace =dc.OpenBrace;
			this.ClosedBrace =dc.ClosedBrace;
		}

		else if(type.Equals("BIN"))
		{
			BinClass bin = new BinClass();
			bin.DatatypeName =datatypeName;
			bin.Size =precision;
			bin.Varying =varyingType;
			bin.OpenBrace =openBrace;
			bin.ClosedBrace =closedBrace;
			bin.toDB2String();
			this.DatatypeName =bin.DatatypeName;
			this.Precision =bin.Size;
			this.Varying =varyingType;		
			this.OpenBrace =bin.OpenBrace;
			this.ClosedBrace =bin.ClosedBrace;
		}		
		else if(type.Equals("CHAR"))
		{
			CharacterClass character = new CharacterClass();
			string national = null;
			string temp = null;
			// Same NATIONAL split as in the other dialects; the prefix is found at index 0 because
			// the test above is StartsWith.
			if(datatypeName.ToUpper().StartsWith("NATIONAL"))
			{
				national = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL"), "NATIONAL".Length);
				temp = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL")+"NATIONAL".Length).Trim();
			}
			if(national!=null)
				character.National =national;
			if(temp!= null)
				character.DatatypeName =temp;
			else
				character.DatatypeName =datatypeName;
			character.Size =precision;
			character.Varying =varyingType;
			character.OpenBrace =openBrace;
			character.ClosedBrace =closedBrace;
			character.toDB2String();
			string national1 = character.National;
			if(national1!=null)
				this.DatatypeName =national1+" "+character.DatatypeName;
			else
				this.DatatypeName =character.DatatypeName;
			this.Precision =character.Size;
			this.OpenBrace =character.OpenBrace;
			this.ClosedBrace =character.ClosedBrace;
			this.Varying =character.Varying;
			this.OpenBrace =character.OpenBrace;
			this.ClosedBrace =character.ClosedBrace;
		}
		// These checks read datatypeName after the family step. Because uniqueidentifier and
		// sql_variant are in no family list, they arrive unchanged and are compared without regard
		// to case. uniqueidentifier becomes the fixed text CHAR(16) FOR BIT DATA, with the brace
		// and precision parts cleared so ToString prints no second size.
		if (datatypeName!= null && datatypeName.ToUpper().Equals("uniqueidentifier".ToUpper())) 
		{
			DatatypeName = "CHAR(16) FOR BIT DATA";
			OpenBrace=null;
			Precision=null;
			ClosedBrace=null;
		}
		else if (datatypeName!= null && datatypeName.ToUpper().Equals("sql_variant".ToUpper()))
		{
			// sql_variant becomes VARCHAR with size 800; with no varying word or scale set,
			// ToString prints VARCHAR (800).
			DatatypeName = "VARCHAR";
			OpenBrace="(";
			Precision="800";
			ClosedBrace=")";
		}
	}

	/// <summary>
	/// Same flow using each helper's Informix conversion. No name mapping follows the family step,
	/// so uniqueidentifier and sql_variant keep their parsed parts.
	/// </summary>
	public virtual void toInformixString()
	{
		string type="";
		datatypeSettings();
		if(datatypeName!=null)
			type = this.getObjectTypeForTheCorrespondingDataTypeName(datatypeName);
		if(type.Equals("NUMERIC"))
		{
			NumericClass nc = new NumericClass();
			nc.DatatypeName =datatypeName;
			nc.Precision =precision;
			nc.Scale =scale;
			nc.OpenBrace =openBrace;
			nc.ClosedBrace =closedBrace;
			nc.toInformixString();
			this.DatatypeName =nc.DatatypeName;
			this.Precision =nc.Precision;
			this.Scale =nc.Scale;
			this.OpenBrace =nc.OpenBrace;
			this.ClosedBrace =nc.ClosedBrace;
		}
		else if(type.Equals("DATE"))
		{
			// Date sizes travel as Size to the helper and come back into precision.
			DateClass dc = new DateClass();
			dc.DatatypeName =datatypeName;
			dc.Size =precision;
			dc.OpenBrace =openBrace;
			dc.ClosedBrace =closedBrace;
			dc.toInformixString();
			this.DatatypeName =dc.DatatypeName;
			this.Precision =dc.Size;
			this.OpenBrace =dc.OpenBrace;
			this.ClosedBrace =dc.ClosedBrace;
		}

		else if(type.Equals("BIN"))
		{
			// The binary helper receives the varying word, but this object keeps its own
			// varyingType afterwards.
			BinClass bin = new BinClass();
			bin.DatatypeName =datatypeName;
			bin.Size =precision;
			bin.Varying =varyingType;
			bin.OpenBrace =openBrace;
			bin.ClosedBrace =closedBrace;
			bin.toInformixString();
			this.DatatypeName =bin.DatatypeName;
			this.Precision =bin.Size;
			this.Varying =varyingType;		
			this.ClosedBrace =bin.ClosedBrace;		
			this.OpenBrace =bin.OpenBrace;
		}		
		else if(type.Equals("CHAR"))
		{
			CharacterClass character = new CharacterClass();
			string national = null;
			string temp = null;
			if(datatypeName.ToUpper().StartsWith("NATIONAL"))
			{
				national = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL"), "NATIONAL".Length);
				temp = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL")+"NATIONAL".Length).Trim();
			}
			if(national!=null)
				character.National =national;
			if(temp!= null)
				character.DatatypeName =temp;
			else
				character.DatatypeName =datatypeName;
			character.Size =precision;
			character.Varying =varyingType;
			character.OpenBrace =openBrace;
			character.ClosedBrace =closedBrace;
			character.toInformixString();
			string national1 = character.National;
			if(national1!=null)
				this.DatatypeName =national1+" "+character.DatatypeName;
			else
				this.DatatypeName =character.DatatypeName;
			this.Precision =character.Size;
			this.OpenBrace =character.OpenBrace;
			this.ClosedBrace =character.ClosedBrace;
			this.Varying =character.Varying;
			this.OpenBrace =character.OpenBrace;
			this.ClosedBrace =character.ClosedBrace;
		}
	}


	/// <summary>
	/// Uses each helper's SQL Server conversion. Names outside the four families keep the parts
	/// produced by datatypeSettings.
	/// </summary>
	public virtual void toMSSQLServerString()
	{
		string type="";
		datatypeSettings();
		if(datatypeName!=null)
			type = this.getObjectTypeForTheCorrespondingDataTypeName(datatypeName);
		if(type.Equals("NUMERIC"))
		{
			NumericClass nc = new NumericClass();
			nc.DatatypeName =datatypeName;
			nc.Precision =precision;
			nc.Scale =scale;
			nc.OpenBrace =openBrace;
			nc.ClosedBrace =closedBrace;
			nc.toMSSQLServerString();
			this.DatatypeName =nc.DatatypeName;
			this.Precision =nc.Precision;
			this.Scale =nc.Scale;
			this.OpenBrace =nc.OpenBrace;
			this.ClosedBrace =nc.ClosedBrace;
		}
		else if(type.Equals("DATE"))
		{
			DateClass dc = new DateClass();
			dc.DatatypeName =datatypeName;
			dc.Size =precision;
			dc.OpenBrace =openBrace;
			dc.ClosedBrace =closedBrace;
			dc.toMSSQLServerString();
			this.DatatypeName =dc.DatatypeName;
			this.Precision =dc.Size;
			this.OpenBrace =dc.OpenBrace;
			this.ClosedBrace =dc.ClosedBrace;
		}

		else if(type.Equals("BIN"))
		{
			BinClass bin = new BinClass();
			bin.DatatypeName =datatypeName;
			bin.Size =precision;
			bin.Varying =varyingType;
			bin.OpenBrace =openBrace;
			bin.ClosedBrace =closedBrace;
			bin.toMSSQLServerString();
			this.DatatypeName =bin.DatatypeName;
			this.Precision =bin.Size;
			this.OpenBrace =bin.OpenBrace;
			this.ClosedBrace =bin.ClosedBrace;
			this.Varying =varyingType;		
		}		
		else if(type.Equals("CHAR"))
		{
			CharacterClass character = new CharacterClass();
			string national = null;
			string temp = null;
			// The upper-cased copy is used only to find the prefix, so the extracted NATIONAL and
			// the rest keep the caller's casing.
			if(datatypeName.ToUpper().StartsWith("NATIONAL"))
			{
				national = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL"), "NATIONAL".Length);
				temp = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL")+"NATIONAL".Length).Trim();
			}
			if(national!=null)
				character.National =national;
			if(temp!= null)
				character.DatatypeName =temp;
			else
				character.DatatypeName =datatypeName;
			character.Size =precision;
			character.Varying =varyingType;
			character.OpenBrace =openBrace;
			character.ClosedBrace =closedBrace;
			character.toMSSQLServerString();
			string national1 = character.National;
			if(national1!=null)
				this.DatatypeName =national1+" "+character.DatatypeName;
			else
				this.DatatypeName =character.DatatypeName;
			this.Precision =character.Size;
			this.OpenBrace =character.OpenBrace;
			this.ClosedBrace =character.ClosedBrace;
			this.Varying =character.Varying;
		}
	}



	/// <summary>
	/// Uses each helper's MySQL conversion. The parts are handed over in a different order than in
	/// the other dialects, but all of them are set before the helper runs.
	/// </summary>
	public virtual void toMySQLString()
	{
		string type="";
		datatypeSettings();
		if(datatypeName!=null)
			type = this.getObjectTypeForTheCorrespondingDataTypeName(datatypeName);
		if(type.Equals("NUMERIC"))
		{
			NumericClass nc = new NumericClass();
			nc.DatatypeName =datatypeName;
			nc.Precision =precision;
			nc.OpenBrace =openBrace;
			nc.ClosedBrace =closedBrace;
			nc.Scale =scale;
			nc.toMySQLString();
			this.DatatypeName =nc.DatatypeName;
			this.Precision =nc.Precision;
			this.Scale =nc.Scale;
			this.OpenBrace =nc.OpenBrace;
			this.ClosedBrace =nc.ClosedBrace;
		}
		else if(type.Equals("DATE"))
		{
			DateClass dc = new DateClass();
			dc.DatatypeName =datatypeName;
			dc.Size =precision;
			dc.OpenBrace =openBrace;
			dc.ClosedBrace =closedBrace;
			dc.toMySQLString();
			this.DatatypeName =dc.DatatypeName;
			this.Precision =dc.Size;
			this.OpenBrace =dc.OpenBrace;
			this.ClosedBrace =dc.ClosedBrace;
		}

		else if(type.Equals("BIN"))
		{
			BinClass bin = new BinClass();
			bin.DatatypeName =datatypeName;
			bin.Size =precision;
			bin.OpenBrace =openBrace;
			bin.ClosedBrace =closedBrace;			
			bin.Varying =varyingType;
			bin.toMySQLString();
			this.DatatypeName =bin.DatatypeName;
			this.Precision =bin.Size;
			this.OpenBrace =bin.OpenBrace;
			this.ClosedBrace =bin.ClosedBrace;
			this.Varying =varyingType;		
		}		
		else if(type.Equals("CHAR"))
		{
			CharacterClass character = new CharacterClass();
			string national = null;
			string temp = null;
			// For NATIONAL VARCHAR, CharacterClass sees only VARCHAR, with the prefix held back in
			// National.
			if(datatypeName.ToUpper().StartsWith("NATIONAL"))
			{
				national = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL"), "NATIONAL".Length);
				temp = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL")+"NATIONAL".Length).Trim();
			}
			if(national!=null)
				character.National =national;
			if(temp!= null)
				character.DatatypeName =temp;
			else
				character.DatatypeName =datatypeName;
			character.Size =precision;
			character.Varying =varyingType;
			character.OpenBrace =openBrace;
			character.ClosedBrace =closedBrace;
			character.toMySQLString();
			string national1 = character.National;
			if(national1!=null)
				this.DatatypeName =national1+" "+character.DatatypeName;
			else
				this.DatatypeName =character.DatatypeName;
			this.Precision =character.Size;
			this.OpenBrace =character.OpenBrace;
			this.ClosedBrace =character.ClosedBrace;
			this.Varying =character.Varying;
		}
	}


	/// <summary>
	/// Uses each helper's Oracle conversion, then maps the two names that none of the families
	/// lists.
	/// </summary>
	public virtual void toOracleString()
	{
		string type="";
		datatypeSettings();
		if(datatypeName!=null)
			type = this.getObjectTypeForTheCorrespondingDataTypeName(datatypeName);
		if(type.Equals("NUMERIC"))
		{
			NumericClass nc = new NumericClass();
			nc.DatatypeName =datatypeName;
			nc.Precision =precision;
			nc.Scale =scale;
			nc.OpenBrace =openBrace;
			nc.ClosedBrace =closedBrace;
			nc.toOracleString();
			this.DatatypeName =nc.DatatypeName;
			this.Precision =nc.Precision;
			this.Scale =nc.Scale;
			this.OpenBrace =nc.OpenBrace;
			this.ClosedBrace =nc.ClosedBrace;
		}
		else if(type.Equals("DATE"))
		{
			DateClass dc = new DateClass();
			dc.DatatypeName =datatypeName;
			dc.Size =precision;
			dc.OpenBrace =openBrace;
			dc.ClosedBrace =closedBrace;
			dc.toOracleString();
			this.DatatypeName =dc.DatatypeName;
			this.Precision =dc.Size;
			this.OpenBrace =dc.OpenBrace;
			this.ClosedBrace =dc.ClosedBrace;
		}

		else if(type.Equals("BIN"))
		{
			BinClass bin = new BinClass();
			bin.DatatypeName =datatypeName;
			bin.Size =precision;
			bin.Varying =varyingType;
			bin.OpenBrace =openBrace;
			bin.ClosedBrace =closedBrace;
			bin.toOracleString();
			this.DatatypeName =bin.DatatypeName;
			this.Precision =bin.Size;
			this.Varying =varyingType;		
			this.OpenBrace =bin.OpenBrace;
			this.ClosedBrace =bin.ClosedBrace;
		}		
		else if(type.Equals("CHAR"))
		{
			CharacterClass character = new CharacterClass();
			string national = null;
			string temp = null;
			if(datatypeName.ToUpper().StartsWith("NATIONAL"))
			{
				national = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL"), "NATIONAL".Length);
				temp = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL")+"NATIONAL".Length).Trim();
			}
			if(national!=null)
				character.National =national;
			if(temp!= null)
				character.DatatypeName =temp;
			else
				character.DatatypeName =datatypeName;
			character.Size =precision;
			character.Varying =varyingType;
			character.OpenBrace =openBrace;
			character.ClosedBrace =closedBrace;
			character.toOracleString();
			string national1 = character.National;
			if(national1!=null)
				this.DatatypeName =national1+" "+character.DatatypeName;
			else
				this.DatatypeName =character.DatatypeName;
			this.Precision =character.Size;
			this.OpenBrace =character.OpenBrace;
			this.ClosedBrace =character.ClosedBrace;
			this.Varying =character.Varying;
		}
		// uniqueidentifier becomes CHAR with size 36, printed as CHAR (36). sql_variant becomes
		// SYS.ANYDATA with all size parts cleared.
		if (datatypeName!= null && datatypeName.ToUpper().Equals("uniqueidentifier".ToUpper())) 
		{
			DatatypeName = "CHAR";
			OpenBrace="(";
			Precision="36";
			ClosedBrace=")";
		}
		else if (datatypeName!= null && datatypeName.ToUpper().Equals("sql_variant".ToUpper()))
		{
			DatatypeName = "SYS.ANYDATA";
			OpenBrace=null;
			Precision=null;
			ClosedBrace=null;
		}
	}


	/// <summary>
	/// Uses each helper's PostgreSQL conversion with the same hand-off and copy-back of parts as
	/// the other dialects.
	/// </summary>
	public virtual void toPostgreSQLString()
	{
		string type="";
		datatypeSettings();
		if(datatypeName!=null)
			type = this.getObjectTypeForTheCorrespondingDataTypeName(datatypeName);
		if(type.Equals("NUMERIC"))
		{
			NumericClass nc = new NumericClass();
			nc.DatatypeName =datatypeName;
			nc.Precision =precision;
			nc.OpenBrace =openBrace;
			nc.ClosedBrace =closedBrace;
			nc.Scale =scale;
			nc.toPostgreSQLString();
			this.DatatypeName =nc.DatatypeName;
			this.Precision =nc.Precision;
			this.Scale =nc.Scale;
			this.OpenBrace =nc.OpenBrace;
			this.ClosedBrace =nc.ClosedBrace;
		}
		else if(type.Equals("DATE"))
		{
			DateClass dc = new DateClass();
			dc.DatatypeName =datatypeName;
			dc.Size =precision;
			dc.OpenBrace =openBrace;
			dc.ClosedBrace =closedBrace;
			dc.toPostgreSQLString();
			this.DatatypeName =dc.DatatypeName;
			this.Precision =dc.Size;
			this.OpenBrace =dc.OpenBrace;
			this.ClosedBrace =dc.ClosedBrace;
		}

		else if(type.Equals("BIN"))
		{
			BinClass bin = new BinClass();
			bin.DatatypeName =datatypeName;
			bin.Size =precision;
			bin.Varying =varyingType;
			bin.OpenBrace =openBrace;
			bin.ClosedBrace =closedBrace;
			bin.toPostgreSQLString();
			this.DatatypeName =bin.DatatypeName;
			this.Precision =bin.Size;
			this.Varying =varyingType;		
			this.OpenBrace =bin.OpenBrace;
			this.ClosedBrace =bin.ClosedBrace;
		}		
		else if(type.Equals("CHAR"))
		{
			CharacterClass character = new CharacterClass();
			string national = null;
			string temp = null;
			// The NATIONAL split here matches the other dialects; the recombined name is written
			// back through the DatatypeName setter.
			if(datatypeName.ToUpper().StartsWith("NATIONAL"))
			{
				national = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL"), "NATIONAL".Length);
				temp = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL")+"NATIONAL".Length).Trim();
			}
			if(national!=null)
				character.National =national;
			if(temp!= null)
				character.DatatypeName =temp;
			else
				character.DatatypeName =datatypeName;
			character.Size =precision;
			character.OpenBrace =openBrace;
			character.ClosedBrace =closedBrace;
			character.Varying =varyingType;
			character.toPostgreSQLString();
			string national1 = character.National;
			if(national1!=null)
				this.DatatypeName =national1+" "+character.DatatypeName;
			else
				this.DatatypeName =character.DatatypeName;
			this.Precision =character.Size;
			this.OpenBrace =character.OpenBrace;
			this.ClosedBrace =character.ClosedBrace;
			this.Varying =character.Varying;
		}
	}

	/// <summary>
	/// Uses each helper's Sybase conversion. The same calls also serve toTimesTenString.
	/// </summary>
	public virtual void toSybaseString()
	{
		string type="";
		datatypeSettings();
		if(datatypeName!=null)
			type = this.getObjectTypeForTheCorrespondingDataTypeName(datatypeName);
		if(type.Equals("NUMERIC"))
		{
			NumericClass nc = new NumericClass();
			nc.DatatypeName =datatypeName;
			nc.Precision =precision;
			nc.Scale =scale;
			nc.OpenBrace =openBrace;
			nc.ClosedBrace =closedBrace;
			nc.toSybaseString();
			this.DatatypeName =nc.DatatypeName;
			this.Precision =nc.Precision;
			this.Scale =nc.Scale;
			this.OpenBrace =nc.OpenBrace;
			this.ClosedBrace =nc.ClosedBrace;
		}
		else if(type.Equals("DATE"))
		{
			DateClass dc = new DateClass();
			dc.DatatypeName =datatypeName;
			dc.Size =precision;
			dc.OpenBrace =openBrace;
			dc.ClosedBrace =closedBrace;
			dc.toSybaseString();
			this.DatatypeName =dc.DatatypeName;
			this.Precision =dc.Size;
			this.OpenBrace =dc.OpenBrace;
			this.ClosedBrace =dc.ClosedBrace;
		}

		else if(type.Equals("BIN"))
		{
			BinClass bin = new BinClass();
			bin.DatatypeName =datatypeName;
			bin.Size =precision;
			bin.Varying =varyingType;
			bin.OpenBrace =openBrace;
			bin.ClosedBrace =closedBrace;
			bin.toSybaseString();
			this.DatatypeName =bin.DatatypeName;
			this.Precision =bin.Size;
			this.Varying =varyingType;		
			this.OpenBrace =bin.OpenBrace;
			this.ClosedBrace =bin.ClosedBrace;
		}		
		else if(type.Equals("CHAR"))
		{
			CharacterClass character = new CharacterClass();
			string national = null;
			string temp = null;
			// For a plain CHAR the prefix test fails, national and temp stay null, and
			// CharacterClass gets the name unchanged.
			if(datatypeName.ToUpper().StartsWith("NATIONAL"))
			{
				national = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL"), "NATIONAL".Length);
				temp = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL")+"NATIONAL".Length).Trim();
			}
			if(national!=null)
				character.National =national;
			if(temp!= null)
				character.DatatypeName =temp;
			else
				character.DatatypeName =datatypeName;
			character.Size =precision;
			character.Varying =varyingType;
			character.OpenBrace =openBrace;
			character.ClosedBrace =closedBrace;
			character.toSybaseString();
			string national1 = character.National;
			if(national1!=null)
				this.DatatypeName =national1+" "+character.DatatypeName;
			else
				this.DatatypeName =character.DatatypeName;
			this.Precision =character.Size;
			this.OpenBrace =character.OpenBrace;
			this.ClosedBrace =character.ClosedBrace;
			this.Varying =character.Varying;
		}
	}

	/// <summary>
	/// Returns a new instance holding the six stored parts, so running a conversion on the copy
	/// leaves this object unchanged. It copies the current state, so a copy made after a conversion
	/// holds the converted parts.
	/// </summary>
	public virtual Datatype copyObjectValues()
	{
		QuotedIdentifierDatatype qidata = new QuotedIdentifierDatatype();
		qidata.ClosedBrace =closedBrace;
		qidata.DatatypeName =DatatypeName;
		qidata.OpenBrace =openBrace;
		qidata.Precision =Precision;
		qidata.Varying =varyingType;
		qidata.Scale =Scale;		
		return qidata;
   }

   /// <summary>
   /// Splits the declared text into parts and must run before classification. For DECIMAL(10, 2),
   /// datatypeName becomes DECIMAL, the braces become ( and ), precision becomes 10 and scale
   /// becomes 2. A name without '(' or ')' is left as it is, so a second call after the split
   /// changes nothing.
   /// </summary>
   private void datatypeSettings()
   {
		string temp = datatypeName;
		if(temp!=null)
		{
			// Only the first '(' and the first ')' are used. A '(' with no ')' still truncates the
			// name but sets no other part.
			int i = temp.IndexOf("(");				
			if(i!=-1)
			{
				datatypeName = temp.Substring(0,i);
				string prs = null;
				// prs is taken only when a ')' exists and the parentheses are not empty. For
				// VARCHAR(), prs stays null, the name becomes VARCHAR, and the braces, precision
				// and scale keep whatever they held.
				if(temp.IndexOf(")")!=-1 && i+1!=temp.IndexOf(")"))
					prs = temp.Substring(i+1,temp.IndexOf(")")-(i+1));
				if(prs!=null)
				{
					openBrace = "(";
					closedBrace = ")";
					// A comma divides precision from scale, and each side is trimmed before
					// cleanup, so (10 , 2) gives 10 and 2.
					i =prs.IndexOf(",");
					if(i!=-1)
					{
						precision = prs.Substring(0,i).Trim();
						precision = StringFunctions.replaceAll("", " ", precision);
						scale = prs.Substring(i+1,prs.Length - (i+1)).Trim();
						scale = StringFunctions.replaceAll("", " ", scale);
					}
					else
					{
						// Without a comma the whole contents become precision, and scale is not
						// reset, so it keeps any earlier value. If the cleaned text is empty, as
						// for CHAR( ), precision and both braces are cleared.
						precision = prs.Trim();
						precision = StringFunctions.replaceAll("", " ", precision);
						if(precision.Length<=0)
						{
							precision = null;
							openBrace = null;
							closedBrace = null;
						}
					}
				}
			}
			else if(temp.IndexOf(")")!=-1)
			{
				// A ')' with no '(' clears the braces and precision but leaves the name and scale
				// as they are.
				openBrace = null;
				closedBrace = null;
				precision = null;
			}
		}
   }
		/// <summary>
		/// Follows the same flow but calls each helper's Sybase conversion, so for the four
		/// families the result equals that of toSybaseString. No uniqueidentifier or sql_variant
		/// mapping follows.
		/// </summary>
		public virtual void toTimesTenString()
		{
			string type="";
			datatypeSettings();
			if(datatypeName!=null)
				type = this.getObjectTypeForTheCorrespondingDataTypeName(datatypeName);
			if(type.Equals("NUMERIC"))
			{
				NumericClass nc = new NumericClass();
				nc.DatatypeName =datatypeName;
				nc.Precision =precision;
				nc.Scale =scale;
				nc.OpenBrace =openBrace;
				nc.ClosedBrace =closedBrace;
				nc.toSybaseString();
				this.DatatypeName =nc.DatatypeName;
				this.Precision =nc.Precision;
				this.Scale =nc.Scale;
				this.OpenBrace =nc.OpenBrace;
				this.ClosedBrace =nc.ClosedBrace;
			}
			else if(type.Equals("DATE"))
			{
				DateClass dc = new DateClass();
				dc.DatatypeName =datatypeName;
				dc.Size =precision;
				dc.OpenBrace =openBrace;
				dc.ClosedBrace =closedBrace;
				dc.toSybaseString();
				this.DatatypeName =dc.DatatypeName;
				this.Precision =dc.Size;
				this.OpenBrace =dc.OpenBrace;
				this.ClosedBrace =dc.ClosedBrace;
			}

			else if(type.Equals("BIN"))
			{
				BinClass bin = new BinClass();
				bin.DatatypeName =datatypeName;
				bin.Size =precision;
				bin.Varying =varyingType;
				bin.OpenBrace =openBrace;
				bin.ClosedBrace =closedBrace;
				bin.toSybaseString();
				this.DatatypeName =bin.DatatypeName;
				this.Precision =bin.Size;
				this.Varying =varyingType;		
				this.OpenBrace =bin.OpenBrace;
				this.ClosedBrace =bin.ClosedBrace;
			}		
			else if(type.Equals("CHAR"))
			{
				CharacterClass character = new CharacterClass();
				string national = null;
				string temp = null;
				if(datatypeName.ToUpper().StartsWith("NATIONAL"))
				{
					national = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL"), "NATIONAL".Length);
					temp = datatypeName.Substring(datatypeName.ToUpper().IndexOf("NATIONAL")+"NATIONAL".Length).Trim();
				}
				if(national!=null)
					character.National =national;
				if(temp!= null)
					character.DatatypeName =temp;
				else
					character.DatatypeName =datatypeName;
				character.Size =precision;
				character.Varying =varyingType;
				character.OpenBrace =openBrace;
				character.ClosedBrace =closedBrace;
				character.toSybaseString();
				string national1 = character.National;
				if(national1!=null)
					this.DatatypeName =national1+" "+character.DatatypeName;
				else
					this.DatatypeName =character.DatatypeName;
				this.Precision =character.Size;
				this.OpenBrace =character.OpenBrace;
				this.ClosedBrace =character.ClosedBrace;
				this.Varying =character.Varying;
			}
		}

		/// <summary>
		/// Joins the non-null parts: the name and the varying word each get a trailing space, and
		/// scale is prefixed by a comma and a space. DECIMAL with (, 10, 2 and ) prints DECIMAL
		/// (10, 2), and a bare INT prints INT with a trailing space.
		/// </summary>
		public override string ToString()
		{
	  	StringBuilder buff = new StringBuilder();
	  	if(datatypeName!= null)
		  	buff.Append(datatypeName+" ");
	  	if(varyingType!= null)
		  	buff.Append(varyingType+" ");
	  	if(openBrace!= null)
		  	buff.Append(openBrace);
	  	if(precision!= null)
		  	buff.Append(precision);
	  	if(scale!= null)
		  	buff.Append(", "+scale);
	  	if(closedBrace!= null)
		  	buff.Append(closedBrace);
	  	return buff.ToString();
		}
	}
}

/*
 * Holds the parts of a column-changing clause of an ALTER TABLE statement and rewrites them for
 * one database dialect at a time. Each toX method first takes a copy through copyObjectValues. It
 * then renames the keyword and options on that copy and converts the CreateColumn and
 * ConstraintClause objects in the column list in place. Because the copy shares the same
 * ArrayList, those objects change for the original clause too. Options the target cannot express
 * either raise ConvertException or are set to null. ToString then prints the copy, handing its
 * UserObjectContext to each column and to the drop clause.
 */
using System;
using System.Text;
using System.Collections;
namespace com.zenvatix.swissqlapi.sql.statement.alter
{
	
	public class ModifyClause
	{
		
		
		/// <summary>
		/// Leading keyword of the clause. toMSSQLServer, toSybase, toANSI and toPostgreSQL replace
		/// it only when it is already set, and toDB2 throws when it is set.
		/// </summary>
		virtual public System.String Modify
		{
			get
			{
				return modify;
			}
			
			set
			{
				this.modify = value;
			}
			
		}
		
		
		/// <summary>
		/// Printed upper-cased after the keyword; every conversion keeps it as copied.
		/// </summary>
		virtual public System.String Constraint
		{
			get
			{
				return constraint;
			}
			
			set
			{
				this.constraint = value;
			}
			
		}
		
		
		/// <summary>
		/// Copied by copyObjectValues but never printed by ToString; toOracle and toDB2 set it to
		/// null.
		/// </summary>
		virtual public System.String Column
		{
			get
			{
				return column;
			}
			
			set
			{
				this.column = value;
			}
			
		}
		
		
		/// <summary>
		/// Set-only. copyObjectValues passes it on, and ToString and toTypeChange hand it to each
		/// column and to the drop clause before they are printed.
		/// </summary>
		virtual public UserObjectContext ObjectContext
		{
			set
			{
				context = value;
			}
			
		}
		
		
		/// <summary>
		/// Set-only and not carried by copyObjectValues, so a converted clause prints a brace only
		/// when its toX method sets one. toOracle does this for more than one column, and
		/// toInformix always does.
		/// </summary>
		virtual public System.String OpenBrace
		{
			set
			{
				this.openBrace = value;
			}
			
		}
		
		
		/// <summary>
		/// Columns being changed. ToString casts every element to CreateColumn, so the list must
		/// hold only those. The toX loops skip any other element.
		/// </summary>
		virtual public System.Collections.ArrayList CreateColumnVector
		{
			get
			{
				return createColumnVector;
			}
			
			set
			{
				this.createColumnVector = value;
			}
			
		}
		
		
		/// <summary>
		/// Cleared by toDB2, toMySQL, toANSI, toInformix and toPostgreSQL; toOracle, toMSSQLServer
		/// and toSybase keep it. ToString does not print it.
		/// </summary>
		virtual public com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause ConstraintClause
		{
			get
			{
				return constraintClause;
			}
			
			set
			{
				this.constraintClause = value;
			}
			
		}
		
		
		virtual public System.String ClosedBrace
		{
			set
			{
				this.closedBrace = value;
			}
			
		}
		
		
		/// <summary>
		/// Text such as "PCTFREE 10" or "PCTUSED 40". toOracle fills it from a primary or unique
		/// constraint's FILLFACTOR, and toMSSQLServer and toSybase turn it back into one. ToString
		/// does not print it.
		/// </summary>
		virtual public System.String DiskAttributes
		{
			get
			{
				return diskAttributes;
			}
			
			set
			{
				this.diskAttributes = value;
			}
			
		}
		
		
		virtual public System.String PhysicalCharacteristics
		{
			get
			{
				return physicalCharacteristics;
			}
			
			set
			{
				this.physicalCharacteristics = value;
			}
			
		}
		
		
		/// <summary>
		/// ToString prints it after the closing brace. toOracle keeps it, and every other
		/// conversion sets it to null.
		/// </summary>
		virtual public DropClause DropClause
		{
			get
			{
				return dropClause;
			}
			
			set
			{
				this.dropClause = value;
			}
			
		}
		
		
		virtual public System.String Storage
		{
			get
			{
				return storage;
			}
			
			set
			{
				this.storage = value;
			}
			
		}
		
		
		virtual public System.String PhysicalStorageAttributes
		{
			get
			{
				return physicalStorageAttributes;
			}
			
			set
			{
				this.physicalStorageAttributes = value;
			}
			
		}
		
		
		/// <summary>
		/// A non-null value makes toMSSQLServer, toSybase, toMySQL, toANSI, toInformix and
		/// toPostgreSQL throw ConvertException; toDB2 clears it and toOracle keeps it.
		/// </summary>
		virtual public com.zenvatix.swissqlapi.sql.statement.create.PartitionListAttributes Partition
		{
			get
			{
				return partitionListAttributes;
			}
			
			set
			{
				this.partitionListAttributes = value;
			}
			
		}
		
		
		virtual public System.String LoggingOrNoLogging
		{
			get
			{
				return loggingOrNoLogging;
			}
			
			set
			{
				this.loggingOrNoLogging = value;
			}
			
		}
		
		
		virtual public System.String MonitoringOrNoMonitoring
		{
			get
			{
				return monitoringOrNoMonitoring;
			}
			
			set
			{
				this.monitoringOrNoMonitoring = value;
			}
			
		}
		
		
		virtual public System.String AllocateOrDeAllocate
		{
			get
			{
				return allocateOrDeAllocate;
			}
			
			set
			{
				this.allocateOrDeAllocate = value;
			}
			
		}
		
		
		/// <summary>
		/// The only option here that the storage check in toMSSQLServer, toSybase, toMySQL, toANSI,
		/// toInformix and toPostgreSQL does not test; those methods clear it instead of throwing.
		/// </summary>
		virtual public System.String AllocateOrDeAllocateIdentifier
		{
			get
			{
				return allocateOrDeAllocateIdentifier;
			}
			
			set
			{
				this.allocateOrDeAllocateIdentifier = value;
			}
			
		}
		
		
		virtual public System.String CacheOrNoCache
		{
			get
			{
				return cacheOrNoCache;
			}
			
			set
			{
				this.cacheOrNoCache = value;
			}
			
		}

        /// <summary>
        /// Set-only and not carried by copyObjectValues. When true, ToString starts every column
        /// after the first with ",\nALTER\n\t" instead of ",\n\t".
        /// </summary>
        virtual public bool SQLServerMultipleQueries
        {
            set
            {
               isSQLServerAlterSet = value;
            }
        }

		private System.String modify;
		private System.String constraint;
		private System.String column;
		private System.String openBrace;
		private System.Collections.ArrayList createColumnVector;
		private System.String notNullStr;
		private System.String closedBrace;
		private System.String diskAttributes;
		private System.String physicalCharacteristics;
		
		private com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraintClause;
		private DropClause dropClause;
		
		private System.String storage;
		private System.String physicalStorageAttributes;
        private bool isSQLServerAlterSet = false;
		/// <summary>
		/// Set by toPostgreSQL and toANSI: each column prints as ALTER COLUMN name TYPE type.
		/// </summary>
		private bool typeChange = false;
		private com.zenvatix.swissqlapi.sql.statement.create.PartitionListAttributes partitionListAttributes;
		private System.String loggingOrNoLogging;
		private System.String monitoringOrNoMonitoring;
		private System.String allocateOrDeAllocate;
		private System.String allocateOrDeAllocateIdentifier;
		private System.String cacheOrNoCache;
		/// <summary>
		/// When null, toTypeChange uses the column name as the column gives it; otherwise the name
		/// is mapped through getEquivalent.
		/// </summary>
		private UserObjectContext context = null;
		
		public ModifyClause()
		{
		}
		/// <summary>
		/// Converts for Oracle: drops Column, brackets a list of more than one column, shortens
		/// long column names to 30 characters, and moves a primary or unique constraint's WITH
		/// FILLFACTOR onto the clause as PCTFREE. Example: a constraint with FILLFACTOR 80 leaves
		/// DiskAttributes as "PCTFREE 80", with the constraint's WITH and DiskAttr cleared.
		/// </summary>
		public virtual ModifyClause toOracle()
		{
			ModifyClause result = copyObjectValues();
			result.Column = null;
			if (result.CreateColumnVector != null)
			{
				System.Collections.ArrayList createColumnVector = result.CreateColumnVector;
				// With a single column the list prints without braces.
				if (createColumnVector.Count > 1)
				{
					result.OpenBrace = "(";
					result.ClosedBrace = ")";
				}
				for (int index = 0; index < createColumnVector.Count; index++)
				{
                    if (createColumnVector[index] is com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)
                    {
                        com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createcolumn = (com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)createColumnVector[index];
                        // The column is converted before its name is read, so the length check
                        // sees the name as it is after toOracleString.
                        createcolumn.toOracleString();
                        System.String ColumnName = createcolumn.ColumnName;
                        bool quoted;
                        if (ColumnName != null)
                        {
                            quoted = false;
                            // Surrounding double quotes are removed before counting and put back
                            // after cutting, so a quoted name keeps its quotes and has up to 30
                            // characters inside them.
                            if (ColumnName.StartsWith("\"") && ColumnName.EndsWith("\""))
                            {
                                ColumnName = ColumnName.Substring(1, (ColumnName.Length - 1) - 1);
                                quoted = true;
                            }
                            // Example: a 35-character name becomes its first 30 characters. A name
                            // of 30 or fewer is left exactly as the column had it, quotes
                            // included.
                            if (ColumnName.Length > 30)
                            {
                                ColumnName = ColumnName.Substring(0, 30);
                                if (quoted)
                                    ColumnName = "\"" + ColumnName + "\"";
                                (createcolumn).ColumnName = ColumnName;
                            }
                        }
                        // Each constraint on the column; null entries are skipped.
                        System.Collections.ArrayList vec = createcolumn.ConstraintClause;
                        if (vec != null)
                        {
                            for (int index2 = 0; index2 < vec.Count; index2++)
                            {
                                com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraintClause = (com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause)vec[index2];
                                if (constraintClause != null)
                                {
                                    com.zenvatix.swissqlapi.sql.statement.create.ConstraintType constraintType = constraintClause.ConstraintType;
                                    if (constraintType is com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause)
                                    {
                                        com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause temp_puclause = (com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause)constraintType;
                                        // The CLUSTERED setting is removed from the Oracle form.
                                        temp_puclause.Clustered = null;
                                        if (temp_puclause.With != null)
                                        {
                                            System.Object tempObject;
                                            // DiskAttr is read only when With is set. The
                                            // constraint's FILLFACTOR, if any, becomes
                                            // result.DiskAttributes, and with several such
                                            // constraints the last one read wins.
                                            tempObject = temp_puclause.DiskAttr["FILLFACTOR"];
                                            if (tempObject != null)
                                            {
                                                System.String temp_fillfactor = tempObject.ToString();
                                                result.DiskAttributes = "PCTFREE " + temp_fillfactor;
                                            }
                                            temp_puclause.With = null;
                                            temp_puclause.DiskAttr = null;
                                        }
                                        // A constraint on a named column is written inline, so its
                                        // own column list and braces are removed.
                                        if (createcolumn.ColumnName != null)
                                        {
                                            temp_puclause.OpenBrace = null;
                                            temp_puclause.ConstraintColumnNames = null;
                                            temp_puclause.ClosedBrace = null;
                                        }
                                    }
                                    // Converted after the edits above, so the conversion runs on
                                    // the constraint without CLUSTERED and WITH.
                                    constraintClause.toOracleString();
                                }
                            }
                        }
                    }
				}
			}
			
			if (result.DropClause != null)
			{
				com.zenvatix.swissqlapi.sql.statement.alter.DropClause droppedclause = result.DropClause;
				com.zenvatix.swissqlapi.sql.statement.alter.DropClause tempDr = droppedclause.toOracle();
			}
			return result;
		}
		
		
		/// <summary>
		/// Converts for SQL Server. It renames Modify to ALTER COLUMN and marks a list of more than
		/// one column so ToString repeats ALTER. A PCTFREE or PCTUSED in DiskAttributes becomes
		/// WITH FILLFACTOR on the first primary or unique constraint that finds it. The drop clause
		/// is then removed, and Oracle storage options raise ConvertException.
		/// </summary>
		public virtual ModifyClause toMSSQLServer()
		{
			ModifyClause result = copyObjectValues();
			// Only an existing keyword is renamed, so a clause without one stays without one.
			if (result.Modify != null)
				result.Modify = "ALTER COLUMN";
			if (result.CreateColumnVector != null)
			{
				System.Collections.ArrayList createColumnVector = result.CreateColumnVector;
                if (createColumnVector.Count > 1)
                    result.SQLServerMultipleQueries = true;
				for (int index = 0; index < createColumnVector.Count; index++)
				{
					if (createColumnVector[index] is com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)
					{
						com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createcolumn = (com.zenvatix.swissqlapi.sql.statement.create.CreateColumn) createColumnVector[index];
						createcolumn.toMSSQLServerString();
						System.Collections.ArrayList vec = createcolumn.ConstraintClause;
						if (vec != null)
						{
							for (int index2 = 0; index2 < vec.Count; index2++)
							{
								com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraintClause = (com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause) vec[index2];
                                com.zenvatix.swissqlapi.sql.statement.create.ConstraintType constraintType = constraintClause.ConstraintType;
                                // The constraint is converted before WITH and FILLFACTOR are set
                                // on it below.
                                constraintClause.toMSSQLServerString();
								if (constraintType is com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause)
								{
                                    int tempPrimaryVal = 0;
									com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause temp_puclause = (com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause) constraintType;
                                    System.String Temp_DiskAttributes = result.DiskAttributes;
                                    System.String diskAttrStr = "";
                                    // Only the first primary or unique constraint that finds
                                    // DiskAttributes set takes it. The value is then cleared and
                                    // the loop for this column breaks, so later constraints and
                                    // columns see null and are left alone.
                                    if (Temp_DiskAttributes != null)
                                    {
                                        diskAttrStr = Temp_DiskAttributes;
                                        // Throws ArgumentOutOfRangeException when the text is
                                        // shorter than 7 characters. The cut value is then
                                        // replaced by the whole text upper-cased, so the keyword
                                        // test ignores case.
                                        diskAttrStr = diskAttrStr.Substring(0, (7) - (0));
                                        diskAttrStr = Temp_DiskAttributes.ToUpper();
                                        if (diskAttrStr.StartsWith("PCTFREE"))
                                        {
                                            // Substring(8) skips the keyword and the one character
                                            // after it, so "PCTFREE 10" gives 10. Text there that
                                            // is not an integer makes Int32.Parse throw.
                                            Temp_DiskAttributes = Temp_DiskAttributes.Substring(8);
                                            tempPrimaryVal = System.Int32.Parse(Temp_DiskAttributes);
                                        }
                                        else if (diskAttrStr.StartsWith("PCTUSED"))
                                        {
                                            Temp_DiskAttributes = Temp_DiskAttributes.Substring(8);
                                            tempPrimaryVal = System.Int32.Parse(Temp_DiskAttributes);
                                            tempPrimaryVal = 100 - tempPrimaryVal;
                                            Temp_DiskAttributes = "" + tempPrimaryVal;
                                        }
                                        temp_puclause.With = "WITH";
                                        System.Collections.Hashtable ht = new System.Collections.Hashtable();
                                        // The stored FILLFACTOR is tempPrimaryVal. This is n on the
                                        // PCTFREE path, 100 - n on the PCTUSED path and stays 0
                                        // for any other keyword.
                                        SupportClass.PutElement(ht, "FILLFACTOR", new StringBuilder("" + tempPrimaryVal).ToString());
                                        temp_puclause.DiskAttr = ht;
                                        result.DiskAttributes = null;
                                        break;
                                    }
								}
							}
						}
					}
				}
			}
            // The drop clause is not carried into the SQL Server form.
            result.DropClause = null;
            // Any storage, physical storage, logging, monitoring, allocation, cache or partition
            // option makes the conversion fail.
            if (result.Storage != null || result.PhysicalStorageAttributes != null || result.LoggingOrNoLogging != null || result.MonitoringOrNoMonitoring != null || result.AllocateOrDeAllocate != null || result.CacheOrNoCache != null || result.Partition != null)
                throw new com.zenvatix.swissqlapi.sql.exception.ConvertException();
            // These run only after the check above has passed, so each field they clear is already
            // null, except AllocateOrDeAllocateIdentifier.
            result.Storage = null;
            result.PhysicalStorageAttributes = null;
            result.LoggingOrNoLogging = null;
            result.MonitoringOrNoMonitoring = null;
            result.AllocateOrDeAllocate = null;
            result.AllocateOrDeAllocateIdentifier = null;
            result.CacheOrNoCache = null;
            result.Partition = null;
			return result;
		}
		
		
		/// <summary>
		/// Same steps as toMSSQLServer, except that Modify becomes MODIFY. The multiple-column flag
		/// is never set, so later columns print with ",\n\t" only.
		/// </summary>
		public virtual ModifyClause toSybase()
		{
			ModifyClause result = copyObjectValues();
			if (result.Modify != null)
				result.Modify = "MODIFY";
			if (result.CreateColumnVector != null)
			{
				System.Collections.ArrayList createColumnVector = result.CreateColumnVector;
                for (int index = 0; index < createColumnVector.Count; index++)
				{
                    if (createColumnVector[index] is com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)
                    {
                        com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createcolumn = (com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)createColumnVector[index];
                        createcolumn.toSybaseString();
                        System.Collections.ArrayList vec = createcolumn.ConstraintClause;
                        if (vec != null)
                        {
                            for (int index2 = 0; index2 < vec.Count; index2++)
                            {
                                com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraintClause = (com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause)vec[index2];
                                com.zenvatix.swissqlapi.sql.statement.create.ConstraintType constraintType = constraintClause.ConstraintType;
                                constraintClause.toSybaseString();
                                if (constraintType is com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause)
                                {
                                    int tempPrimaryVal = 0;
                                    com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause temp_puclause = (com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause)constraintType;
                                    System.String Temp_DiskAttributes = result.DiskAttributes;
                                    System.String diskAttrStr = "";
                                    if (Temp_DiskAttributes != null)
                                    {
                                        diskAttrStr = Temp_DiskAttributes;
                                        // Same parsing as in toMSSQLServer: "PCTUSED 40" gives
                                        // FILLFACTOR 60. The PCTFREE path keeps the parsed value,
                                        // and a string shorter than 7 characters throws.
                                        diskAttrStr = diskAttrStr.Substring(0, (7) - (0));
                                        diskAttrStr = Temp_DiskAttributes.ToUpper();
                                        if (diskAttrStr.StartsWith("PCTFREE"))
                                        {
                                            Temp_DiskAttributes = Temp_DiskAttributes.Substring(8);
                                            tempPrimaryVal = System.Int32.Parse(Temp_DiskAttributes);
                                        }
                                        else if (diskAttrStr.StartsWith("PCTUSED"))
                                        {
                                            Temp_DiskAttributes = Temp_DiskAttributes.Substring(8);
                                            tempPrimaryVal = System.Int32.Parse(Temp_DiskAttributes);
                                            tempPrimaryVal = 100 - tempPrimaryVal;
                                            Temp_DiskAttributes = "" + tempPrimaryVal;
                                        }
                                        // As in toMSSQLServer, DiskAttributes is consumed here. At
                                        // most one constraint in the whole list therefore gets
                                        // WITH FILLFACTOR.
                                        temp_puclause.With = "WITH";
                                        System.Collections.Hashtable ht = new System.Collections.Hashtable();
                                        SupportClass.PutElement(ht, "FILLFACTOR", new StringBuilder("" + tempPrimaryVal).ToString());
                                        temp_puclause.DiskAttr = ht;
                                        result.DiskAttributes = null;
                                        break;
                                    }
                                }
                            }
                        }
                    }
				}
			}
	        // The drop clause is removed and Oracle storage options are refused in the same way as
	        // for SQL Server.
	        result.DropClause = null;
            if (result.Storage != null || result.PhysicalStorageAttributes != null || result.LoggingOrNoLogging != null || result.MonitoringOrNoMonitoring != null || result.AllocateOrDeAllocate != null || result.CacheOrNoCache != null || result.Partition != null)
                throw new com.zenvatix.swissqlapi.sql.exception.ConvertException();
            result.Storage = null;
            result.PhysicalStorageAttributes = null;
            result.LoggingOrNoLogging = null;
            result.MonitoringOrNoMonitoring = null;
            result.AllocateOrDeAllocate = null;
            result.AllocateOrDeAllocateIdentifier = null;
            result.CacheOrNoCache = null;
            result.Partition = null;
			return result;
		}
		
		
		/// <summary>
		/// Refuses any clause with Modify set. Otherwise it clears every field but Constraint, so
		/// ToString prints at most the upper-cased constraint text after a blank.
		/// </summary>
		public virtual ModifyClause toDB2()
		{
			ModifyClause result = copyObjectValues();
			
			if (result.Modify != null)
				throw new com.zenvatix.swissqlapi.sql.exception.ConvertException("Conversion Failure.. DB2 does not support Modify Clause for a table");
			result.Column = null;
			result.CreateColumnVector = null;
			result.DiskAttributes = null;
            result.PhysicalCharacteristics = null;
			result.ConstraintClause = null;
			result.DropClause = null;
			result.Storage = null;
			result.PhysicalStorageAttributes = null;
			result.LoggingOrNoLogging = null;
			result.MonitoringOrNoMonitoring = null;
			result.AllocateOrDeAllocate = null;
			result.AllocateOrDeAllocateIdentifier = null;
			result.CacheOrNoCache = null;
			result.Partition = null;
			return result;
		}
		
		
		/// <summary>
		/// Converts each column and strips CLUSTERED, WITH and DiskAttr from primary or unique
		/// constraints. It also removes the column list and braces from constraints on a named
		/// column. Modify is kept as it is, and no braces are added.
		/// </summary>
		public virtual ModifyClause toMySQL()
		{
			ModifyClause result = copyObjectValues();
			if (result.CreateColumnVector != null)
			{
				System.Collections.ArrayList createColumnVector = result.CreateColumnVector;
                for (int index = 0; index < createColumnVector.Count; index++)
				{
                    if (createColumnVector[index] is com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)
                    {
                        com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createcolumn = (com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)createColumnVector[index];
                        createcolumn.toMySQLString();
                        System.Collections.ArrayList vec = createcolumn.ConstraintClause;
                        if (vec != null)
                        {
                            for (int index2 = 0; index2 < vec.Count; index2++)
                            {
                                com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraintClause = (com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause)vec[index2];
                                if (constraintClause != null)
                                {
                                    com.zenvatix.swissqlapi.sql.statement.create.ConstraintType constraintType = constraintClause.ConstraintType;
                                    if (constraintType is com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause)
                                    {
                                        com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause temp_puclause = (com.zenvatix.swissqlapi.sql.statement.create.PrimaryOrUniqueConstraintClause)constraintType;
                                        temp_puclause.Clustered = null;
                                        if (temp_puclause.With != null)
                                        {
                                            System.Object tempObject;
                                            tempObject = temp_puclause.DiskAttr["FILLFACTOR"];
                                            if (tempObject != null)
                                            {
                                                System.String temp_fillfactor = tempObject.ToString();
                                                this.DiskAttributes = "PCTFREE " + temp_fillfactor;
                                            }
                                            temp_puclause.With = null;
                                            temp_puclause.DiskAttr = null;
                                        }
                                        if (createcolumn.ColumnName != null)
                                        {
                                            temp_puclause.OpenBrace = null;
                                            temp_puclause.ConstraintColumnNames = null;
                                            temp_puclause.ClosedBrace = null;
                                        }
                                    }
                                }
                            }
                        }
                    }
				}
			}
			// PhysicalCharacteristics, ConstraintClause and the drop clause are cleared before the
			// storage-option check, while DiskAttributes stays on the result as copied.
			result.PhysicalCharacteristics = null;
			result.ConstraintClause = null;
			result.DropClause = null;
			if (result.Storage != null || result.PhysicalStorageAttributes != null || result.LoggingOrNoLogging != null || result.MonitoringOrNoMonitoring != null || result.AllocateOrDeAllocate != null || result.CacheOrNoCache != null || result.Partition != null)
				throw new com.zenvatix.swissqlapi.sql.exception.ConvertException();
			result.Storage = null;
			result.PhysicalStorageAttributes = null;
			result.LoggingOrNoLogging = null;
			result.MonitoringOrNoMonitoring = null;
			result.AllocateOrDeAllocate = null;
			result.AllocateOrDeAllocateIdentifier = null;
			result.CacheOrNoCache = null;
			result.Partition = null;
			return result;
		}
		
		
		/// <summary>
		/// Renames Modify to ALTER. When there are columns, it sets typeChange so ToString prints
		/// each one through toTypeChange and leaves the keyword out. Each constraint is given its
		/// column's name before it is converted.
		/// </summary>
		public virtual ModifyClause toANSI()
		{
			ModifyClause result = copyObjectValues();
			if (result.Modify != null)
				result.Modify = "ALTER";
			// Set even for an empty list; such a clause then prints neither the keyword nor any
			// column text.
			result.typeChange = result.CreateColumnVector != null;
            if (result.CreateColumnVector != null)
            {
                System.Collections.ArrayList createColumnVector = result.CreateColumnVector;
                for (int index = 0; index < createColumnVector.Count; index++)
                {
                    if (createColumnVector[index] is com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)
                    {
                        com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createcolumn = (com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)createColumnVector[index];
                        createcolumn.toANSIString();
                        System.Collections.ArrayList vec = createcolumn.ConstraintClause;
                        if (vec != null)
                        {
                            for (int index2 = 0; index2 < vec.Count; index2++)
                            {
                                com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraintClause = (com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause)vec[index2];
                                if (constraintClause != null)
                                {
                                    (constraintClause).ColumnName = createcolumn.ColumnName;
                                    // Called after ColumnName is assigned, so the name is in place
                                    // when the constraint is converted.
                                    constraintClause.toANSIString();
                                }
                            }
                        }
                    }
                }
            }
			// Disk, physical and table-level constraint settings and the drop clause are not kept
			// in this form.
			result.DiskAttributes = null;
			result.PhysicalCharacteristics = null;
			result.ConstraintClause = null;
			result.DropClause = null;
			if (result.Storage != null || result.PhysicalStorageAttributes != null || result.LoggingOrNoLogging != null || result.MonitoringOrNoMonitoring != null || result.AllocateOrDeAllocate != null || result.CacheOrNoCache != null || result.Partition != null)
				throw new com.zenvatix.swissqlapi.sql.exception.ConvertException();
			result.Storage = null;
			result.PhysicalStorageAttributes = null;
			result.LoggingOrNoLogging = null;
			result.MonitoringOrNoMonitoring = null;
			result.AllocateOrDeAllocate = null;
			result.AllocateOrDeAllocateIdentifier = null;
			result.CacheOrNoCache = null;
			result.Partition = null;
			
			return result;
		}
		
		
		/// <summary>
		/// Always brackets the column list, whatever its length, and keeps Modify as it is. Each
		/// constraint gets its column's name before toInformixString runs on it.
		/// </summary>
		public virtual ModifyClause toInformix()
		{
			ModifyClause result = copyObjectValues();
            result.OpenBrace = "(";
            result.ClosedBrace = ")";
            if (result.CreateColumnVector != null)
            {
                System.Collections.ArrayList createColumnVector = result.CreateColumnVector;
                for (int index = 0; index < createColumnVector.Count; index++)
                {
                    if (createColumnVector[index] is com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)
                    {
                        com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createcolumn = (create.CreateColumn)createColumnVector[index];
                        createcolumn.toInformixString();
                        System.Collections.ArrayList vec = createcolumn.ConstraintClause;
                        if (vec != null)
                        {
                            for (int index2 = 0; index2 < vec.Count; index2++)
                            {
                                com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraintClause = (create.ConstraintClause)vec[index2];
                                if (constraintClause != null)
                                {
                                    com.zenvatix.swissqlapi.sql.statement.create.ConstraintType constraintType = constraintClause.ConstraintType;
                                    constraintClause.ColumnName = createcolumn.ColumnName;
                                    constraintClause.toInformixString();
                                }
                            }
                        }
                    }
                }
            }
			// The same fields are cleared and the same storage options refused as in toANSI.
			result.DiskAttributes = null;
			result.PhysicalCharacteristics = null;
			result.ConstraintClause = null;
			result.DropClause = null;
			if (result.Storage != null || result.PhysicalStorageAttributes != null || result.LoggingOrNoLogging != null || result.MonitoringOrNoMonitoring != null || result.AllocateOrDeAllocate != null || result.CacheOrNoCache != null || result.Partition != null)
				throw new com.zenvatix.swissqlapi.sql.exception.ConvertException();
			result.Storage = null;
			result.PhysicalStorageAttributes = null;
			result.LoggingOrNoLogging = null;
			result.MonitoringOrNoMonitoring = null;
			result.AllocateOrDeAllocate = null;
			result.AllocateOrDeAllocateIdentifier = null;
			result.CacheOrNoCache = null;
			result.Partition = null;
			return result;
		}
		
		
		/// <summary>
		/// Same steps as toANSI, using the PostgreSQL conversions of columns and constraints.
		/// </summary>
		public virtual ModifyClause toPostgreSQL()
		{
			ModifyClause result = copyObjectValues();
			if (result.Modify != null)
				result.Modify = "ALTER";
			// Example: a column printing as "c VARCHAR(20) NOT NULL" becomes "ALTER COLUMN c TYPE
			// VARCHAR(20),\nALTER COLUMN c SET NOT NULL".
			result.typeChange = result.CreateColumnVector != null;
            if (result.CreateColumnVector != null)
            {
                System.Collections.ArrayList createColumnVector = result.CreateColumnVector;
                for (int index = 0; index < createColumnVector.Count; index++)
                {
                    if (createColumnVector[index] is com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)
                    {
                        com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createcolumn = (com.zenvatix.swissqlapi.sql.statement.create.CreateColumn)createColumnVector[index];
                        createcolumn.toPostgreSQLString();
                        System.Collections.ArrayList vec = createcolumn.ConstraintClause;
                        if (vec != null)
                        {
                            for (int index2 = 0; index2 < vec.Count; index2++)
                            {
                                com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause constraintClause = (com.zenvatix.swissqlapi.sql.statement.create.ConstraintClause)vec[index2];
                                if (constraintClause != null)
                                {
                                    constraintClause.ColumnName = createcolumn.ColumnName;
                                    constraintClause.toPostgreSQLString();
                                }
                            }
                        }
                    }
                }
            }
			result.DiskAttributes = null;
			result.PhysicalCharacteristics = null;
			result.ConstraintClause = null;
			result.DropClause = null;
			if (result.Storage != null || result.PhysicalStorageAttributes != null || result.LoggingOrNoLogging != null || result.MonitoringOrNoMonitoring != null || result.AllocateOrDeAllocate != null || result.CacheOrNoCache != null || result.Partition != null)
				throw new com.zenvatix.swissqlapi.sql.exception.ConvertException();
			result.Storage = null;
			result.PhysicalStorageAttributes = null;
			result.LoggingOrNoLogging = null;
			result.MonitoringOrNoMonitoring = null;
			result.AllocateOrDeAllocate = null;
			result.AllocateOrDeAllocateIdentifier = null;
			result.CacheOrNoCache = null;
			result.Partition = null;
			return result;
		}
		
		
		/// <summary>
		/// Turns each newline and tab into one space, so the length is kept. Carriage returns stay,
		/// and a null argument throws NullReferenceException.
		/// </summary>
		public virtual System.String removeIndent(System.String str)
		{
			str = str.Replace('\n', ' ');
			str = str.Replace('\t', ' ');
			return str;
		}

		
		/// <summary>
		/// PostgreSQL and ANSI change a column with ALTER COLUMN name TYPE type; a NOT NULL or NULL
		/// at the end becomes its own ALTER COLUMN name SET NOT NULL or DROP NOT NULL.
		/// </summary>
		internal static System.String toTypeChange(com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createcolumn, UserObjectContext context)
		{
			// The context is set on the column before its ToString is called below. name goes
			// through the same context's getEquivalent, because the cut below assumes the printed
			// text starts with that name.
			createcolumn.ObjectContext = context;
			System.String name = createcolumn.ColumnName;
			if (context != null)
				name = context.getEquivalent(name).ToString();
			// The column prints its name and a blank first.
			System.String type = createcolumn.ToString().Substring(name.Length + 1).Trim();
			System.String nullity = null;
			// The added leading blank lets a type of just "NULL" or "NOT NULL" match. NOT NULL is
			// tested first because " NOT NULL" also ends with " NULL", and ToUpper makes the test
			// ignore case.
			if ((" " + type).ToUpper().EndsWith(" NOT NULL"))
				nullity = "SET NOT NULL";
			else if ((" " + type).ToUpper().EndsWith(" NULL"))
				nullity = "DROP NOT NULL";
			if (nullity != null)
				type = type.Substring(0, type.Length - (nullity == "SET NOT NULL" ? 8 : 4)).Trim();
			// When nothing is left of the type, no TYPE part is written. "NOT NULL" alone gives
			// only "ALTER COLUMN c SET NOT NULL", and an empty type with no nullity gives an empty
			// string.
			System.String text = type.Length == 0 ? "" : "ALTER COLUMN " + name + " TYPE " + type;
			if (nullity != null)
				text += (text.Length == 0 ? "" : ",\n") + "ALTER COLUMN " + name + " " + nullity;
			return text;
		}

		/// <summary>
		/// Shallow copy: the column list, constraint clause, drop clause and partition objects are
		/// the same references, so conversions that change them change this clause's objects as
		/// well. OpenBrace, ClosedBrace, typeChange and the SQL Server flag are not copied and
		/// start as null or false.
		/// </summary>
		public virtual ModifyClause copyObjectValues()
		{
			ModifyClause modifyClause = new ModifyClause();
			modifyClause.Modify = this.Modify;
			modifyClause.Constraint = this.Constraint;
			modifyClause.Column = this.Column;
			modifyClause.CreateColumnVector = this.CreateColumnVector;
			modifyClause.DiskAttributes = this.DiskAttributes;
			modifyClause.PhysicalCharacteristics = this.PhysicalCharacteristics;
			modifyClause.ConstraintClause = this.ConstraintClause;
			modifyClause.DropClause = this.DropClause;
			modifyClause.Storage = this.Storage;
			modifyClause.PhysicalStorageAttributes = this.PhysicalStorageAttributes;
			modifyClause.LoggingOrNoLogging = this.LoggingOrNoLogging;
			modifyClause.MonitoringOrNoMonitoring = this.MonitoringOrNoMonitoring;
			modifyClause.AllocateOrDeAllocate = this.AllocateOrDeAllocate;
			modifyClause.AllocateOrDeAllocateIdentifier = this.AllocateOrDeAllocateIdentifier;
			modifyClause.CacheOrNoCache = this.CacheOrNoCache;
			modifyClause.Partition = this.Partition;
			modifyClause.ObjectContext = this.context;
			return modifyClause;
		}

		
		/// <summary>
		/// Joins the set fields in a fixed order: keyword, constraint, opening brace, columns,
		/// closing brace, drop clause, then storage and Oracle options. Column, DiskAttributes,
		/// PhysicalCharacteristics and ConstraintClause print nothing here. Example: Modify "ALTER
		/// COLUMN" with columns "a INT" and "b INT" and the SQL Server flag gives "ALTER
		/// COLUMN\n\ta INT,\nALTER\n\tb INT".
		/// </summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder retValue = new System.Text.StringBuilder();
			
			// With typeChange each column's text brings its own ALTER COLUMN, so the keyword is
			// left out.
			if (modify != null && !typeChange)
				retValue.Append(modify.ToUpper());
			
			if (constraint != null)
				retValue.Append((new StringBuilder(" ")).Append(constraint.ToUpper()).ToString());
			
			if (openBrace != null)
				retValue.Append((new StringBuilder("\n")).Append(openBrace).ToString());
			
			if (createColumnVector != null)
			{
				for (int index = 0; index < createColumnVector.Count; index++)
				{
					com.zenvatix.swissqlapi.sql.statement.create.CreateColumn createcolumn = (com.zenvatix.swissqlapi.sql.statement.create.CreateColumn) createColumnVector[index];
					// Set on every column before printing, so each one prints with this clause's
					// context.
					createcolumn.ObjectContext = context;
					if (typeChange)
						retValue.Append((index == 0 ? "" : ",\n") + toTypeChange(createcolumn, context));
					else if (index == 0)
						retValue.Append((new StringBuilder("\n\t")).Append(createcolumn.ToString()).ToString());
                    else
                        if (isSQLServerAlterSet == true)
                            retValue.Append((new StringBuilder(",\nALTER\n\t")).Append(createcolumn.ToString()).ToString());
                        else
                            retValue.Append((new StringBuilder(",\n\t")).Append(createcolumn.ToString()).ToString());
				}
			}
			
			if (closedBrace != null)
				retValue.Append((new StringBuilder("\n")).Append(closedBrace).ToString());
			
			if (this.dropClause != null)
			{
				this.dropClause.ObjectContext = this.context;
				retValue.Append(this.dropClause.ToString());
			}
			
			// Storage is appended with no blank before it, directly after whatever came before.
			if (storage != null)
				retValue.Append(storage.ToUpper());
			
			// Printed as "( " followed by the upper-cased text and ")".
			if (physicalStorageAttributes != null)
				retValue.Append((new StringBuilder("( ")).Append(physicalStorageAttributes.ToUpper()).Append(")").ToString());
			
			if (loggingOrNoLogging != null)
				retValue.Append((new StringBuilder(" ")).Append(loggingOrNoLogging.ToUpper()).ToString());
			
			if (monitoringOrNoMonitoring != null)
				retValue.Append((new StringBuilder(" ")).Append(monitoringOrNoMonitoring.ToUpper()).ToString());
			
			// The partition object is appended through its own ToString, with no blank before it
			// and without upper-casing.
			if (this.partitionListAttributes != null)
				retValue.Append(this.partitionListAttributes);
			
			if (allocateOrDeAllocate != null)
				retValue.Append((new StringBuilder(" ")).Append(allocateOrDeAllocate.ToUpper()).ToString());
			
			// The identifier keeps its case, while the options around it are upper-cased.
			if (allocateOrDeAllocateIdentifier != null)
				retValue.Append((new StringBuilder(" ")).Append(allocateOrDeAllocateIdentifier).ToString());
			
			if (cacheOrNoCache != null)
				retValue.Append((new StringBuilder(" ")).Append(cacheOrNoCache.ToUpper()).ToString());
			
			return retValue.ToString();
		}
	}
}

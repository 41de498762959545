/*
 * Holds the storage options parsed for a table, index or partition and turns them into the set one
 * database accepts. Each conversion starts from copy, a member-wise clone with its own Hashtable
 * of WITH options. It then nulls the fields the target lacks, so the source object is never
 * changed and the copy prints only what remains. ToString writes the SQL Server options as a comma
 * list after the WITH keyword, then the Oracle options separated by spaces.
 */
namespace com.zenvatix.swissqlapi.sql.statement.create
{
	using System;
	using System.Collections;

	/// <summary>
	/// The storage options of a table, index or partition: SQL Server's index options (PAD_INDEX,
	/// FILLFACTOR = n, IGNORE_DUP_KEY, DROP_EXISTING, STATISTICS_NORECOMPUTE, SORT_IN_TEMPDB) and
	/// Oracle's (TABLESPACE, PCTFREE, PCTUSED, INITRANS, MAXTRANS, STORAGE, LOGGING, COMPRESS, ...).
	/// Each toXxx returns a copy that keeps the options that database has.
	/// </summary>
	public class PhysicalAttributesClause
	{
		/// <summary>
		/// Each field holds keyword text as written, or null when absent, and ToString skips the
		/// nulls. The ...Value fields hold the number that follows their keyword.
		/// </summary>
		private string padIndex, fillFactor, fillFactorValue, dropExisting, statisticsNoreCompute, sortInTempDb, with, tableSpaceOrDefault, tableSpaceName, pctFree, pctFreeValue, pctUsed, pctUsedValue, iniTrans, maxTrans, storageClause, noCache, loggingOrNoLogging, online, compute, compressOrNoCompress, noSortOrReverse;
		private Hashtable diskAttr;

		virtual public string PadIndex
		{
			get
			{
				return padIndex;
			}
			set
			{
				padIndex = value;
			}
		}
		virtual public string FillFactor
		{
			get
			{
				return fillFactor;
			}
			set
			{
				fillFactor = value;
			}
		}
		virtual public string FillFactorValue
		{
			get
			{
				return fillFactorValue;
			}
			set
			{
				fillFactorValue = value;
			}
		}
		virtual public string DropExisting
		{
			get
			{
				return dropExisting;
			}
			set
			{
				dropExisting = value;
			}
		}
		virtual public string StatisticsNoreCompute
		{
			get
			{
				return statisticsNoreCompute;
			}
			set
			{
				statisticsNoreCompute = value;
			}
		}
		virtual public string SortInTempDb
		{
			get
			{
				return sortInTempDb;
			}
			set
			{
				sortInTempDb = value;
			}
		}
		virtual public string With
		{
			get
			{
				return with;
			}
			set
			{
				with = value;
			}
		}
		virtual public string TableSpaceOrDefault
		{
			get
			{
				return tableSpaceOrDefault;
			}
			set
			{
				tableSpaceOrDefault = value;
			}
		}
		virtual public string TableSpaceName
		{
			get
			{
				return tableSpaceName;
			}
			set
			{
				tableSpaceName = value;
			}
		}
		virtual public string PctFree
		{
			get
			{
				return pctFree;
			}
			set
			{
				pctFree = value;
			}
		}
		virtual public string PctFreeValue
		{
			get
			{
				return pctFreeValue;
			}
			set
			{
				pctFreeValue = value;
			}
		}
		virtual public string PctUsed
		{
			get
			{
				return pctUsed;
			}
			set
			{
				pctUsed = value;
			}
		}
		virtual public string PctUsedValue
		{
			get
			{
				return pctUsedValue;
			}
			set
			{
				pctUsedValue = value;
			}
		}
		virtual public string IniTrans
		{
			get
			{
				return iniTrans;
			}
			set
			{
				iniTrans = value;
			}
		}
		virtual public string MaxTrans
		{
			get
			{
				return maxTrans;
			}
			set
			{
				maxTrans = value;
			}
		}
		virtual public string StorageClause
		{
			get
			{
				return storageClause;
			}
			set
			{
				storageClause = value;
			}
		}
		virtual public string NoCache
		{
			get
			{
				return noCache;
			}
			set
			{
				noCache = value;
			}
		}
		virtual public string LoggingOrNoLogging
		{
			get
			{
				return loggingOrNoLogging;
			}
			set
			{
				loggingOrNoLogging = value;
			}
		}
		virtual public string Online
		{
			get
			{
				return online;
			}
			set
			{
				online = value;
			}
		}
		virtual public string Compute
		{
			get
			{
				return compute;
			}
			set
			{
				compute = value;
			}
		}
		virtual public string CompressOrNoCompress
		{
			get
			{
				return compressOrNoCompress;
			}
			set
			{
				compressOrNoCompress = value;
			}
		}
		virtual public string NoSortOrReverse
		{
			get
			{
				return noSortOrReverse;
			}
			set
			{
				noSortOrReverse = value;
			}
		}
		/// <summary>The SQL Server WITH options (upper-cased name to value, "" for none).</summary>
		virtual public Hashtable DiskAttr
		{
			get
			{
				return diskAttr;
			}
			set
			{
				diskAttr = value;
			}
		}

		public PhysicalAttributesClause()
		{
		}

		/// <summary>
		/// MemberwiseClone shares the field references, which is harmless for immutable strings.
		/// The Hashtable is cloned so that clearing or editing the copy's options cannot reach this
		/// object's table.
		/// </summary>
		private PhysicalAttributesClause copy()
		{
			PhysicalAttributesClause pa = (PhysicalAttributesClause) MemberwiseClone();
			if (diskAttr != null)
				pa.diskAttr = (Hashtable) diskAttr.Clone();
			return pa;
		}

		/// <summary>
		/// Nulling with as well means a converted copy never prints a WITH keyword for Oracle.
		/// </summary>
		private void clearSQLServerOptions()
		{
			padIndex = null;
			fillFactor = null;
			fillFactorValue = null;
			dropExisting = null;
			statisticsNoreCompute = null;
			sortInTempDb = null;
			with = null;
			diskAttr = null;
		}

		private void clearOracleOptions()
		{
			tableSpaceOrDefault = null;
			tableSpaceName = null;
			pctFree = null;
			pctFreeValue = null;
			pctUsed = null;
			pctUsedValue = null;
			iniTrans = null;
			maxTrans = null;
			storageClause = null;
			noCache = null;
			loggingOrNoLogging = null;
			online = null;
			compute = null;
			compressOrNoCompress = null;
			noSortOrReverse = null;
		}

		/// <summary>Oracle keeps its own options; FILLFACTOR n becomes PCTFREE 100-n.</summary>
		public virtual PhysicalAttributesClause toOracle()
		{
			PhysicalAttributesClause pa = copy();
			// The mapping applies only when no PCTFREE was written. For example, FILLFACTOR " 80 "
			// is trimmed and gives PCTFREE 20.
			if (fillFactorValue != null && pctFree == null)
			{
				try
				{
					pa.pctFree = "PCTFREE";
					pa.pctFreeValue = (100 - int.Parse(fillFactorValue.Trim())).ToString();
				}
				catch (FormatException)
				{
					// A value that is not an integer, such as "abc", leaves the copy without a
					// PCTFREE keyword.
					pa.pctFree = null;
				}
			}
			// The FILLFACTOR value was read from this object, not the copy, so clearing the copy's
			// SQL Server fields afterwards loses nothing.
			pa.clearSQLServerOptions();
			return pa;
		}

		/// <summary>
		/// Every SQL Server field is kept, including WITH and the DiskAttr table.
		/// </summary>
		public virtual PhysicalAttributesClause toMSSQLServer()
		{
			PhysicalAttributesClause pa = copy();
			pa.clearOracleOptions();
			return pa;
		}

		/// <summary>Sybase keeps FILLFACTOR and the IGNORE_DUP_KEY style options.</summary>
		public virtual PhysicalAttributesClause toSybase()
		{
			// WITH, FILLFACTOR and its value, and the DiskAttr entries survive.
			PhysicalAttributesClause pa = copy();
			pa.clearOracleOptions();
			pa.padIndex = null;
			pa.dropExisting = null;
			pa.statisticsNoreCompute = null;
			pa.sortInTempDb = null;
			return pa;
		}

		public override string ToString()
		{
			// The options are listed in a fixed order: PAD_INDEX, FILLFACTOR, the DiskAttr
			// entries, DROP_EXISTING, STATISTICS_NORECOMPUTE, SORT_IN_TEMPDB. The DiskAttr entries
			// come in Hashtable enumeration order, which is not sorted.
			ArrayList options = new ArrayList();
			if (padIndex != null)
				options.Add(padIndex.ToUpper());
			if (fillFactor != null)
				options.Add(fillFactor.ToUpper() + (fillFactorValue == null ? "" : " " + fillFactorValue));
			if (diskAttr != null)
			{
				foreach (DictionaryEntry entry in diskAttr)
				{
					// A null or empty value prints the key alone, as IGNORE_DUP_KEY. A key
					// "fillfactor" with value "70" prints "FILLFACTOR = 70".
					string value = entry.Value == null ? "" : entry.Value.ToString();
					options.Add(entry.Key.ToString().ToUpper() + (value.Length == 0 ? "" : " = " + value));
				}
			}
			if (dropExisting != null)
				options.Add(dropExisting.ToUpper());
			if (statisticsNoreCompute != null)
				options.Add(statisticsNoreCompute.ToUpper());
			if (sortInTempDb != null)
				options.Add(sortInTempDb.ToUpper());
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// WITH is written even when no option follows it.
			if (with != null)
				sb.Append(with.ToUpper() + " ");
			// The SQL Server options are a list; the Oracle ones follow each other.
			for (int i = 0; i < options.Count; i++)
				sb.Append(i == 0 ? options[i] : ", " + options[i]);
			// The Oracle options print in this fixed order whatever order they were parsed in.
			// Blank ones are skipped, and unlike the SQL Server options they keep their case. For
			// example, TABLESPACE, users, PCTFREE and 20 give "TABLESPACE users PCTFREE 20".
			string[] oracleOptions = { tableSpaceOrDefault, tableSpaceName, pctFree, pctFreeValue, pctUsed, pctUsedValue,
				iniTrans, maxTrans, storageClause, noCache, loggingOrNoLogging, online, compute, compressOrNoCompress, noSortOrReverse };
			foreach (string option in oracleOptions)
				if (option != null && option.Trim().Length > 0)
					sb.Append((sb.Length == 0 ? "" : " ") + option.Trim());
			return sb.ToString();
		}
	}
}

/*
 * Holds the parts of a local or global partition clause. The global side has a keyword string, a
 * column list and a list of PartitionListAttributes. The local side has a keyword string, a name
 * and a list of PhysicalAttributesClause items, and a flag adds extra tab indentation on output.
 * Every target except Oracle gets a copy with all parts cleared, which ToString turns into an
 * empty string, so the clause vanishes from the output. toOracle instead converts each list
 * element through its own Oracle conversion into fresh lists.
 */
using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement.select;
namespace com.zenvatix.swissqlapi.sql.statement.create
{
    public class LocalOrGlobalPartitionTable
    {
        /// <summary>
        /// When true, ToString adds an extra leading tab before most parts and closes the partition
        /// list with a tab-indented bracket.
        /// </summary>
        private bool createTableLocalOrGlobalPartition;
        private String globalPartitionSyntax;
        /// <summary>
        /// Elements are cast to SelectColumn by ToString and toOracle, so the list must hold only
        /// that type.
        /// </summary>
        private ArrayList columnList;
        /// <summary>
        /// Elements must be PartitionListAttributes; this list is exposed as
        /// GlobalPartitionArrayList.
        /// </summary>
        private ArrayList partitionArrayList;
        private String localPartitionSyntax;
        private String localPartitionName;
        /// <summary>
        /// Elements must be PhysicalAttributesClause; this list is exposed as
        /// LocalPartitionArrayList.
        /// </summary>
        private ArrayList localPhysicalAttributesArrayList;

        public virtual bool CreateTableLocalOrGlobalPartition
        {
            set
            {
                createTableLocalOrGlobalPartition = value;
            }
            get
            {
                return createTableLocalOrGlobalPartition;
            }
        }

        public virtual String GlobalPartitionSyntax
        {
            get
            {
                return globalPartitionSyntax;
            }
            set
            {
                globalPartitionSyntax = value;
            }
        }

        public virtual ArrayList ColumnList
        {
            set
            {
                columnList = value;
            }

            get
            {
                return columnList;
            }
        }

        public virtual ArrayList GlobalPartitionArrayList
        {
            set
            {
                partitionArrayList = value;
            }
            get
            {
                return partitionArrayList;
            }
        }

        public virtual String LocalPartitionSyntax
        {
            set
            {
                localPartitionSyntax = value;
            }

            get
            {
                return localPartitionSyntax;
            }
        }

        public virtual String LocalPartitionName
        {
            set
            {
                localPartitionName = value;
            }
            get
            {
                return localPartitionName;
            }
        }

        public virtual ArrayList LocalPartitionArrayList
        {
            set
            {
                localPhysicalAttributesArrayList = value;
            }
            get
            {
                return localPhysicalAttributesArrayList;
            }
        }

        public LocalOrGlobalPartitionTable()
        {
        }

        /// <summary>
        /// Clearing every part, including the flag, makes ToString return an empty string, so no
        /// partition text is produced for ANSI. The same pattern is repeated for DB2, Informix, SQL
        /// Server, Sybase, MySQL and PostgreSQL.
        /// </summary>
        public virtual LocalOrGlobalPartitionTable toANSI()
        {
            LocalOrGlobalPartitionTable partition = copyObjectValues();
            partition.GlobalPartitionSyntax = null;
            partition.CreateTableLocalOrGlobalPartition = false;
            partition.ColumnList = null;
            partition.LocalPartitionName = null;
            partition.GlobalPartitionArrayList = null;
            partition.LocalPartitionSyntax = null;
            partition.LocalPartitionArrayList = null;
            return partition;
        }

        public virtual LocalOrGlobalPartitionTable toDB2()
        {
            LocalOrGlobalPartitionTable partition = copyObjectValues();
            partition.GlobalPartitionSyntax = null;
            partition.CreateTableLocalOrGlobalPartition = false;
            partition.ColumnList = null;
            partition.LocalPartitionName = null;
            partition.GlobalPartitionArrayList = null;
            partition.LocalPartitionSyntax = null;
            partition.LocalPartitionArrayList = null;
            return partition;
        }

        public virtual LocalOrGlobalPartitionTable toInformix()
        {
            LocalOrGlobalPartitionTable partition = copyObjectValues();
            partition.GlobalPartitionSyntax = null;
            partition.CreateTableLocalOrGlobalPartition = false;
            partition.ColumnList = null;
            partition.LocalPartitionName = null;
            partition.GlobalPartitionArrayList = null;
            partition.LocalPartitionSyntax = null;
            partition.LocalPartitionArrayList = null;
            return partition;
        }

        public virtual LocalOrGlobalPartitionTable toMSSQLServer()
        {
            LocalOrGlobalPartitionTable partition = copyObjectValues();
            partition.GlobalPartitionSyntax = null;
            partition.CreateTableLocalOrGlobalPartition = false;
            partition.ColumnList = null;
            partition.LocalPartitionName = null;
            partition.GlobalPartitionArrayList = null;
            partition.LocalPartitionSyntax = null;
            partition.LocalPartitionArrayList = null;
            return partition;
        }

        public virtual LocalOrGlobalPartitionTable toSybase()
        {
            LocalOrGlobalPartitionTable partition = copyObjectValues();
            partition.GlobalPartitionSyntax = null;
            partition.CreateTableLocalOrGlobalPartition = false;
            partition.ColumnList = null;
            partition.LocalPartitionName = null;
            partition.GlobalPartitionArrayList = null;
            partition.LocalPartitionSyntax = null;
            partition.LocalPartitionArrayList = null;
            return partition;
        }

        public virtual LocalOrGlobalPartitionTable toMySQL()
        {
            LocalOrGlobalPartitionTable partition = copyObjectValues();
            partition.GlobalPartitionSyntax = null;
            partition.CreateTableLocalOrGlobalPartition = false;
            partition.ColumnList = null;
            partition.LocalPartitionName = null;
            partition.GlobalPartitionArrayList = null;
            partition.LocalPartitionSyntax = null;
            partition.LocalPartitionArrayList = null;
            return partition;
        }

        /// <summary>
        /// Oracle is the only target that keeps the clause. The copy's flag, keyword strings and
        /// local name are returned unchanged, and only the three lists are converted.
        /// </summary>
        public virtual LocalOrGlobalPartitionTable toOracle()
        {
            LocalOrGlobalPartitionTable partition = copyObjectValues();
            if (partition.CreateTableLocalOrGlobalPartition)
            {
                bool isPartitioned = partition.CreateTableLocalOrGlobalPartition;
            }
            if (partition.GlobalPartitionSyntax != null)
            {
                String globalSyntax = partition.GlobalPartitionSyntax;
            }
            // Each global partition entry is converted with its own toOracle into a new list that
            // replaces the copy's reference. The source object's list is only read, never added to
            // or reordered. An element that is not a PartitionListAttributes throws
            // InvalidCastException.
            if (partition.GlobalPartitionArrayList != null)
            {
                ArrayList globalList = partition.GlobalPartitionArrayList;
                ArrayList convertedGlobalList = new ArrayList();
                for (int i = 0; i < globalList.Count; i++)
                {
                    PartitionListAttributes attributes = (PartitionListAttributes)globalList[i];
                    PartitionListAttributes convertedAttributes = attributes.toOracle();
                    convertedGlobalList.Add(convertedAttributes);
                }
                partition.GlobalPartitionArrayList = convertedGlobalList;
            }
            // Partition key columns go through toOracleSelect with no extra context, keeping their
            // order, and the new list becomes the copy's column list.
            if (partition.ColumnList != null)
            {

                ArrayList convertedColumns = new ArrayList();
                ArrayList columns = partition.ColumnList;

                for (int i = 0; i < columns.Count; i++)
                {
                    com.zenvatix.swissqlapi.sql.statement.select.SelectColumn column = (com.zenvatix.swissqlapi.sql.statement.select.SelectColumn)columns[i];
                    com.zenvatix.swissqlapi.sql.statement.select.SelectColumn convertedColumn = column.toOracleSelect(null, null);
                    convertedColumns.Add(convertedColumn);
                }
                partition.ColumnList = convertedColumns;
            }
            if (partition.LocalPartitionName != null)
            {
                String localName = partition.LocalPartitionName;
                partition.LocalPartitionName = localName;
            }
            if (partition.LocalPartitionSyntax != null)
            {
                String localSyntax = partition.LocalPartitionSyntax;
            }
            // Local physical attribute clauses are converted the same way, one to one and in
            // order.
            if (partition.LocalPartitionArrayList != null)
            {
                ArrayList localList = partition.LocalPartitionArrayList;
                ArrayList convertedLocalList = new ArrayList();
                for (int i = 0; i < localList.Count; i++)
                {

                    PhysicalAttributesClause clause = (PhysicalAttributesClause)localList[i];
                    PhysicalAttributesClause convertedClause = clause.toOracle();
                    convertedLocalList.Add(convertedClause);
                }
                partition.LocalPartitionArrayList = convertedLocalList;
            }
            return partition;

        }

        /// <summary>
        /// This is the same clearing as the other non-Oracle targets, so the returned copy renders
        /// as empty text.
        /// </summary>
        public virtual LocalOrGlobalPartitionTable toPostgreSQL()
        {
            LocalOrGlobalPartitionTable partition = copyObjectValues();
            partition.GlobalPartitionSyntax = null;
            partition.CreateTableLocalOrGlobalPartition = false;
            partition.ColumnList = null;
            partition.LocalPartitionName = null;
            partition.GlobalPartitionArrayList = null;
            partition.LocalPartitionSyntax = null;
            partition.LocalPartitionArrayList = null;
            return partition;
        }

        /// <summary>
        /// Turns every newline and tab into a single space, so the length and all other characters
        /// stay the same; 'a\n\tb' becomes 'a  b' with two spaces. The argument must be non-null.
        /// </summary>
        public virtual String removeIndent(String str)
        {
            str = str.Replace('\n', ' ');
            str = str.Replace('\t', ' ');
            return str;
        }

        /// <summary>
        /// Shallow copy: the new object shares the same ArrayList instances as this one, so
        /// changing a list's contents through either object affects both. toOracle replaces the
        /// lists on the copy instead.
        /// </summary>
        public virtual LocalOrGlobalPartitionTable copyObjectValues()
        {
            LocalOrGlobalPartitionTable lgp = new LocalOrGlobalPartitionTable();
            lgp.GlobalPartitionSyntax = globalPartitionSyntax;
            lgp.CreateTableLocalOrGlobalPartition = createTableLocalOrGlobalPartition;
            lgp.ColumnList = columnList;
            lgp.GlobalPartitionArrayList = partitionArrayList;
            lgp.LocalPartitionSyntax = localPartitionSyntax;
            lgp.LocalPartitionName = localPartitionName;
            lgp.LocalPartitionArrayList = localPhysicalAttributesArrayList;

            if (globalPartitionSyntax != null)
            {
                String cpyglobalPartitionSyntax = lgp.GlobalPartitionSyntax;
            }
            if (partitionArrayList != null)
            {
                ArrayList cpypartitionArrayList = lgp.GlobalPartitionArrayList;
            }
            if (localPartitionSyntax != null)
            {
                String cpylocPartitionSyntax = lgp.LocalPartitionSyntax;
            }
            if (localPhysicalAttributesArrayList != null)
            {
                ArrayList cpylocAttrArr = lgp.LocalPartitionArrayList;
            }
            return lgp;
        }




        /// <summary>
        /// Output order is fixed: global keyword, column list, partition list, local keyword, local
        /// name, then physical attributes, each only when set. With the flag false, keyword
        /// 'partition by range', columns rendering as a and b, and two partition entries p1 and p2,
        /// the result is 'PARTITION BY RANGE( a,b)  \n' followed by '(\n\tp1 ,\n\tp2 \n)\n'.
        /// </summary>
        public override String ToString()
        {
            StringBuilder str = new StringBuilder();
            if (createTableLocalOrGlobalPartition) str.Append("\t");
            if (globalPartitionSyntax != null)
                str.Append(globalPartitionSyntax.ToUpper());
            if (columnList != null)
            {
                str.Append("( ");
                int collSize = columnList.Count;
                for (int i = 0; i < columnList.Count; i++)
                {
                    SelectColumn col = (SelectColumn)columnList[i];
                    str.Append(col);
                    // A comma goes only between items, none after the last; an empty list yields
                    // '( )  \n'.
                    if (i < collSize - 1)
                        str.Append(",");
                }
                str.Append(")  \n");
            }
            if (partitionArrayList != null)
            {
                if (createTableLocalOrGlobalPartition) str.Append("\t");
                str.Append("(\n");
                int partitionSize = partitionArrayList.Count;
                for (int i = 0; i < partitionArrayList.Count; i++)
                {
                    PartitionListAttributes global = (PartitionListAttributes)partitionArrayList[i];
                    if (createTableLocalOrGlobalPartition) str.Append("\t");
                    str.Append("\t" + global.ToString() + " ");
                    if (i < partitionSize - 1)
                        str.Append(",\n");
                }
                // With the flag set, the list closes with a newline, a tab, ' ) ' and a newline,
                // instead of a newline, ')' and a newline.
                if (createTableLocalOrGlobalPartition) str.Append("\n\t ) \n");
                else
                    str.Append("\n)\n");
            }
            if (localPartitionSyntax != null)
            {
                if (createTableLocalOrGlobalPartition) str.Append("\t");
                str.Append(localPartitionSyntax.ToUpper() + " ");
            }
            // The local name is followed by a newline and a tab, so the physical attributes start
            // on an indented new line.
            if (localPartitionName != null)
                str.Append(localPartitionName + "\n" + "\t");
            if (localPhysicalAttributesArrayList != null)
            {
                // Each attribute clause is followed by a space, with one newline after the whole
                // list.
                for (int i = 0; i < localPhysicalAttributesArrayList.Count; i++)
                {
                    PhysicalAttributesClause physicalLocal = (PhysicalAttributesClause)localPhysicalAttributesArrayList[i];
                    if (createTableLocalOrGlobalPartition) str.Append("\t");
                    str.Append(physicalLocal.ToString() + " ");
                }
                str.Append("\n");
            }
            return str.ToString();
        }
    }
}

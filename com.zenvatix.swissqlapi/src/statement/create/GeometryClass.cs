/*
 * Holds the parts of a geometry column type as strings and renders them back to text in ToString:
 * an optional schema prefix, the type name, brackets and a size. Each dialect method edits this
 * object in place rather than returning a copy. Of these, only toDB2String changes anything: it
 * maps an SDO_GEOMETRY name to ST_GEOMETRY in schema DB2GSE. copyObjectValues gives a separate
 * instance with the same five values, so a caller can convert the copy while the parsed original
 * stays as it was.
 */
using System;
using System.Text;

namespace com.zenvatix.swissqlapi.sql.statement.create
{
    public class GeometryClass : Datatype
    {
        private string datatypeName;
        private string openBrace;
        private string closedBrace;
        private string size;
        private string schemaName;
        
        public virtual string DatatypeName
        {
            set
            {
                datatypeName = value;
            }
            
            get
            {
                return datatypeName;
            }
            
        }
        public virtual string OpenBrace
        {
            set
            {
                openBrace = value;
            }
            
            get
            {
                return openBrace;
            }
            
        }
        public virtual string ClosedBrace
        {
            set
            {
                closedBrace = value;
            }
            
            get
            {
                return closedBrace;
            }
        }
        public virtual string Size
        {
            set
            {
                size = value;
            }
            
            get
            {
                return size;
            }
        }
		public virtual string SchemaName
        {
            set
            {
                schemaName = value;
            }
            
            get
            {
                return schemaName;
            }
        }


		public GeometryClass()
		{			
		}

        public virtual void  toInformixString()
        {
        }

        public virtual void  toDB2String()
        {
            // The name is matched case-insensitively by upper-casing both sides, so sdo_geometry,
            // SDO_GEOMETRY and Sdo_Geometry all switch, while a null name is left alone.
            // Afterwards ToString renders 'DB2GSE.ST_GEOMETRY ' followed by any brackets and size.
            if (datatypeName != null && datatypeName.ToUpper().Equals("sdo_geometry".ToUpper()))
            {
                DatatypeName = "ST_GEOMETRY";
                SchemaName = "DB2GSE";
            }
        }

        public virtual void  toOracleString()
        { 
        }

        public virtual void  toMSSQLServerString()
        {
        }

        public virtual void  toSybaseString()
        {
        }

        public virtual void  toPostgreSQLString()
        {
        }

        public virtual void  toMySQLString()
        {
        }

        public virtual void  toANSIString()
        {
        }

        public virtual void  toTimesTenString()
        {
        }
		
        /// <summary>
        /// Copies field by field into a new instance; since every field is a string, the copy and
        /// the source share nothing that can be changed later.
        /// </summary>
        public virtual Datatype copyObjectValues()
		{
			GeometryClass gt = new GeometryClass();
			gt.ClosedBrace = closedBrace;
			gt.DatatypeName = DatatypeName;
			gt.OpenBrace = openBrace;
			gt.Size = Size;
		    gt.SchemaName = SchemaName;
			return gt;
		}

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            // Pieces are appended in a fixed order, each only when non-null. For example, schema
            // null, name GEOMETRY, braces ( and ) and size 10 give 'GEOMETRY (10)', with the space
            // coming from the name step.
            if (schemaName != null) str.Append(schemaName + ".");

            if (datatypeName != null)
                str.Append(datatypeName + " ");
           
            if (openBrace != null)
                str.Append(openBrace);
            if (size != null)
			{
				str.Append(size);
            }
            if (closedBrace!=null)
                str.Append(closedBrace);

            return str.ToString();
        }
    }
}

/*
 * Holds the parts of a sample clause as separate strings plus a list, and rebuilds the clause text
 * in ToString by joining them. Values are joined with no separators, so any spacing must already
 * be inside the stored strings.
 */
using System;
namespace com.zenvatix.swissqlapi.sql.statement.select
{
    public class SampleClause
    {
        virtual public System.String Sample
        {
            get
            {
                return sample;
            }

            set
            {
                sample = value;
            }

        }
        virtual public System.String Block
        {
            get
            {
                return sampleBlock;
            }

            set
            {
                sampleBlock = value;
            }

        }
        virtual public System.Collections.ArrayList SamplePercentList
        {
            get
            {
                return samplePercentList;
            }

            set
            {
                samplePercentList = value;
            }

        }
        /// <summary>
        /// Both strings and the list start empty so ToString can call ToUpper and Count without a
        /// null check; assigning null through Sample, Block or SamplePercentList afterwards makes
        /// ToString throw.
        /// </summary>
        public SampleClause()
        {
            samplePercentList = new System.Collections.ArrayList();
            sampleBlock = new System.Text.StringBuilder().ToString();
            sample = new System.Text.StringBuilder().ToString();
        }

        public override System.String ToString()
        {
            System.Text.StringBuilder strBuilderObj = new System.Text.StringBuilder();

            // Only the sample keyword is upper-cased; sample "sample " and block "BLOCK " with a
            // list holding "(10)" give "SAMPLE BLOCK (10)".
            strBuilderObj.Append(sample.ToUpper());
            strBuilderObj.Append(sampleBlock); // Dont touch the case of this ( it's for MS-SQL )

            // Each list item is written through its own ToString, so the list can hold any
            // objects, not only strings.
            for (int i = 0, j = samplePercentList.Count; i < j; i++)
                strBuilderObj.Append(samplePercentList[i].ToString());

            return strBuilderObj.ToString();
        }
        private System.String sampleBlock, sample;
        /// <summary>
        /// Reached both as a public field and through SamplePercentList, and both refer to the same
        /// list.
        /// </summary>
        public System.Collections.ArrayList samplePercentList;
    }
}

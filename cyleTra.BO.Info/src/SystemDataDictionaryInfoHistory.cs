/*
 * Records one version entry of the data dictionary: a version string, its description and a
 * creation timestamp, all settable and unchecked.
 */
using System;
using System.Runtime.Serialization;

namespace cyleTra.BO.Info
{
    [DataContract()]
    public class SystemDataDictionaryInfoHistory
    {
        private string _version;
        private string _description;
        /// <summary>
        /// Stays DateTime.MinValue when the parameterless constructor is used.
        /// </summary>
        private DateTime _createddate;

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public DateTime CreatedDate
        {
            get { return _createddate; }
            set { _createddate = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public SystemDataDictionaryInfoHistory() { }

        /// <summary>
        /// Takes the date second, between version and description.
        /// </summary>
        public SystemDataDictionaryInfoHistory(string Version, DateTime CreatedDate, string Description)
        {
            _version = Version;
            _description = Description;
            _createddate = CreatedDate;
        }
    }
}

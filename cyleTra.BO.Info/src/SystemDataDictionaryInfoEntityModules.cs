/*
 * Pairs a module name with the name of the entity it belongs to; both are unchecked strings, and
 * the Category and Description attributes only label them for property display.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace cyleTra.BO.Info
{
    [DataContract()]
    public class SystemDataDictionaryInfoEntityModules
    {
        private string _name;
        private string _entityname;

        public SystemDataDictionaryInfoEntityModules() { }

        [Category("General"), Description("Nome da entidade a qual o módulo pertence.")]
        public string EntityName
        {
            get { return _entityname; }
            set { _entityname = value; }
        }

        [Category("General"), Description("Nome do módulo.")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}

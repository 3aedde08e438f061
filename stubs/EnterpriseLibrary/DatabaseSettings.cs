// Stand-in for Enterprise Library (Data Access Application Block): the `dataConfiguration`
// configuration section, declared in App.config as
// <section name="dataConfiguration" type="Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseSettings, Microsoft.Practices.EnterpriseLibrary.Data" />
// and written <dataConfiguration defaultDatabase="name of a connectionStrings entry" />.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Configuration
{
    public class DatabaseSettings : ConfigurationSection
    {
        public const string SectionName = "dataConfiguration";

        /// <summary>Name of the connectionStrings entry used by DatabaseFactory.CreateDatabase().</summary>
        [ConfigurationProperty("defaultDatabase", IsRequired = false)]
        public string DefaultDatabase
        {
            get { return (string)this["defaultDatabase"]; }
            set { this["defaultDatabase"] = value; }
        }
    }
}

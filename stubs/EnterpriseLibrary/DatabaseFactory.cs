// Stand-in for Enterprise Library (Data Access Application Block): DatabaseFactory builds a
// Database from App.config: the `dataConfiguration` section's defaultDatabase names an entry of
// <connectionStrings>, whose providerName is looked up in ADO.NET's DbProviderFactories
// (System.Data.SqlClient when none is given, as Enterprise Library does).
using System.Configuration;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        /// <summary>The database named by dataConfiguration/@defaultDatabase.</summary>
        public static Database CreateDatabase()
        {
            var settings = ConfigurationManager.GetSection(DatabaseSettings.SectionName) as DatabaseSettings;
            if (settings == null || string.IsNullOrEmpty(settings.DefaultDatabase))
                throw new ConfigurationErrorsException("The configuration file names no default database (section dataConfiguration, attribute defaultDatabase).");
            return CreateDatabase(settings.DefaultDatabase);
        }

        /// <summary>The database of the connectionStrings entry <paramref name="name"/>.</summary>
        public static Database CreateDatabase(string name)
        {
            // read each time: the program may rewrite and refresh its connection strings while running
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[name];
            if (cs == null)
                throw new ConfigurationErrorsException("The connection string '" + name + "' is not in the configuration file.");
            string provider = string.IsNullOrEmpty(cs.ProviderName) ? "System.Data.SqlClient" : cs.ProviderName;
            return new Database(cs.ConnectionString, DbProviderFactories.GetFactory(provider));
        }
    }
}

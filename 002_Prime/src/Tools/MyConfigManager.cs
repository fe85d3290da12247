using System.Configuration;
using System.Data.Entity.Core.EntityClient;

namespace Prime.Tools
{
    public static class MyConfigManager
    {
        /// <summary>
        /// Points the "Entities" connection string of the running program's config file at the
        /// server, port, password and database of MyConnection.ConString(), saves the file and
        /// reloads the section, so every later new DbContext() opens MyConnection.DbName.
        /// The model part of the string (metadata, provider) is kept as it is.
        /// </summary>
        public static void ModifyConfigurationManager()
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var setting = config.ConnectionStrings.ConnectionStrings["Entities"];
            var builder = new EntityConnectionStringBuilder(setting.ConnectionString)
            {
                ProviderConnectionString = MyConnection.ConString()
            };
            setting.ConnectionString = builder.ConnectionString;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("connectionStrings");
            // Mono does not reload a section on RefreshSection, so its running copy is set here.
            var running = ConfigurationManager.ConnectionStrings["Entities"];
            if (running.ConnectionString != setting.ConnectionString) running.ConnectionString = setting.ConnectionString;
        }
    }
}

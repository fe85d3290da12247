using System;
using MySql.Data.MySqlClient;
using Prime.Tools;
using Xunit;

namespace Prime.Tests
{
    /// <summary>
    /// Prime's settings as its splash loads them, and a fresh database "prime_test" made by Prime's own
    /// schema script and patches, shared by the tests of the "db" collection.
    /// </summary>
    public class PrimeDatabase
    {
        /// <summary>PRIME_TEST_DB names another database, so that two test runs don't share one.</summary>
        public static readonly string Name = Environment.GetEnvironmentVariable("PRIME_TEST_DB") ?? "prime_test";

        public PrimeDatabase()
        {
            Ui.Watch();
            MyInformation.SettingsGeneral = new MyXml.MyGeneral { DbPassword = NorviLin.ElveVoCodec.Base64Encode("root") };
            MyInformation.SettingsOptions = new MyXml.MyOptions();
            MyInformation.SettingsPos = new MyXml.MyPos();
            MyInformation.SettingsStyling = new MyXml.MyStyling();
            MyInformation.DbPassword = "root";
            MyConnection.DbName = Name;
            MyConfigManager.ModifyConfigurationManager();
            MyConnection.ExecuteQuery(MyConnection.ConString(false), $"DROP DATABASE IF EXISTS `{Name}`");
            MyConnection.RunTransaction(MyConnection.ConString(false), MyConnection.Query());
            MyPatches.RunPatches();
            Assert.True(MyDb.LoadStartUpData());
        }

        public static T Scalar<T>(string sql)
        {
            using (var connection = new MySqlConnection(MyConnection.ConString()))
            {
                connection.Open();
                return (T)Convert.ChangeType(new MySqlCommand(sql, connection).ExecuteScalar(), typeof(T));
            }
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<PrimeDatabase>
    {
    }
}

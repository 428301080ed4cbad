using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Yesilmavi.DBGeneric
{
    /// <summary>
    /// Provider-independent database access: the provider is the connection string's
    /// ProviderName, looked up through DbProviderFactories.
    /// </summary>
    public class dbGeneric
    {
        private DbProviderFactory factory;
        private string connectionString;

        public dbGeneric(ConnectionStringSettings settings)
        {
            this.factory = DbProviderFactories.GetFactory(settings.ProviderName);
            this.connectionString = settings.ConnectionString;
        }

        /// <summary>
        /// Returns an open connection; the caller disposes it.
        /// </summary>
        public DbConnection getConnection()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
            connection.Open();
            return connection;
        }

        public DbDataAdapter getAdapter()
        {
            return factory.CreateDataAdapter();
        }

        /// <summary>
        /// The placeholder that stands for the parameter of that name in the command text.
        /// </summary>
        public string getAppropriateParamName(string name)
        {
            return "@" + name;
        }

        public DbParameter createParameter(string name, ParameterDirection direction, DbType dbType, object value)
        {
            DbParameter parameter = factory.CreateParameter();
            parameter.ParameterName = name;
            parameter.Direction = direction;
            parameter.DbType = dbType;
            parameter.Value = value;
            return parameter;
        }
    }
}

// Stand-in for SQL Server, which cannot run here. The EF6 contexts keep their SQL Server model
// (SSDL for System.Data.SqlClient, manifest token 2008); this provider answers that model with EF's
// own SQL Server manifest, and turns each function command tree, the only kind the contexts send,
// into a MySqlConnector call of the MariaDB stored procedure of the same name and parameters that
// schema.sql creates. MariaDbConfiguration registers it, with MySqlConnector's factory, under the
// invariant name System.Data.SqlClient; only a config file that names that configuration uses it.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.SqlServer;
using MySqlConnector;

namespace SqlServerStandIn
{
    public class MariaDbProviderServices : DbProviderServices
    {
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var function = commandTree as DbFunctionCommandTree;
            if (function == null)
                throw new NotSupportedException("The SQL Server stand-in only calls stored procedures.");

            var command = new MySqlCommand { CommandType = CommandType.StoredProcedure, CommandText = function.EdmFunction.Name };
            foreach (var parameter in function.EdmFunction.Parameters)
            {
                command.Parameters.Add(new MySqlParameter
                {
                    ParameterName = parameter.Name,
                    Direction = parameter.Mode == ParameterMode.InOut ? ParameterDirection.InputOutput
                        : parameter.Mode == ParameterMode.Out ? ParameterDirection.Output
                        : parameter.Mode == ParameterMode.ReturnValue ? ParameterDirection.ReturnValue
                        : ParameterDirection.Input
                });
            }
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }
    }

    public class MariaDbConfiguration : DbConfiguration
    {
        public MariaDbConfiguration()
        {
            SetProviderServices("System.Data.SqlClient", new MariaDbProviderServices());
            SetProviderFactory("System.Data.SqlClient", MySqlConnectorFactory.Instance);
        }
    }
}

// Stand-in for System.Data.SqlServerCe (SQL Server Compact), which no package registry here
// serves. Constants names the namespace in a using directive and uses nothing from it; the
// database is reached through Yesilmavi.DBGeneric.dbGeneric and the provider in App.config.
namespace System.Data.SqlServerCe
{
}

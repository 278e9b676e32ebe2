using Xunit;

// FakeDatabase registers with EF's process-wide interception, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrisaNix.Tests
{
    /// <summary>EF configuration of the tests (App.config): the SQL Server version is given.</summary>
    public class SenzaServer : System.Data.Entity.DbConfiguration
    {
        public SenzaServer()
        {
            SetManifestTokenResolver(new VersioneSqlServer());
        }

        class VersioneSqlServer : System.Data.Entity.Infrastructure.IManifestTokenResolver
        {
            public string ResolveManifestToken(System.Data.Common.DbConnection connection) { return "2008"; }
        }
    }
}

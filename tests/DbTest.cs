using System;
using System.IO;
using ValdaDex.DBUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValdaDex.Tests
{
    /// <summary>
    /// Each test gets a new Access database file, made by the stand-in from the shipped schema.
    /// </summary>
    public abstract class DbTest : IDisposable
    {
        protected readonly string DbFile = Path.Combine(Path.GetTempPath(), "valdadex-" + Guid.NewGuid().ToString("N") + ".mdb");

        protected DbTest()
        {
            DbHelperOleDb.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DbFile;
        }

        public virtual void Dispose()
        {
            File.Delete(DbFile);
        }
    }
}

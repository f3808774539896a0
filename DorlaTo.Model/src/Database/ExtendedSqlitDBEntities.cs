/*
 * Builds the entity context on a connection wrapped by the tracing provider, which the static
 * constructor registers once before any instance exists; the default constructor also logs each
 * command's SQL at debug level just before it runs.
 */
using EFProviderWrapperToolkit;
using EFTracingProvider;
using log4net;
using System;
using System.Data.EntityClient;

namespace DorlaTo.Model.Database
{
    public class ExtendedSqlitDBEntities : SqlitDBEntities
    {
        static ExtendedSqlitDBEntities()
        {
            EFTracingProviderConfiguration.RegisterProvider();
        }

        private static readonly ILog logger = LogManager.GetLogger("DAO");

        public ExtendedSqlitDBEntities() : this("name=SqlitDBEntities")
        {
            // The string overload never subscribes, so it logs no SQL.
            this.UnwrapConnection<EFTracingConnection>().CommandExecuting += (s, e) =>
            {
                logger.Debug(Environment.NewLine + e.ToTraceString().TrimEnd());
            };
        }

        public ExtendedSqlitDBEntities(string connectionString) : base(EntityConnectionWrapperUtils.CreateEntityConnectionWithWrappers(connectionString, "EFTracingProvider"))
        {
        }
    }
}

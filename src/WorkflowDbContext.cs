/*
 * Configures an Entity Framework Core context for MySQL from a connection string read from an
 * environment variable.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace IxvoLio.WorkflowService
{
    public class WorkflowDbContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            var connectionString = Environment.GetEnvironmentVariable("ConnectionStrings__Workflow");
            // AutoDetect connects to the server to read its version, so the database must be
            // reachable when the context is configured.
            optionsBuilder.UseMySql(connectionString, ServerVersion.AutoDetect(connectionString));
        }
    }
}

/*
 * Creates the workflow service's initial schema: Up builds six tables, each holding only an
 * auto-incrementing int Id primary key with MySQL identity generation, and Down drops those same
 * six tables in the reverse of the order Up created them.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace IxvoLio.WorkflowService.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(WorkflowDbContext))]
    [Migration("20260801000000_Initial")]
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The tables are created in this array's order, and all six get the identical
            // single-column shape.
            foreach (var name in new[] { "WorkflowInstances", "WorkflowDefinitions", "WorkflowExecutionPointers", "WorkflowSteps", "WorkflowLines", "WorkflowExecutionPointerItems" })
            {
                // Each key constraint is named from the table, so "WorkflowSteps" gets
                // "PK_WorkflowSteps".
                migrationBuilder.CreateTable(
                    name: name,
                    columns: table => new
                    {
                        Id = table.Column<int>(nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                    },
                    constraints: table => table.PrimaryKey("PK_" + name, x => x.Id));
            }
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops start with the last table Up created and work backwards.
            migrationBuilder.DropTable(
                name: "WorkflowExecutionPointerItems");

            migrationBuilder.DropTable(
                name: "WorkflowLines");

            migrationBuilder.DropTable(
                name: "WorkflowSteps");

            migrationBuilder.DropTable(
                name: "WorkflowExecutionPointers");

            migrationBuilder.DropTable(
                name: "WorkflowDefinitions");

            // The first table Up created is dropped last, after which none of Up's six tables
            // remain.
            migrationBuilder.DropTable(
                name: "WorkflowInstances");
        }
    }
}

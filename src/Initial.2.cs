using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace IxvoLio.WorkflowService.Migrations
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
    }
}

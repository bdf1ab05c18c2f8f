/*
 * Removes the employee link from time-sheet records in Up and restores it in Down, as a required
 * column with cascading delete.
 */
namespace DataAccessLayer.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Update3 : DbMigration
    {
        public override void Up()
        {
            // The foreign key and index depend on the column, so they are dropped before
            // DropColumn.
            DropForeignKey("dbo.TimeSheetRecords", "EmployeeId", "dbo.Employees");
            DropIndex("dbo.TimeSheetRecords", new[] { "EmployeeId" });
            DropColumn("dbo.TimeSheetRecords", "EmployeeId");
        }
        
        public override void Down()
        {
            AddColumn("dbo.TimeSheetRecords", "EmployeeId", c => c.Int(nullable: false));
            CreateIndex("dbo.TimeSheetRecords", "EmployeeId");
            AddForeignKey("dbo.TimeSheetRecords", "EmployeeId", "dbo.Employees", "Id", cascadeDelete: true);
        }
    }
}

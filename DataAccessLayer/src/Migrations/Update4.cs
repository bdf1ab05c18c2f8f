/*
 * Replaces the two AttendanceRecords references on TimeSheetRecords (FromId and ToId) with direct
 * From and To date-time columns, plus a required EmployeeId linked to Employees. Down reverses
 * each step and restores the attendance keys without cascading delete.
 */
namespace DataAccessLayer.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Update4 : DbMigration
    {
        public override void Up()
        {
            // Constraints and indexes on FromId and ToId are removed first, and those columns are
            // dropped only at the end, after the new columns exist.
            DropForeignKey("dbo.TimeSheetRecords", "FromId", "dbo.AttendanceRecords");
            DropForeignKey("dbo.TimeSheetRecords", "ToId", "dbo.AttendanceRecords");
            DropIndex("dbo.TimeSheetRecords", new[] { "FromId" });
            DropIndex("dbo.TimeSheetRecords", new[] { "ToId" });
            AddColumn("dbo.TimeSheetRecords", "From", c => c.DateTime(nullable: false));
            AddColumn("dbo.TimeSheetRecords", "To", c => c.DateTime(nullable: false));
            // EmployeeId is added as non-nullable with cascading delete, so deleting an employee
            // also deletes that employee's time-sheet records.
            AddColumn("dbo.TimeSheetRecords", "EmployeeId", c => c.Int(nullable: false));
            CreateIndex("dbo.TimeSheetRecords", "EmployeeId");
            AddForeignKey("dbo.TimeSheetRecords", "EmployeeId", "dbo.Employees", "Id", cascadeDelete: true);
            DropColumn("dbo.TimeSheetRecords", "FromId");
            DropColumn("dbo.TimeSheetRecords", "ToId");
        }
        
        public override void Down()
        {
            // The old key columns are added back empty, because no values are copied between the
            // old and new columns.
            AddColumn("dbo.TimeSheetRecords", "ToId", c => c.Int(nullable: false));
            AddColumn("dbo.TimeSheetRecords", "FromId", c => c.Int(nullable: false));
            DropForeignKey("dbo.TimeSheetRecords", "EmployeeId", "dbo.Employees");
            DropIndex("dbo.TimeSheetRecords", new[] { "EmployeeId" });
            DropColumn("dbo.TimeSheetRecords", "EmployeeId");
            DropColumn("dbo.TimeSheetRecords", "To");
            DropColumn("dbo.TimeSheetRecords", "From");
            CreateIndex("dbo.TimeSheetRecords", "ToId");
            CreateIndex("dbo.TimeSheetRecords", "FromId");
            AddForeignKey("dbo.TimeSheetRecords", "ToId", "dbo.AttendanceRecords", "Id");
            AddForeignKey("dbo.TimeSheetRecords", "FromId", "dbo.AttendanceRecords", "Id");
        }
    }
}

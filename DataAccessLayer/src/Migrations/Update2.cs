/*
 * Migration that replaces the TimeSheetRecords From and To timestamp columns with FromId and ToId
 * foreign keys to AttendanceRecords, and makes ProjectId optional. Up and Down each drop
 * constraints and indexes before altering or dropping the columns they cover, then rebuild them.
 */
namespace DataAccessLayer.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Update2 : DbMigration
    {
        public override void Up()
        {
            // The ProjectId key and index are dropped first because the column cannot be altered
            // while they depend on it.
            DropForeignKey("dbo.TimeSheetRecords", "ProjectId", "dbo.Projects");
            DropIndex("dbo.TimeSheetRecords", new[] { "ProjectId" });
            AddColumn("dbo.TimeSheetRecords", "FromId", c => c.Int(nullable: false));
            AddColumn("dbo.TimeSheetRecords", "ToId", c => c.Int(nullable: false));
            AlterColumn("dbo.TimeSheetRecords", "ProjectId", c => c.Int());
            CreateIndex("dbo.TimeSheetRecords", "FromId");
            CreateIndex("dbo.TimeSheetRecords", "ToId");
            CreateIndex("dbo.TimeSheetRecords", "ProjectId");
            AddForeignKey("dbo.TimeSheetRecords", "FromId", "dbo.AttendanceRecords", "Id");
            AddForeignKey("dbo.TimeSheetRecords", "ToId", "dbo.AttendanceRecords", "Id");
            AddForeignKey("dbo.TimeSheetRecords", "ProjectId", "dbo.Projects", "Id");
            // The old timestamp values are dropped, not converted into FromId and ToId.
            DropColumn("dbo.TimeSheetRecords", "From");
            DropColumn("dbo.TimeSheetRecords", "To");
        }
        
        public override void Down()
        {
            AddColumn("dbo.TimeSheetRecords", "To", c => c.DateTimeOffset(nullable: false, precision: 7));
            AddColumn("dbo.TimeSheetRecords", "From", c => c.DateTimeOffset(nullable: false, precision: 7));
            DropForeignKey("dbo.TimeSheetRecords", "ProjectId", "dbo.Projects");
            DropForeignKey("dbo.TimeSheetRecords", "ToId", "dbo.AttendanceRecords");
            DropForeignKey("dbo.TimeSheetRecords", "FromId", "dbo.AttendanceRecords");
            DropIndex("dbo.TimeSheetRecords", new[] { "ProjectId" });
            DropIndex("dbo.TimeSheetRecords", new[] { "ToId" });
            DropIndex("dbo.TimeSheetRecords", new[] { "FromId" });
            // Making ProjectId required again needs every row to have a ProjectId, since Up
            // allowed nulls.
            AlterColumn("dbo.TimeSheetRecords", "ProjectId", c => c.Int(nullable: false));
            DropColumn("dbo.TimeSheetRecords", "ToId");
            DropColumn("dbo.TimeSheetRecords", "FromId");
            CreateIndex("dbo.TimeSheetRecords", "ProjectId");
            // Down restores cascade delete on the project key, which Up recreates without it.
            AddForeignKey("dbo.TimeSheetRecords", "ProjectId", "dbo.Projects", "Id", cascadeDelete: true);
        }
    }
}

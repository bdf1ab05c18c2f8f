/*
 * Drops the EmployeeVacations table in Up. Down recreates its schema but not its rows, with
 * EmployeeId tied to Employees under cascading delete.
 */
namespace DataAccessLayer.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class VcUpdate : DbMigration
    {
        public override void Up()
        {
            // The foreign key and the index are dropped before DropTable, in the reverse of the
            // order Down builds them.
            DropForeignKey("dbo.EmployeeVacations", "EmployeeId", "dbo.Employees");
            DropIndex("dbo.EmployeeVacations", new[] { "EmployeeId" });
            DropTable("dbo.EmployeeVacations");
        }
        
        public override void Down()
        {
            CreateTable(
                "dbo.EmployeeVacations",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Duration = c.Int(nullable: false),
                        EmployeeId = c.Int(nullable: false),
                        Remains = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // The index and key are added after CreateTable, because both need the table to exist.
            CreateIndex("dbo.EmployeeVacations", "EmployeeId");
            AddForeignKey("dbo.EmployeeVacations", "EmployeeId", "dbo.Employees", "Id", cascadeDelete: true);
        }
    }
}

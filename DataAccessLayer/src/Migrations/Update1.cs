/*
 * Migration with empty Up and Down, so applying or reverting it leaves the schema unchanged.
 */
namespace DataAccessLayer.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Update1 : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}

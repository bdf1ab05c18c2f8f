/*
 * Migration that replaces the Requests table's boolean Approved column with an integer
 * RequestState column. Up and Down each drop the other column, so old column values are not
 * carried across.
 */
namespace DataAccessLayer.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Init : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Requests", "RequestState", c => c.Int(nullable: false));
            DropColumn("dbo.Requests", "Approved");
        }
        
        public override void Down()
        {
            AddColumn("dbo.Requests", "Approved", c => c.Boolean(nullable: false));
            DropColumn("dbo.Requests", "RequestState");
        }
    }
}

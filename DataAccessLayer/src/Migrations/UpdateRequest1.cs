/*
 * Migration that adds a required TimeStamp DateTime column to the Requests table on Up and removes
 * it, with its values, on Down.
 */
namespace DataAccessLayer.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class UpdateRequest1 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Requests", "TimeStamp", c => c.DateTime(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Requests", "TimeStamp");
        }
    }
}

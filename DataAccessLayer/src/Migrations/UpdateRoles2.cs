/*
 * Widens Roles.Name and Roles.Identificator from 20 to 30 characters, and both stay required.
 */
namespace DataAccessLayer.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class UpdateRoles2 : DbMigration
    {
        public override void Up()
        {
            AlterColumn("dbo.Roles", "Name", c => c.String(nullable: false, maxLength: 30));
            AlterColumn("dbo.Roles", "Identificator", c => c.String(nullable: false, maxLength: 30));
        }
        
        public override void Down()
        {
            // Down narrows both columns back to 20 characters, so stored values longer than 20
            // characters no longer fit.
            AlterColumn("dbo.Roles", "Identificator", c => c.String(nullable: false, maxLength: 20));
            AlterColumn("dbo.Roles", "Name", c => c.String(nullable: false, maxLength: 20));
        }
    }
}

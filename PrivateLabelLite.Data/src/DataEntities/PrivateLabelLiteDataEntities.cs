/*
 * Entity Framework Core context over PostgreSQL, reading its connection string from the app config
 * whenever a context is configured. It keys products by SKU, end users by id and company together,
 * and resellers by email, and it names every table after its entity class. Two methods run
 * database functions through raw SQL and return their rows as lists.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
namespace PrivateLabelLite.Data.DataEntities {
    /// <summary>
    /// The data context, on the connection string PrivateLabelLiteDataEntities of the app config.
    /// </summary>
    public class PrivateLabelLiteDataEntities : DbContext {
        public DbSet<ErrorLog> ErrorLogs { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<SiteContent> SiteContents { get; set; }
        public DbSet<EndUser> EndUsers { get; set; }
        public DbSet<Reseller> Resellers { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder) {
            // If the config has no entry under this name, the lookup gives null and this line
            // throws when a context is first used.
            optionsBuilder.UseNpgsql(ConfigurationManager.ConnectionStrings["PrivateLabelLiteDataEntities"].ConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder) {
            modelBuilder.Entity<Product>().HasKey(p => p.SKU);
            modelBuilder.Entity<EndUser>().HasKey(u => new { u.EnduserId, u.CompanyId });
            modelBuilder.Entity<Reseller>().HasKey(r => r.Email);
            // Without this loop, tables would take the DbSet names, such as Products rather than
            // Product.
            foreach (var entityType in modelBuilder.Model.GetEntityTypes()) {
                entityType.SetTableName(entityType.ClrType.Name);
            }
        }

        public List<procGetEndUserCompany_Result> procGetEndUserCompany(string email) {
            // The interpolated email is sent as a query parameter, not as SQL text, and ToList
            // reads every row before the caller disposes the context.
            return Database.SqlQuery<procGetEndUserCompany_Result>($"SELECT * FROM \"procGetEndUserCompany\"({email})").ToList();
        }

        public List<procGetUserSubscriptions_Result> procGetUserSubscriptions(decimal companyId, string companyName) {
            return Database.SqlQuery<procGetUserSubscriptions_Result>($"SELECT * FROM \"procGetUserSubscriptions\"({companyId}, {companyName})").ToList();
        }
    }
}

using Microsoft.EntityFrameworkCore;
using RspApi.Model;

namespace RspApi;

public class ApiDbContext : DbContext
{
    public ApiDbContext(DbContextOptions<ApiDbContext> options) : base(options)
    {
    }

    public DbSet<Business> Businesses { get; set; }

    public DbSet<ValidateTcc> ValidateTccs { get; set; }

    public DbSet<GetTaxPayerAssetListByTaxPayerId> GetTaxPayerAssetListByTaxPayerIds { get; set; }

    public DbSet<GetTaxPayerBasedOnProfileForSupplierByTaxPayerId> GetTaxPayerBasedOnProfileForSupplierByTaxPayerIds { get; set; }

    public DbSet<GetTaxPayerAssetProfileByTaxpayerId> GetTaxPayerAssetProfileByTaxpayerIds { get; set; }

    public DbSet<GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerId> GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerIds { get; set; }

    public DbSet<GetAssessmentItemBasedOnProfileForSupplierByTaxpayerId> GetAssessmentItemBasedOnProfileForSupplierByTaxpayerIds { get; set; }

    public DbSet<GetAssessmentBasedOnProfileForSupplierByTaxpayerId> GetAssessmentBasedOnProfileForSupplierByTaxpayerIds { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // These rows come only from stored procedures, through FromSqlRaw.
        modelBuilder.Entity<GetTaxPayerAssetListByTaxPayerId>().HasNoKey().ToView(null);
        modelBuilder.Entity<GetTaxPayerBasedOnProfileForSupplierByTaxPayerId>().HasNoKey().ToView(null);
        modelBuilder.Entity<GetTaxPayerAssetProfileByTaxpayerId>().HasNoKey().ToView(null);
        modelBuilder.Entity<GetAssessmentRuleBasedOnProfileForSupplierByTaxpayerId>().HasNoKey().ToView(null);
        modelBuilder.Entity<GetAssessmentItemBasedOnProfileForSupplierByTaxpayerId>().HasNoKey().ToView(null);
        modelBuilder.Entity<GetAssessmentBasedOnProfileForSupplierByTaxpayerId>().HasNoKey().ToView(null);
    }
}

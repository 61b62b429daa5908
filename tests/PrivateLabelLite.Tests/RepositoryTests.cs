/*
 * Integration tests that run the repositories against the database named in the config, with no
 * mock or in-memory store. Rows written by earlier runs stay in the database, so tests use fresh
 * Guid values to find their own rows. One class covers the connection, error logging and settings
 * reads. The other covers the product upsert, the catalogue read and the latest-timestamp query,
 * including on an empty table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using PrivateLabelLite.Data;
using PrivateLabelLite.Data.DataEntities;
using PrivateLabelLite.Data.Repository.LogsRepo;
using PrivateLabelLite.Data.Repository.ProductRepo;
using PrivateLabelLite.Data.Repository.SettingsRepo;
using PrivateLabelLite.Entities.Api;
using PrivateLabelLite.Entities.Product;
using Xunit;

namespace PrivateLabelLite.Tests
{
    public class RepositoryTests
    {
        private readonly DataContextFactory factory = new DataContextFactory();

        [Fact]
        public void PLLDataContext_ConnectsToTheConfiguredDatabase()
        {
            Assert.True(factory.PLLDataContext().Database.CanConnect());
        }

        [Fact]
        public void LogException_StoresMessageAndRequest()
        {
            // The Guid message is unique, so Single finds exactly the row this call wrote.
            var message = Guid.NewGuid().ToString();

            new LogRepository(factory).LogException(new ApiErrorException(message), new ApiRequest { Url = "/orders", RequestJson = "{}" });

            var log = factory.PLLDataContext().ErrorLogs.Single(l => l.Message == message);
            Assert.Equal(("/orders", "{}"), (log.Url, log.RequestJson));
        }

        [Fact]
        public void Settings_ReadsEveryRowAndTheTerms()
        {
            var key = Guid.NewGuid().ToString();
            using (var context = factory.PLLDataContext())
            {
                // A fresh key keeps the settings lookup unambiguous, and the terms row is added so
                // that the terms read has a value to return.
                context.SiteContents.AddRange(new SiteContent { Key = key, Value = "dark" }, new SiteContent { Key = "TermsAndConditions", Value = "Terms" });
                context.SaveChanges();
            }
            var repository = new SettingsRepository(factory);

            Assert.Equal("dark", repository.GetAppSettings().Single(s => s.Key == key).Value);
            Assert.Equal("Terms", repository.GetSiteTermsAndConditions());
        }
    }

    public class ProductRepositoryTests
    {
        private readonly ProductRepository repository = new ProductRepository(new DataContextFactory());

        private static ProductDetail Product(string sku, string name) => new ProductDetail { SKU = sku, SkuName = name, ListingName = "Office", VendorName = "Contoso" };

        [Fact]
        public void UpdateProducts_AddsNewAndUpdatesKnownSkus()
        {
            var before = DateTime.UtcNow;

            // The first call inserts S1 and S2. The second only renames S1, so S2 keeps its first
            // values.
            Assert.True(repository.UpdateProducts(new List<ProductDetail> { Product("S1", "Mail"), Product("S2", "Chat") }));
            Assert.True(repository.UpdateProducts(new List<ProductDetail> { Product("S1", "Mail Plus") }));

            var products = repository.GetProducts();
            Assert.Equal("Mail Plus", products.Single(p => p.SKU == "S1").SkuName);
            Assert.Equal(("Chat", "Office", "Contoso"), products.Select(p => (p.SkuName, p.ListingName, p.VendorName)).Single(p => p.SkuName == "Chat"));
            // Both calls stamp rows with UTC now after before was taken, so the newest stamp lies
            // between before and this moment.
            Assert.InRange(repository.GetLastUpdatedProductTimestamp(), before, DateTime.UtcNow);
        }

        [Fact]
        public void GetLastUpdatedProductTimestamp_EmptyCatalogueGivesMinValue()
        {
            // ExecuteDelete removes every product in one statement without loading them, so the
            // max query sees an empty table.
            new DataContextFactory().PLLDataContext().Products.ExecuteDelete();

            Assert.Equal(DateTime.MinValue, repository.GetLastUpdatedProductTimestamp());
        }
    }
}

/*
 * Keeps the product catalogue in step with a supplied list and reads it back. Each method opens
 * its own context and disposes it before returning. An update inserts or updates by SKU and stamps
 * every row it touches with one UTC time, and the timestamp query later reports that time as the
 * newest update.
 */
using Microsoft.EntityFrameworkCore;
using PrivateLabelLite.Data.DataEntities;
using PrivateLabelLite.Entities.Product;
using System;
using System.Collections.Generic;
using System.Linq;
namespace PrivateLabelLite.Data.Repository.ProductRepo {
    public class ProductRepository : IProductRepository {
        private readonly IDataContextFactory _dataContextFactory;

        public ProductRepository(IDataContextFactory dataContextFactory) {
            _dataContextFactory = dataContextFactory;
        }

        /// <summary>
        /// A new SKU is added and a known one updated; all are stamped with the time of this update.
        /// </summary>
        public bool UpdateProducts(List<ProductDetail> products) {
            using (var context = _dataContextFactory.PLLDataContext()) {
                // The time is taken once, so every row of one call gets the same stamp.
                var now = DateTime.UtcNow;
                var skus = products.Select(p => p.SKU).ToList();
                // One query loads every stored SKU of the batch into the change tracker, so the
                // loop below finds them locally and does not query once per item.
                context.Products.Where(p => skus.Contains(p.SKU)).Load();
                foreach (var detail in products) {
                    // Local also holds products added earlier in this loop, so a SKU listed twice
                    // updates the same new row and its later detail wins.
                    var product = context.Products.Local.FindEntry(detail.SKU)?.Entity;
                    if (product == null) {
                        product = new Product { SKU = detail.SKU };
                        context.Products.Add(product);
                    }
                    product.SkuName = detail.SkuName;
                    product.ListingName = detail.ListingName;
                    product.VendorName = detail.VendorName;
                    product.LastUpdated = now;
                }
                context.SaveChanges();
                return true;
            }
        }

        public DateTime GetLastUpdatedProductTimestamp() {
            using (var context = _dataContextFactory.PLLDataContext()) {
                // The nullable cast makes Max return null on an empty table instead of throwing,
                // and that null becomes DateTime.MinValue.
                return context.Products.Max(p => (DateTime?)p.LastUpdated) ?? DateTime.MinValue;
            }
        }

        public List<ProductDetail> GetProducts() {
            using (var context = _dataContextFactory.PLLDataContext()) {
                return context.Products.Select(p => new ProductDetail {
                    SKU = p.SKU,
                    SkuName = p.SkuName,
                    ListingName = p.ListingName,
                    VendorName = p.VendorName
                }).ToList();
            }
        }
    }
}

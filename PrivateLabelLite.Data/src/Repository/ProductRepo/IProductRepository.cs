/*
 * Product storage contract: write a list of ProductDetail with a bool outcome, read them back, and
 * read the last update time.
 */
using PrivateLabelLite.Entities.Product;
using System;
using System.Collections.Generic;
namespace PrivateLabelLite.Data.Repository.ProductRepo {
    public interface IProductRepository {
        bool UpdateProducts(List<ProductDetail> products);
        DateTime GetLastUpdatedProductTimestamp();
        List<ProductDetail> GetProducts();
    }
}

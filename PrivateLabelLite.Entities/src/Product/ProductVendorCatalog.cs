/*
 * Models a vendor product catalogue: vendors own listings and listings own SKUs. A search by
 * vendor ids and page returns vendors wrapped with product and page totals plus inherited paging
 * fields.
 */
namespace PrivateLabelLite.Entities.Product
{
    using System.Collections.Generic;
    public class Catalogue
    {
        public VendorCatalogue VendorCatalogue { get;set; }
    }

    public class Listing
    {
        public string ListingName { get; set; }
        public List<SKU>skus { get; set; }
    }

    public class VendorCatalogSearchResult
    {
        public ProductsByVendor Products { get; set; }
    }

    public class ProductsByVendor : PrivateLabelLite.Entities.Api.PagingInfo
    {
        /// <summary>
        /// These totals sit beside whatever paging fields PagingInfo already carries.
        /// </summary>
        public int TotalProducts { get; set; }
        public int TotalPages { get; set; }

        public List<VendorCatalogue> Vendors { get; set; }

    }

    public class VendorCatalogue
    {
        public string VendorId { get; set; }

        public string VendorName { get; set; }

        public List<Listing> Listings { get; set; }
    }

    public class VendorCatalogSearch
    {
        public List<string> VendorIds { get; set; }
        public int Page { get; set; }
    }

   
}

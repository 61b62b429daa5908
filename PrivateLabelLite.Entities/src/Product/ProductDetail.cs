namespace PrivateLabelLite.Entities.Product
{
    /// <summary>
    /// A product of the catalogue, known by its SKU.
    /// </summary>
    public class ProductDetail
    {
        public string SKU { get; set; }

        public string SkuName { get; set; }

        public string ListingName { get; set; }

        public string VendorName { get; set; }
    }

    /// <summary>
    /// A SKU of a listing.
    /// </summary>
    public class SKU
    {
    }
}

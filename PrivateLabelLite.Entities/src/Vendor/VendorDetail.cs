/*
 * Holds vendors as name and string id pairs, plus a list wrapper for them.
 */
namespace PrivateLabelLite.Entities.Vendor
{
    using System.Collections.Generic;
    public class VendorDetail
    {
        public string Name { get; set; }

        public string Id { get; set; }
    }
    public class VendorList
    {
        public List<VendorDetail> Vendors { get; set; }
    }
}

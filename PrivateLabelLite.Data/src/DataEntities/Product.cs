using System;

namespace PrivateLabelLite.Data.DataEntities
{
	/// <summary>
	/// A catalogue product, keyed by SKU and stamped when last updated.
	/// </summary>
	public class Product
	{
		public string SKU { get; set; }
		public string SkuName { get; set; }
		public string ListingName { get; set; }
		public string VendorName { get; set; }
		public DateTime LastUpdated { get; set; }
	}
}

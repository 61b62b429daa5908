/*
 * Plain data holder with no logic, keyed by a Guid and carrying four string fields.
 */
using System;

namespace PrivateLabelLite.Data.DataEntities
{
	public  class ImageLibrary
	{
		public Guid UniqueId { get; set; }
		public string ManufacturingPartNumber { get; set; }
		public string ImageUrl { get; set; }
		public string SkuName { get; set; }
		public string VendorName { get; set; }
	}
}

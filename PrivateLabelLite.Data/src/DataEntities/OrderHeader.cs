/*
 * Plain data holder with no logic; its dates and total are nullable, so missing values stay null
 * instead of defaulting to zero or the minimum date.
 */
using System;

namespace PrivateLabelLite.Data.DataEntities
{
	public class OrderHeader
	{
		public string OrderNumber { get; set; }
		public DateTime? OrderDate { get; set; }
		public string OrderType { get; set; }
		public string EndUserName { get; set; }
		public string EndUserEmail { get; set; }
		public decimal? TotalSalesPrice { get; set; }
		public string Status { get; set; }
		public string Domain { get; set; }
		public string CurrencySymbol { get; set; }
		public string CurrencyCode { get; set; }
		public DateTime? LastUpdated { get; set; }
		/// <summary>
		/// Kept as a plain string; this class neither parses nor validates it.
		/// </summary>
		public string OrderJson { get; set; }
		public string PONumber { get; set; }
		/// <summary>
		/// Not nullable, so an unset instance reads 0 here.
		/// </summary>
		public int OrderId { get; set; }
		public string EndUserPONumber { get; set; }
	}
}

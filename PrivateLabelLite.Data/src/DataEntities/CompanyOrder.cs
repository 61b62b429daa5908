/*
 * Plain data holder with five settable properties and no logic; only the creation time may be
 * null.
 */
using System;

namespace PrivateLabelLite.Data.DataEntities
{
	public class CompanyOrder
	{
		public decimal CompanyId { get; set; }

		public decimal RecordId { get; set; }

		public DateTime? Created { get; set; }

		public string CreatedBy { get; set; }

		public string SalesOrderId { get; set; }
	}
}

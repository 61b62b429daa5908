namespace PrivateLabelLite.Data.DataEntities
{
	/// <summary>
	/// An end user mapped to one company; a user of several companies has a row for each.
	/// </summary>
	public class EndUser
	{
		public decimal EnduserId { get; set; }
		public string EndUserName { get; set; }
		public string Email { get; set; }
		public decimal CompanyId { get; set; }
	}
}

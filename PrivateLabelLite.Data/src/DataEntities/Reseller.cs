namespace PrivateLabelLite.Data.DataEntities
{
	/// <summary>
	/// A user who logs in as a reseller.
	/// </summary>
	public class Reseller
	{
		public string Email { get; set; }
	}
}

using System;

namespace PrivateLabelLite.Data.DataEntities
{
	/// <summary>
	/// An API error with the request that caused it.
	/// </summary>
	public class ErrorLog
	{
		public int Id { get; set; }
		public string Message { get; set; }
		public string Url { get; set; }
		public string RequestJson { get; set; }
		public DateTime Logged { get; set; }
	}
}

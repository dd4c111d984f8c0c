using System.Collections.Generic;

namespace ValvaLor.Core.Models.Auth
{
	public class AuthenticationError
	{
		/// <summary>
		/// Nullable so that a missing code stays distinct from zero.
		/// </summary>
		public int? Code { get; set; }
		public string Message { get; set; }
		public AuthParams Params { get; set; }
		public AuthenticationError()
		{
		}
	}

	public class AuthParams
	{
		public string DeviceToken { get; set; }
		public string PrimaryPhone { get; set; }
        public Dictionary<string, string> PhoneOptions { get; set; }
		/// <summary>
		/// Not nullable, so a value absent from the payload reads as 0.
		/// </summary>
		public int TriesRemaining { get; set; }
	}
}

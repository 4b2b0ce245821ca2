namespace Infrastructure.Network
{
	/// <summary>
	/// How one request treats a failure: whether it may be retried, which <see cref="NetworkRequestErrorFlow"/>
	/// it follows, and the message shown when the flow shows one.
	/// </summary>
	public class NetworkRequestSettings
	{
		public bool AllowRetries { get; set; }

		public NetworkRequestErrorFlow ErrorFlow { get; set; }

		public string ErrorMessage { get; set; }
	}
}

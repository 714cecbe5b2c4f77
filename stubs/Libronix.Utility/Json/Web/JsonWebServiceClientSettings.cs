// Stand-in for part of the Libronix.Utility library, which can't be had here.
using Libronix.Utility.Net;

namespace Libronix.Utility.Json.Web
{
	/// <summary>
	/// Settings for a JSON web service client.
	/// </summary>
	public sealed class JsonWebServiceClientSettings
	{
		/// <summary>
		/// Gets or sets the request settings.
		/// </summary>
		public WebServiceRequestSettings RequestSettings { get; set; }
		/// <summary>
		/// Gets or sets the settings used to read responses.
		/// </summary>
		public JsonInputSettings JsonInputSettings { get; set; }
	}
}

using Libronix.Utility.Json.Web;

namespace Lorvinix.Web.Library.Client
{
	/// <summary>
	/// Makes error information available from the server.
	/// </summary>
	public abstract class LibApiServiceResponse : LorvinixAuthenticationWebServiceResponse
	{
		/// <summary>
		/// Gets or sets a list of items that specified bad arguments.
		/// </summary>
		public string BadRequest { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the request was forbidden.
		/// </summary>
		public bool Forbidden { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the requested item was missing.
		/// </summary>
		public bool NotFound { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the server was unavailable.
		/// </summary>
		public bool ServiceUnavailable { get; set; }
	}
}

using Libronix.Utility.Json.Web;

namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// Represents a response from a resource list request.
	/// </summary>
	public sealed class GetResourcesResponse : AutoWebServiceResponse
	{
		/// <summary>
		/// Gets or sets the list of matching results.
		/// </summary>
		public ResourceResultSet OK { get; set; }
	}
}

using System.Collections.Generic;

namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// Represents a request to get resource metadata.
	/// </summary>
	public sealed class GetResourceMetadataRequest
	{
		/// <summary>
		/// Gets or sets a list of lorvinix:ResourceIds.
		/// </summary>
		public List<string> ResourceIds { get; set; }
	}
}

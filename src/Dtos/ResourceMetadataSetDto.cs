using System.Collections.ObjectModel;

namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// Represents a list of resource metadata.
	/// </summary>
	public sealed class ResourceMetadataSetDto
	{
		/// <summary>
		/// Gets or sets a collection of metadata objects.
		/// </summary>
		public ReadOnlyCollection<ResourceMetadataDto> Metadata { get; set; }
	}
}

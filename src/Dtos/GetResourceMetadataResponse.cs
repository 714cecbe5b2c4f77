namespace Lorvinix.Web.Library.Client.Dtos
{
    /// <summary>
    /// Represents a response from a metadata request.
    /// </summary>
    public sealed class GetResourceMetadataResponse : LibApiServiceResponse
    {
	    /// <summary>
	    /// Gets or sets the list of matching results.
	    /// </summary>
	    public ResourceMetadataSetDto OK { get; set; }
    }
}

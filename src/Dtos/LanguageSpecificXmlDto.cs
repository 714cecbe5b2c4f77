namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// Represents a BCP 47 language tag and XML content.
	/// </summary>
	public sealed class LanguageSpecificXmlDto
	{
		/// <summary>
		/// Gets or sets the BCP 47 language tag for the contents of the string.
		/// </summary>
		public string Language { get; set; }
		/// <summary>
		/// Gets or sets the XML content.
		/// </summary>
		public string Content { get; set; }
	}
}

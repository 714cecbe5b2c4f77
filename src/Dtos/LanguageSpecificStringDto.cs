namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// Represents a language-specific string.
	/// </summary>
	public sealed class LanguageSpecificStringDto
	{
		/// <summary>
		/// Gets or sets the BCP 47 language tag for the contents of the string.
		/// </summary>
		public string Language { get; set; }
		/// <summary>
		/// Gets or sets the value of the string.
		/// </summary>
		public string Value { get; set; }
	}
}

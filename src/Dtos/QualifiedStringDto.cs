namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// Represents a string with a particular designated scheme.
	/// </summary>
	public sealed class QualifiedStringDto
	{
		/// <summary>
		/// Gets or sets the request for information on the scheme for this resource.
		/// </summary>
		public string Scheme { get; set; }
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		public string Value { get; set; }
	}
}

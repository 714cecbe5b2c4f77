using System;

namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// Defines a link to an image file and dimensions when known.
	/// </summary>
	public sealed class ImageLinkDto
	{
		/// <summary>
		/// Gets or sets the width.
		/// </summary>
		public int? Width { get; set; }
		/// <summary>
		/// Gets or sets the height.
		/// </summary>
		public int? Height { get; set; }
		/// <summary>
		/// Gets or sets the URI.
		/// </summary>
		public Uri Url { get; set; }
	}
}

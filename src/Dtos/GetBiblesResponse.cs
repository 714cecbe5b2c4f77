using System.Collections.Generic;

namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// The list of Bibles, or null when the service reports an error.
	/// </summary>
	public sealed class GetBiblesResponse : LibApiServiceResponse
	{
		/// <summary>
		/// Gets or sets the bibles.
		/// </summary>
		public List<BibleResultDto> OK { get; set; }
	}
}

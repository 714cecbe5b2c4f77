/*
 * Carries the prioritized-resources reply, plus the error flags it inherits.
 */
using System.Collections.Generic;

namespace Lorvinix.Web.Library.Client.Dtos
{
	public sealed class GetPrioritizedResourcesResponse : LibApiServiceResponse
	{
		/// <summary>
		/// GetPreferredBible looks up the Bible type key and takes the first ID, or null.
		/// </summary>
		public Dictionary<string, List<string>> OK { get; set; }
	}
}

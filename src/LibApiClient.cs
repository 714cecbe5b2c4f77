using Libronix.Utility;
using Libronix.Utility.IfNotNull;
using Libronix.Utility.Json;
using Libronix.Utility.Json.Web;
using Libronix.Utility.Net;
using Lorvinix.Web.Library.Client.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvinix.Web.Library.Client
{
	/// <summary>
	/// Defines a client for the library service.
	/// </summary>
	public sealed class LibApiClient : JsonWebServiceClientBase
	{
		/// <summary>
		/// The resource type for Bibles.
		/// </summary>
		private const string c_resourceTypeBible = "text.monograph.bible";

		/// <summary>
		/// Initializes a new instance of the <see cref="LibApiClient"/> class.
		/// </summary>
		/// <param name="baseUri">The base URI.</param>
		/// <param name="settings">The settings.</param>
		public LibApiClient(Uri baseUri, WebServiceRequestSettings settings) :
			base(baseUri, CreateClientSettings(settings))
		{
		}

		/// <summary>
		/// Gets metadata for resources.
		/// </summary>
		/// <param name="resourceIds">Specifies the resources for which to return metadata.</param>
		/// <returns></returns>
		public Task<GetResourceMetadataResponse> GetResourceMetadata(params string[] resourceIds) =>
			GetResourceMetadata((IEnumerable<string>) resourceIds);

		/// <summary>
		/// Gets metadata for resources.
		/// </summary>
		/// <param name="resourceIds">Specifies the resources for which to return metadata.</param>
		/// <returns></returns>
		public Task<GetResourceMetadataResponse> GetResourceMetadata(IEnumerable<string> resourceIds) =>
			CreateRequest<GetResourceMetadataResponse>("metadata.json")
				.WithPostMethod()
				.WithJsonContent(new GetResourceMetadataRequest { ResourceIds = resourceIds.ToList() })
				.GetResponseAsync();

		/// <summary>
		/// Gets a set of resources.
		/// </summary>
		/// <param name="query">A user-entered search query.</param>
		/// <param name="sortBy">The sort order for the results.</param>
		/// <param name="start">The first page results to return.</param>
		/// <param name="limit">The maximum number of results to return.</param>
		/// <param name="cancellationToken">A token that allows a caller to cancel the operation.</param>
		/// <returns></returns>
		public Task<GetResourcesResponse> GetResources(string query, SortProperty? sortBy, int? start, int? limit,
			CancellationToken cancellationToken = default(CancellationToken))
		{
			// Each parameter is added only when the caller supplies it, so the service applies its
			// own defaults for anything left out.
			var parameters = new Dictionary<string, object>();
			// A blank or whitespace-only query is treated as no query, and "q" is not sent.
			if (!string.IsNullOrWhiteSpace(query))
				parameters.Add("q", query);
			// The enum name is sent in lower case, so SortProperty.Recent goes out as "recent".
			// Renaming a member changes the value sent to the service.
			if (sortBy != null)
				parameters.Add("sortBy", sortBy.ToString().ToLowerInvariant());
			// Zero is a value here, not "unset". Only null leaves start out of the request.
			if (start != null)
				parameters.Add("start", start);
			if (limit != null)
				parameters.Add("limit", limit);

			// Only this request takes the caller's token. The metadata request cannot be cancelled
			// from here.
			return CreateRequest<GetResourcesResponse>("resources.json", parameters).GetResponseAsync(cancellationToken);
		}

		/// <summary>
		/// Gets the logosbook:ResourceId of the preferred Bible.
		/// </summary>
		/// <param name="cancellationToken">A token that allows a caller to cancel the operation.</param>
		/// <returns></returns>
		public async Task<string> GetPreferredBible(CancellationToken cancellationToken = default(CancellationToken))
		{
			// The request asks for a single Bible, so only the first entry of the returned list is
			// used.
			var response = await CreateRequest<GetPrioritizedResourcesResponse>("prioritizedResources.json",
						new { type = c_resourceTypeBible, count = 1 })
					.GetResponseAsync(cancellationToken)
					.ConfigureAwait(false);

			// Returns null when the response has no OK body, when the map has no Bible key, or
			// when the list is empty. Callers must check for null before using the ID.
			return response.OK
				.IfNotNull(ok => ok.GetValueOrDefault(c_resourceTypeBible)
					.IfNotNull(bibles => bibles
						.FirstOrDefault()));
		}

		/// <summary>
		/// Gets a set of Bibles.
		/// </summary>
		/// <param name="filter">An optional search filter or <c>null</c>.</param>
		/// <param name="cancellationToken">A token that allows a caller to cancel the operation.</param>
		/// <returns></returns>
		public async Task<List<BibleResultDto>> GetBibles(string filter = null,
			CancellationToken cancellationToken = default(CancellationToken))
		{
			// A null filter is still passed through the anonymous object. How it is encoded is up
			// to the request builder.
			var response = await CreateRequest<GetBiblesResponse>("bibles.json", new { filter })
					.GetResponseAsync(cancellationToken)
					.ConfigureAwait(false);

			// This is null whenever the service returns no OK body, for example on Forbidden or
			// NotFound. Callers must check the error flags.
			return response.OK;
		}

		/// <summary>
		/// Creates the client settings.
		/// </summary>
		/// <param name="settings">The settings.</param>
		/// <returns></returns>
		private static JsonWebServiceClientSettings CreateClientSettings(WebServiceRequestSettings settings) =>
			new JsonWebServiceClientSettings { RequestSettings = settings, JsonInputSettings = new JsonInputSettings { IgnoresExtraProperties = true } };
	}
}

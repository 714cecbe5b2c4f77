// Stand-in for part of the Libronix.Utility library, which can't be had here.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;

namespace Libronix.Utility.Json.Web
{
	/// <summary>
	/// A base class for clients of JSON web services.
	/// </summary>
	public abstract class JsonWebServiceClientBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="JsonWebServiceClientBase"/> class.
		/// </summary>
		/// <param name="baseUri">The base URI that relative request URIs are resolved against.</param>
		/// <param name="settings">The settings.</param>
		protected JsonWebServiceClientBase(Uri baseUri, JsonWebServiceClientSettings settings)
		{
			m_baseUri = baseUri;
			m_jsonSettings = new JsonSerializerSettings
			{
				MissingMemberHandling = settings.JsonInputSettings.IgnoresExtraProperties ? MissingMemberHandling.Ignore : MissingMemberHandling.Error,
				ContractResolver = new PrivateSetterContractResolver(),
			};
		}

		/// <summary>
		/// Creates a request.
		/// </summary>
		/// <param name="relativeUri">The URI relative to the base URI.</param>
		/// <returns></returns>
		protected JsonWebServiceRequest<TResponse> CreateRequest<TResponse>(string relativeUri)
			where TResponse : AutoWebServiceResponse, new() =>
			CreateRequest<TResponse>(relativeUri, null);

		/// <summary>
		/// Creates a request whose parameters become the query string; null values are left out.
		/// </summary>
		/// <param name="relativeUri">The URI relative to the base URI.</param>
		/// <param name="parameters">A dictionary or an object whose properties are the parameters.</param>
		/// <returns></returns>
		protected JsonWebServiceRequest<TResponse> CreateRequest<TResponse>(string relativeUri, object parameters)
			where TResponse : AutoWebServiceResponse, new()
		{
			var values = parameters as IDictionary<string, object> ??
				parameters?.GetType().GetProperties().ToDictionary(x => x.Name, x => x.GetValue(parameters)) ??
				new Dictionary<string, object>();
			string query = string.Join("&", values.Where(x => x.Value != null)
				.Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(Convert.ToString(x.Value, CultureInfo.InvariantCulture))));
			return new JsonWebServiceRequest<TResponse>(s_httpClient,
				new Uri(m_baseUri, query.Length == 0 ? relativeUri : relativeUri + "?" + query), m_jsonSettings);
		}

		static readonly HttpClient s_httpClient = new HttpClient();

		readonly Uri m_baseUri;
		readonly JsonSerializerSettings m_jsonSettings;
	}
}

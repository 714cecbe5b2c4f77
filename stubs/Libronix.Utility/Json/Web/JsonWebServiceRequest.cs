// Stand-in for part of the Libronix.Utility library, which can't be had here.
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Libronix.Utility.Json.Web
{
	/// <summary>
	/// A request to a JSON web service.
	/// </summary>
	/// <typeparam name="TResponse">The type of the response.</typeparam>
	public sealed class JsonWebServiceRequest<TResponse>
		where TResponse : AutoWebServiceResponse, new()
	{
		internal JsonWebServiceRequest(HttpClient httpClient, Uri uri, JsonSerializerSettings jsonSettings)
		{
			m_httpClient = httpClient;
			m_uri = uri;
			m_jsonSettings = jsonSettings;
		}

		/// <summary>
		/// Uses the POST method.
		/// </summary>
		/// <returns></returns>
		public JsonWebServiceRequest<TResponse> WithPostMethod()
		{
			m_method = HttpMethod.Post;
			return this;
		}

		/// <summary>
		/// Sends the object as the JSON body of the request.
		/// </summary>
		/// <param name="content">The content.</param>
		/// <returns></returns>
		public JsonWebServiceRequest<TResponse> WithJsonContent(object content)
		{
			m_content = JsonConvert.SerializeObject(content);
			return this;
		}

		/// <summary>
		/// Sends the request and sets the response property named as the HTTP status is named.
		/// </summary>
		/// <param name="cancellationToken">A token that allows a caller to cancel the operation.</param>
		/// <returns></returns>
		/// <exception cref="HttpRequestException">The response type has no property for the status.</exception>
		public async Task<TResponse> GetResponseAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var request = new HttpRequestMessage(m_method, m_uri))
			{
				if (m_content != null)
					request.Content = new StringContent(m_content, Encoding.UTF8, "application/json");
				using (var response = await m_httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false))
				{
					string body = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
					var property = typeof(TResponse).GetProperty(response.StatusCode.ToString()) ??
						throw new HttpRequestException($"{typeof(TResponse).Name} has no property for the status {response.StatusCode}.", null, response.StatusCode);
					var result = new TResponse();
					property.SetValue(result, property.PropertyType == typeof(bool) ? true :
						property.PropertyType == typeof(string) ? body :
						JsonConvert.DeserializeObject(body, property.PropertyType, m_jsonSettings));
					return result;
				}
			}
		}

		readonly HttpClient m_httpClient;
		readonly Uri m_uri;
		readonly JsonSerializerSettings m_jsonSettings;
		HttpMethod m_method = HttpMethod.Get;
		string m_content;
	}
}

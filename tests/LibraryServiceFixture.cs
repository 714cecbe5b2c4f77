using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;

namespace Lorvinix.Web.Library.Client.Tests
{
	/// <summary>
	/// Starts the stand-in library service on a free loopback port, and stops it after the tests.
	/// </summary>
	public sealed class LibraryServiceFixture : IDisposable
	{
		public LibraryServiceFixture()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			BaseUri = new Uri($"http://127.0.0.1:{((IPEndPoint) listener.LocalEndpoint).Port}/");
			listener.Stop();

			m_process = Process.Start(new ProcessStartInfo("dotnet", $"LibraryService.dll --urls {BaseUri} --Logging:LogLevel:Default=Warning")
				{ WorkingDirectory = AppContext.BaseDirectory });
			using (var httpClient = new HttpClient())
			{
				for (int attempt = 1; ; attempt++)
				{
					try
					{
						httpClient.GetAsync(new Uri(BaseUri, "bibles.json")).Result.Dispose();
						break;
					}
					catch (AggregateException) when (attempt < 150)
					{
						Thread.Sleep(200);
					}
				}
			}
		}

		/// <summary>
		/// Gets the base URI of the service.
		/// </summary>
		public Uri BaseUri { get; }

		public void Dispose()
		{
			m_process.Kill();
			m_process.Dispose();
		}

		readonly Process m_process;
	}
}

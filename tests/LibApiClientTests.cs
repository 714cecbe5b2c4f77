using Libronix.Utility.Net;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Lorvinix.Web.Library.Client.Tests
{
	public sealed class LibApiClientTests : IClassFixture<LibraryServiceFixture>
	{
		public LibApiClientTests(LibraryServiceFixture service)
		{
			m_service = service;
			// xUnit builds a new instance for each test, so each test gets its own client, while
			// the fixture and its service process are shared.
			m_client = new LibApiClient(service.BaseUri, new WebServiceRequestSettings());
		}

		[Fact]
		public async Task GetResourceMetadataReadsTheEntriesAskedFor()
		{
			// The metadata comes back in the order the IDs were asked for.
			var metadata = (await m_client.GetResourceMetadata("lorvinix:romans", "lorvinix:esv")).OK.Metadata;

			Assert.Equal(new[] { "lorvinix:romans", "lorvinix:esv" }, metadata.Select(x => x.ResourceId));
			Assert.Equal("A Commentary on Romans", metadata[0].Titles.Single(x => x.Language == "en").Value);
			Assert.Equal(new[] { "en", "de" }, metadata[0].Languages);
			// PublicationDate is kept as the service's text, while Expiration is read as a UTC
			// DateTime.
			Assert.Equal("1998-04-15T00:00:00Z", metadata[0].PublicationDate);
			Assert.Equal(new DateTime(2027, 6, 30, 0, 0, 0, DateTimeKind.Utc), metadata[0].Expiration);
			Assert.Null(metadata[1].Expiration);
		}

		[Fact]
		public async Task GetResourcesQueriesSortsAndPages()
		{
			// Three resources match "ion"; sorted by title, skipping one and taking two leaves esv
			// and kjv.
			var page = (await m_client.GetResources("ion", SortProperty.Title, 1, 2)).OK;

			// The total counts every match before paging, not just the two items on the page.
			Assert.Equal(3, page.TotalResources);
			Assert.Equal(new[] { "lorvinix:esv", "lorvinix:kjv" }, page.Items.Select(x => x.ResourceId));

			// A blank query is no query: every resource is found.
			Assert.Equal(6, (await m_client.GetResources("\t", null, null, null)).OK.TotalResources);
		}

		[Fact]
		public async Task GetPreferredBibleGivesTheFirstPrioritizedBible()
		{
			// The preferred Bible is the first prioritized resource whose type is a Bible.
			Assert.Equal("lorvinix:kjv", await m_client.GetPreferredBible());
		}

		[Fact]
		public async Task GetBiblesFiltersOnlyWhenAsked()
		{
			// The filter matches titles without regard to case, so "version" leaves out the
			// Lutherbibel; with no filter, all three Bibles come back in catalogue order.
			Assert.Equal(new[] { "lorvinix:esv", "lorvinix:kjv" }, (await m_client.GetBibles("version")).Select(x => x.ResourceId));
			Assert.Equal(new[] { "English Standard Version", "King James Version", "Lutherbibel 1912" },
				(await m_client.GetBibles()).Select(x => x.Title));
		}

		[Fact]
		public async Task GetResourceMetadataWithNoIdsGivesTheBadRequestText()
		{
			var response = await m_client.GetResourceMetadata();

			Assert.Equal("No resource IDs were given.", response.BadRequest);
			// The 400 answer fills only the BadRequest string, so OK stays null.
			Assert.Null(response.OK);
		}

		[Fact]
		public async Task GetResourcesIsCancelledByTheToken()
		{
			// The token is already cancelled, so the call throws; ThrowsAnyAsync also accepts
			// derived types such as TaskCanceledException.
			await Assert.ThrowsAnyAsync<OperationCanceledException>(() =>
				m_client.GetResources("ion", null, null, null, new CancellationToken(true)));
		}

		[Fact]
		public async Task JobsReportAPathTheServiceLacks()
		{
			// The trailing slash makes the relative paths resolve under "missing/", which the
			// service answers with 404. Metadata reports that as NotFound, while the two other
			// jobs give null.
			var client = new LibApiClient(new Uri(m_service.BaseUri, "missing/"), new WebServiceRequestSettings());

			Assert.True((await client.GetResourceMetadata("lorvinix:esv")).NotFound);
			Assert.Null(await client.GetBibles());
			Assert.Null(await client.GetPreferredBible());
		}

		readonly LibraryServiceFixture m_service;
		readonly LibApiClient m_client;
	}
}

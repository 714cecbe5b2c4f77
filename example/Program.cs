/*
 * Turns the command line into one call on LibApiClient, prints what comes back and returns the
 * exit code: 2 for too few arguments or an unknown job, otherwise 0. The first argument is the
 * base URI and the second names the job. Any further arguments are read by position through the
 * local helpers, so optional ones can be left off.
 */
using Libronix.Utility.Net;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lorvinix.Web.Library.Client.Example
{
	/// <summary>
	/// Runs one job of <see cref="LibApiClient"/> against the service at the given base URI and prints
	/// its result, one line an item.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Runs the job that the second argument names.
		/// </summary>
		/// <param name="args">The base URI, the job and the job's arguments.</param>
		/// <returns></returns>
		public static async Task<int> Main(string[] args)
		{
			// A position past the end gives null, so a missing filter, query, sort or paging value
			// is passed on as absent. Number parses text such as "10" to 10 and throws a
			// FormatException on text that is not a number.
			string Arg(int index) => index < args.Length ? args[index] : null;
			int? Number(int index) => Arg(index) == null ? null : int.Parse(Arg(index));
			string List(IEnumerable<string> values) => values == null ? "" : string.Join(", ", values);

			// Both the base URI and the job are required before a client can be built.
			if (args.Length < 2)
			{
				Console.Error.WriteLine("Usage: BASE-URI bibles [filter] | preferred-bible | resources [query] [sortBy] [start] [limit] | metadata ID [ID...]");
				return 2;
			}
			// The Uri constructor throws a UriFormatException when the first argument is not a
			// well-formed absolute URI.
			var client = new LibApiClient(new Uri(args[0]), new WebServiceRequestSettings());
			switch (args[1])
			{
				case "bibles":
					var bibles = await client.GetBibles(Arg(2));
					// A null result is reported as a message rather than being enumerated.
					if (bibles == null)
						Console.WriteLine("The service gave no Bibles.");
					else
						bibles.ForEach(x => Console.WriteLine($"{x.ResourceId}\t{x.AbbreviatedTitle}\t{x.Title}"));
					return 0;
				case "preferred-bible":
					Console.WriteLine(await client.GetPreferredBible() ?? "There is no preferred Bible.");
					return 0;
				case "resources":
					// The parse ignores case, so "title" and "Title" both give SortProperty.Title,
					// and a name that is not in the enum throws.
					var sortBy = Arg(3) == null ? default(SortProperty?) : Enum.Parse<SortProperty>(Arg(3), true);
					var resources = (await client.GetResources(Arg(2), sortBy, Number(4), Number(5))).OK;
					Console.WriteLine($"Total: {resources.TotalResources}");
					resources.Items.ForEach(x => Console.WriteLine($"{x.ResourceId}\t{x.Title}\t{x.Version}\t{List(x.Authors)}"));
					return 0;
				case "metadata":
					// The range gives an empty array when no IDs follow the job, and the service
					// then answers with BadRequest text.
					var response = await client.GetResourceMetadata(args[2..]);
					// BadRequest is checked first, then the bool statuses; OK is read only when
					// none of them is set.
					if (response.BadRequest != null)
						Console.WriteLine($"BadRequest: {response.BadRequest}");
					else if (response.Forbidden || response.NotFound || response.ServiceUnavailable)
						Console.WriteLine(response.Forbidden ? "Forbidden" : response.NotFound ? "NotFound" : "ServiceUnavailable");
					else
					{
						// A null Titles list or a null Expiration prints as an empty field; the
						// "u" format writes the universal sortable date and time.
						foreach (var x in response.OK.Metadata)
							Console.WriteLine($"{x.ResourceId}\t{x.Titles?[0].Value}\t{List(x.Authors)}\t{List(x.Languages)}\t{x.PublicationDate}\t{x.Expiration:u}");
					}
					return 0;
				default:
					Console.Error.WriteLine($"Unknown job: {args[1]}");
					return 2;
			}
		}
	}
}

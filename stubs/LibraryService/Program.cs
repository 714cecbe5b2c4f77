// Stand-in for the online library service, which can't be had here: answers the four requests that
// LibApiClient makes, computing each answer from the catalogue in catalogue.json and the request.
using System.Text.Json.Nodes;

const string bibleType = "text.monograph.bible";
var catalogue = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "catalogue.json")));
var resources = catalogue["resources"].AsArray().ToList();
var prioritized = catalogue["prioritizedResources"].AsArray().Select(x => (string) x).ToList();

// A resource's title or abbreviated title is its English one, else its first.
string Localized(JsonNode resource, string name) =>
	(resource[name].AsArray().FirstOrDefault(x => (string) x["language"] == "en") ?? resource[name][0])["value"].ToString();
string Title(JsonNode resource) => Localized(resource, "titles");
string AbbreviatedTitle(JsonNode resource) => Localized(resource, "abbreviatedTitles");
bool Contains(string text, string part) => text.Contains(part, StringComparison.OrdinalIgnoreCase);
bool MatchesTitle(JsonNode resource, string part) => Contains(Title(resource), part) || Contains(AbbreviatedTitle(resource), part);
bool Matches(JsonNode resource, string part) => MatchesTitle(resource, part) || resource["authors"].AsArray().Any(x => Contains((string) x, part));
JsonNode Find(string resourceId) => resources.FirstOrDefault(x => (string) x["resourceId"] == resourceId);

var app = WebApplication.Create(args);

app.MapPost("/metadata.json", (JsonObject request) =>
{
	var resourceIds = request["resourceIds"]?.AsArray().Select(x => (string) x).ToList();
	if (resourceIds == null || resourceIds.Count == 0)
		return Results.Text("No resource IDs were given.", statusCode: 400);
	return Results.Ok(new { metadata = resourceIds.Select(Find).Where(x => x != null) });
});

app.MapGet("/resources.json", (string q, string sortBy, int? start, int? limit) =>
{
	var words = (q ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
	var found = resources.Where(x => q == null || Matches(x, q));
	found = sortBy switch
	{
		null => found,
		"title" => found.OrderBy(Title, StringComparer.OrdinalIgnoreCase),
		"author" => found.OrderBy(x => (string) x["authors"][0], StringComparer.OrdinalIgnoreCase),
		"rating" => found.OrderByDescending(x => (double?) x["communityRating"]),
		"rank" => found.OrderByDescending(x => words.Count(word => Matches(x, word))),
		"recent" => found.OrderByDescending(x => (string) x["addedToAccount"], StringComparer.Ordinal),
		_ => null,
	};
	if (found == null)
		return Results.Text($"Unknown sortBy: {sortBy}", statusCode: 400);
	var items = found.ToList();
	return Results.Ok(new
	{
		totalResources = items.Count,
		items = items.Skip(start ?? 0).Take(limit ?? 10).Select(x => new
		{
			title = Title(x),
			abbreviatedTitle = AbbreviatedTitle(x),
			resourceId = (string) x["resourceId"],
			version = (string) x["version"],
			authors = x["authors"],
		}),
	});
});

app.MapGet("/prioritizedResources.json", (string type, int? count) => type == null ?
	Results.Text("No type was given.", statusCode: 400) :
	Results.Ok(new Dictionary<string, IEnumerable<string>>
	{
		[type] = prioritized.Where(x => (string) Find(x)?["resourceType"] == type).Take(count ?? int.MaxValue),
	}));

app.MapGet("/bibles.json", (string filter) => resources
	.Where(x => (string) x["resourceType"] == bibleType && (filter == null || MatchesTitle(x, filter)))
	.Select(x => new { title = Title(x), abbreviatedTitle = AbbreviatedTitle(x), resourceId = (string) x["resourceId"] }));

app.Run();

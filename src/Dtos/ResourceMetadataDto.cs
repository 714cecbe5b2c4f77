using System;
using System.Collections.Generic;

namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// Metadata for one resource, read from the JSON sent by the service. Any field may be null
	/// when the service leaves it out. Properties the client does not know are ignored, because the
	/// client settings set IgnoresExtraProperties. Languages, Publishers, Subjects,
	/// SupportedPlatforms, Traits and UserTags have private setters, so calling code cannot replace
	/// these lists. Whether the JSON reader fills them depends on Libronix.Utility.Json. If they
	/// come back empty, check that first. ElectronicPublicationDate and PublicationDate are kept as
	/// strings, so no date parsing can fail here. Expiration is a DateTime and does depend on
	/// parsing. CommunityRating and UserRating are nullable, so an unrated resource stays null
	/// instead of being read as zero.
	/// </summary>
	public sealed class ResourceMetadataDto
	{
		/// <summary>
		/// Gets or sets a list of abbreviated titles.
		/// </summary>
		public List<LanguageSpecificStringDto> AbbreviatedTitles { get; set; }
		/// <summary>
		/// Gets or sets a list of alternate IDs.
		/// </summary>
		public List<QualifiedStringDto> AlternateIds { get; set; }
		/// <summary>
		/// Gets or sets a list of authors.
		/// </summary>
		public List<string> Authors { get; set; }
		/// <summary>
		/// Gets or sets the bundle version.
		/// </summary>
		public int? BundleVersion { get; set; }
		/// <summary>
		/// Gets or sets a URL for a location to purchase the resource, when this is relevant.
		/// </summary>
		public Uri BuyLink { get; set; }
		/// <summary>
		/// Gets or sets the category for discovery.
		/// </summary>
		public string Category { get; set; }
		/// <summary>
		/// Gets or sets a set of citation fields.
		/// </summary>
		public Dictionary<string, string> CitationFields { get; set; }
		/// <summary>
		/// Gets or sets the rating that this work has been assigned by community users.
		/// </summary>
		public double? CommunityRating { get; set; }
		/// <summary>
		/// Gets or sets a list of tags that this text has been assigned by community users.
		/// </summary>
		public List<string> CommunityTags { get; set; }
		/// <summary>
		/// Gets or sets the license text for this resource.
		/// </summary>
		public string Copyright { get; set; }
		/// <summary>
		/// Gets or sets the list of cover image links.
		/// </summary>
		public List<ImageLinkDto> CoverImages { get; set; }
		/// <summary>
		/// Gets or sets a list of localized descriptions.
		/// </summary>
		public List<LanguageSpecificXmlDto> Descriptions { get; set; }
		/// <summary>
		/// Gets or sets the electronic publication date.
		/// </summary>
		public string ElectronicPublicationDate { get; set; }
		/// <summary>
		/// Gets or sets the expiration of this resource.
		/// </summary>
		public DateTime? Expiration { get; set; }
		/// <summary>
		/// Gets or sets the extended copyright text.
		/// </summary>
		public string ExtendedCopyright { get; set; }
		/// <summary>
		/// Gets or sets the list of languages supported by the resource.
		/// </summary>
		public List<string> Languages { get; private set; }
		/// <summary>
		/// Gets or sets the language of the metadata set.
		/// </summary>
		public string MetadataLanguage { get; set; }
		/// <summary>
		/// Gets or sets a list of milestone indexes.
		/// </summary>
		public List<MilestoneIndexDto> MilestoneIndexes { get; set; }
		/// <summary>
		/// Gets or sets the publication date.
		/// </summary>
		public string PublicationDate { get; set; }
		/// <summary>
		/// Gets or sets the list of publishers.
		/// </summary>
		public List<string> Publishers { get; private set; }
		/// <summary>
		/// Gets or sets the resource ID.
		/// </summary>
		public string ResourceId { get; set; }
		/// <summary>
		/// Gets or sets the URL to download the resource, when this is applicable.
		/// </summary>
		public Uri ResourceFileUrl { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether a preview is available.
		/// </summary>
		public bool? ResourcePreview { get; set; }
		/// <summary>
		/// Gets or sets the resource type.
		/// </summary>
		public string ResourceType { get; set; }
		/// <summary>
		/// Gets or sets the series the resource belongs to.
		/// </summary>
		public string Series { get; set; }
		/// <summary>
		/// Gets or sets a list of subjects.
		/// </summary>
		public List<QualifiedStringDto> Subjects { get; private set; }
		/// <summary>
		/// Gets or sets the list of supported platforms.
		/// </summary>
		public List<string> SupportedPlatforms { get; private set; }
		/// <summary>
		/// Gets or sets a list of localized titles.
		/// </summary>
		public List<LanguageSpecificStringDto> Titles { get; set; }
		/// <summary>
		/// Gets or sets the list of traits.
		/// </summary>
		public List<string> Traits { get; private set; }
		/// <summary>
		/// Gets or sets the rating assigned by the current user.
		/// </summary>
		public double? UserRating { get; set; }
		/// <summary>
		/// Gets or sets the list of tags assigned to the resource by the current user.
		/// </summary>
		public List<string> UserTags { get; private set; }
		/// <summary>
		/// Gets or sets the resource version.
		/// </summary>
		public string Version { get; set; }
	}
}

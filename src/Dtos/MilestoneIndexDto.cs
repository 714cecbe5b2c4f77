using System.Collections.Generic;

namespace Lorvinix.Web.Library.Client.Dtos
{
	/// <summary>
	/// A milestone index from an additional infoset in a resource.
	/// </summary>
	public sealed class MilestoneIndexDto
	{
		/// <summary>
		/// Gets or sets the data type of the infoset this index is derived from.
		/// </summary>
		public string DataType { get; set; }
		/// <summary>
		/// The language that this index is about. The constant 
		/// Libronix.Utility.MetadataConstants.Language_Agnostic is used when not set.
		/// </summary>
		public string Language { get; set; }
		/// <summary>
		/// The priority of this index relative to others in the system. A value of zero means 
		/// it may or may not be rendered by this application. A value of -1 means it isn't 
		/// supported at all.
		/// </summary>
		public int Priority { get; set; }
		/// <summary>
		/// The list of infoset types that this index supersets when present.
		/// </summary>
		public List<string> Supersets { get; set; }
	}
}

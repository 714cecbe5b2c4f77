// Stand-in for part of the Libronix.Utility library, which can't be had here.
namespace Libronix.Utility.Json
{
	/// <summary>
	/// Settings for reading JSON.
	/// </summary>
	public sealed class JsonInputSettings
	{
		/// <summary>
		/// Gets or sets a value indicating whether properties that the target type lacks are skipped
		/// instead of being an error.
		/// </summary>
		public bool IgnoresExtraProperties { get; set; }
	}
}

// Stand-in for part of the Libronix.Utility library, which can't be had here.
namespace Libronix.Utility.Net
{
	/// <summary>
	/// Settings for web service requests; the client only hands them on.
	/// </summary>
	public sealed class WebServiceRequestSettings
	{
	}
}

// Stand-in for part of the Libronix.Utility library, which can't be had here.
namespace Libronix.Utility.Json.Web
{
	/// <summary>
	/// A response from a service that authenticates its callers.
	/// </summary>
	public abstract class LorvinixAuthenticationWebServiceResponse : AutoWebServiceResponse
	{
	}
}

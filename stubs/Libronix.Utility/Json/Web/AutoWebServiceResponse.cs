// Stand-in for part of the Libronix.Utility library, which can't be had here.
namespace Libronix.Utility.Json.Web
{
	/// <summary>
	/// A response whose HTTP status sets the property named as the status is named, such as OK or
	/// NotFound: a bool property is set true, a string property gets the body's text, and a property
	/// of any other type gets the body read as JSON.
	/// </summary>
	public abstract class AutoWebServiceResponse
	{
	}
}

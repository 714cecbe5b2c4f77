// Stand-in for part of the Libronix.Utility library, which can't be had here.
using System;

namespace Libronix.Utility.IfNotNull
{
	/// <summary>
	/// Extension methods that act on a value only when it is not null.
	/// </summary>
	public static class IfNotNullUtility
	{
		/// <summary>
		/// Returns the result of the function for the value, or the default when the value is null.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="func">The function.</param>
		/// <returns></returns>
		public static TResult IfNotNull<T, TResult>(this T value, Func<T, TResult> func) =>
			value == null ? default(TResult) : func(value);
	}
}

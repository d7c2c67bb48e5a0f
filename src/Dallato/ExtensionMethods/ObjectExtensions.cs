using System;

namespace Dallato.ExtensionMethods
{
	public static class ObjectExtensions
	{
		/// <summary>The conversion of the object, or the default when it is null.</summary>
		public static TOut SafeCast<TIn, TOut>(this TIn value, Func<TIn, TOut> convert) where TIn : class
		{
			return value == null ? default(TOut) : convert(value);
		}
	}
}

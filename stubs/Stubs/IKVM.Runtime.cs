// Stand-in for the IKVM runtime's IKVM.Runtime.ByteCodeHelper: lets converted Java catch blocks
// decide whether a .NET exception is one they handle.
using System;

namespace IKVM.Runtime
{
	public static class ByteCodeHelper
	{
		public enum MapFlags
		{
			None,
			NoRemapping
		}

		/// <summary>
		/// Returns the exception as a T, or null when it is none, so that the caller rethrows it.
		/// With None, a .NET runtime exception is first mapped to its Java counterpart.
		/// </summary>
		public static T MapException<T>(Exception exception, MapFlags flags) where T : Exception
		{
			if (flags == MapFlags.None && exception is NullReferenceException)
			{
				exception = new java.lang.NullPointerException(exception.Message, exception);
			}
			return exception as T;
		}
	}
}

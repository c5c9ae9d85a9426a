/*
 * Binds the native C library, loaded by the name "c", to the LibC interface and keeps the result
 * in one shared INSTANCE.
 */
using com.sun.jna;
using com.sun.jna.platform.unix;
using IKVM.Attributes;

namespace com.sun.jna.platform.unix
{
	[Implements(new string[] { "com.sun.jna.platform.unix.LibCAPI", "com.sun.jna.Library" })]
	public interface LibC : LibCAPI, Reboot, Resource, Library
	{
		public const string NAME = "c";

		public static readonly LibC INSTANCE;

		static LibC()
		{
			// Loading happens on first use of the type. If Native.load throws, type initialization
			// fails.
			INSTANCE = (LibC)Native.load(NAME, global::ikvm.@internal.ClassLiteral<LibC>.Value);
		}

		[HideFromJava]
		public static class __Fields
		{
			public const string NAME = "c";

			public static readonly LibC INSTANCE;

			static __Fields()
			{
				INSTANCE = LibC.INSTANCE;
			}
		}
	}
}

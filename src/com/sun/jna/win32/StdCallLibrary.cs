/*
 * Declares the JNA stdcall library interface with its calling convention constant and one shared
 * StdCallFunctionMapper, created when the type is first initialized.
 */
using com.sun.jna;
using com.sun.jna.win32;
using IKVM.Attributes;

namespace com.sun.jna.win32
{
	[Implements(new string[] { "com.sun.jna.Library", "com.sun.jna.win32.StdCall" })]
	public interface StdCallLibrary : Library, StdCall, AltCallingConvention
	{
		public const int STDCALL_CONVENTION = 63;

		public static readonly FunctionMapper FUNCTION_MAPPER;

		static StdCallLibrary()
		{
			FUNCTION_MAPPER = new StdCallFunctionMapper();
		}

		[HideFromJava]
		public static class __Fields
		{
			public const int STDCALL_CONVENTION = 63;

			public static readonly FunctionMapper FUNCTION_MAPPER;

			static __Fields()
			{
				// __Fields copies the same mapper reference, so both names refer to one instance.
				FUNCTION_MAPPER = StdCallLibrary.FUNCTION_MAPPER;
			}
		}
	}
}

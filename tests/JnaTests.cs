/*
 * Checks that the constants reached through the nested __Fields classes of LibC, Callback and
 * StdCallLibrary are set, and that they are the same objects as the matching interface-level
 * members.
 */
using com.sun.jna;
using com.sun.jna.platform.unix;
using com.sun.jna.win32;
using Xunit;

namespace Tests
{
	public class JnaTests
	{
		[Fact]
		public void FieldsAreAssignedAndShared()
		{
			Assert.NotNull(LibC.__Fields.INSTANCE);
			Assert.Same(LibC.INSTANCE, LibC.__Fields.INSTANCE);
			Assert.Same(Callback.FORBIDDEN_NAMES, Callback.__Fields.FORBIDDEN_NAMES);
			Assert.True(Callback.__Fields.FORBIDDEN_NAMES.contains("equals"));
			Assert.IsAssignableFrom<StdCallFunctionMapper>(StdCallLibrary.__Fields.FUNCTION_MAPPER);
			Assert.Same(StdCallLibrary.FUNCTION_MAPPER, StdCallLibrary.__Fields.FUNCTION_MAPPER);
			// Expected literal values of the plain constants.
			Assert.Equal("c", LibC.__Fields.NAME);
			Assert.Equal("callback", Callback.__Fields.METHOD_NAME);
			Assert.Equal(63, StdCallLibrary.__Fields.STDCALL_CONVENTION);
		}
	}
}

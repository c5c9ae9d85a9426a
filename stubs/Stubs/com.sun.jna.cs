// Stand-in for JNA (com.sun.jna) as IKVM shows it to .NET code: the interfaces that the bindings
// extend, and Native.load, which loads the C library through System.Runtime.InteropServices.
// No binding here declares a function, so no native call is bound.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.sun.jna
{
	public interface Library
	{
	}

	public interface FunctionMapper
	{
	}

	public static class Native
	{
		/// <summary>
		/// Loads the named library ("c" is the C library) and returns an object that implements
		/// the interface.
		/// </summary>
		public static object load(string name, java.lang.Class interfaceClass)
		{
			IntPtr handle = NativeLibrary.Load(name == "c" ? "libc.so.6" : name);
			LibraryProxy proxy = (LibraryProxy)DispatchProxy.Create(interfaceClass.type, typeof(LibraryProxy));
			proxy.name = name;
			proxy.handle = handle;
			return proxy;
		}
	}

	/// <summary>The object that Native.load returns.</summary>
	public class LibraryProxy : DispatchProxy
	{
		internal string name;

		internal IntPtr handle;

		protected override object Invoke(MethodInfo method, object[] args)
		{
			throw new NotSupportedException("no native function is bound for " + method.Name);
		}

		public override string ToString()
		{
			return "native library " + name + " at 0x" + handle.ToString("x");
		}
	}
}

namespace com.sun.jna.win32
{
	public interface StdCall
	{
	}

	public interface AltCallingConvention
	{
	}

	public class StdCallFunctionMapper : FunctionMapper
	{
	}
}

namespace com.sun.jna.platform.unix
{
	public interface LibCAPI
	{
	}

	public interface Reboot
	{
	}

	public interface Resource
	{
	}
}

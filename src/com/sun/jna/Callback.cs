/*
 * Declares the JNA Callback interface: a method name constant, a fixed-size list of three
 * java.lang.Object method names, and a nested handler taking a Callback and an exception.
 */
using System;
using IKVM.Attributes;
using java.util;

namespace com.sun.jna
{
	public interface Callback
	{
		public const string METHOD_NAME = "callback";

		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		public static readonly List FORBIDDEN_NAMES;

		static Callback()
		{
			FORBIDDEN_NAMES = Arrays.asList("hashCode", "equals", "toString");
		}

		[HideFromJava]
		public static class __Fields
		{
			public const string METHOD_NAME = "callback";

			public static readonly global::java.util.List FORBIDDEN_NAMES;

			static __Fields()
			{
				// Reading this field runs Callback's static constructor first, so both names share
				// one list.
				FORBIDDEN_NAMES = Callback.FORBIDDEN_NAMES;
			}
		}

		public interface UncaughtExceptionHandler
		{
			void uncaughtException(Callback c, global::System.Exception t);
		}
	}
}

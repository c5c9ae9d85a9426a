// Stand-in for the Java class library's java.lang, as IKVM shows it to .NET code: only what the
// converted code calls. Throwable is a System.Exception, as under IKVM.
using System.Collections.Concurrent;

namespace java.lang
{
	public class Object
	{
	}

	/// <summary>The Java class of a .NET type: one instance a type.</summary>
	public sealed class Class
	{
		private static readonly ConcurrentDictionary<global::System.Type, Class> classes = new ConcurrentDictionary<global::System.Type, Class>();

		internal readonly global::System.Type type;

		private Class(global::System.Type type)
		{
			this.type = type;
		}

		internal static Class forType(global::System.Type type)
		{
			return classes.GetOrAdd(type, t => new Class(t));
		}

		public override string ToString()
		{
			return type == typeof(void) ? "void" : (type.IsInterface ? "interface " : "class ") + type.FullName;
		}
	}

	public abstract class Enum
	{
		private readonly string name;

		protected Enum(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}

	public static class String
	{
		public static string instancehelper_substring(string text, int beginIndex, int endIndex)
		{
			return text.Substring(beginIndex, endIndex - beginIndex);
		}

		public static int instancehelper_length(string text)
		{
			return text.Length;
		}
	}

	public abstract class AbstractStringBuilder
	{
		private readonly global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();

		/// <summary>Appends the value's text; null appends "null", as in Java.</summary>
		public AbstractStringBuilder append(object value)
		{
			text.Append(value ?? "null");
			return this;
		}

		public string toString()
		{
			return text.ToString();
		}
	}

	public sealed class StringBuffer : AbstractStringBuilder
	{
	}

	public sealed class StringBuilder : AbstractStringBuilder
	{
	}

	public static class System
	{
		public static readonly java.io.PrintStream @out = new java.io.PrintStream(global::System.Console.Out);
	}

	public class Throwable : global::System.Exception
	{
		public Throwable(string message = null, global::System.Exception cause = null)
			: base(message, cause)
		{
		}

		/// <summary>Prints the exception and its stack trace to standard error.</summary>
		public static void instancehelper_printStackTrace(global::System.Exception exception)
		{
			global::System.Console.Error.WriteLine(exception);
		}

		public static string instancehelper_getMessage(global::System.Exception exception)
		{
			return exception.Message;
		}
	}

	public class Exception : Throwable
	{
		public Exception(string message = null, global::System.Exception cause = null)
			: base(message, cause)
		{
		}
	}

	public class RuntimeException : Exception
	{
		public RuntimeException(string message = null, global::System.Exception cause = null)
			: base(message, cause)
		{
		}
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException(string message = null, global::System.Exception cause = null)
			: base(message, cause)
		{
		}
	}
}

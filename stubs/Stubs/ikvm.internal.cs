// Stand-in for the IKVM runtime's ikvm.internal: class literals, and the base of the attributes
// through which .NET code applies Java annotations.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace ikvm.@internal
{
	public static class ClassLiteral<T>
	{
		/// <summary>The java.lang.Class of T; the same type always gives the same Class.</summary>
		public static java.lang.Class Value => java.lang.Class.forType(typeof(T));
	}

	/// <summary>
	/// Holds an annotation's values by member name. The members, their types and their defaults
	/// ([DefaultValue] on each member) are those of the annotation interface it is built from.
	/// </summary>
	public abstract class AnnotationAttributeBase : Attribute
	{
		private readonly java.lang.Class annotationType;

		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		protected AnnotationAttributeBase(java.lang.Class annotationType)
		{
			this.annotationType = annotationType;
		}

		/// <summary>Takes member-name/value pairs and stores each as setValue does.</summary>
		protected void setDefinition(object[] definition)
		{
			for (int i = 0; i < definition.Length; i += 2)
			{
				setValue((string)definition[i], definition[i + 1]);
			}
		}

		/// <summary>Stores the value under a member's name, converted to the member's type.</summary>
		protected void setValue(string name, object value)
		{
			values[name] = convert(value, member(name).ReturnType);
		}

		/// <summary>The value stored under the member's name, else the member's default.</summary>
		protected object getValue(string name)
		{
			if (values.TryGetValue(name, out object value))
			{
				return value;
			}
			MethodInfo method = member(name);
			return convert(method.GetCustomAttribute<DefaultValueAttribute>()?.Value, method.ReturnType);
		}

		protected int getIntValue(string name)
		{
			return (int)getValue(name);
		}

		protected bool getBooleanValue(string name)
		{
			return (bool)getValue(name);
		}

		private MethodInfo member(string name)
		{
			return annotationType.type.GetMethod(name, Type.EmptyTypes) ?? throw new ArgumentException(name + " is not a member of " + annotationType);
		}

		/// <summary>
		/// A System.Type becomes its Class, a Java enum's __Enum value the enum's constant, and an
		/// array of either an array of the member's element type.
		/// </summary>
		private static object convert(object value, Type target)
		{
			if (value is Type type && target == typeof(java.lang.Class))
			{
				return java.lang.Class.forType(type);
			}
			if (value is Enum && target.GetNestedType("__Enum") == value.GetType())
			{
				return target.GetField(value.ToString()).GetValue(null);
			}
			if (value is Array array && target.IsArray && !target.IsInstanceOfType(value))
			{
				Array result = Array.CreateInstance(target.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++)
				{
					result.SetValue(convert(array.GetValue(i), target.GetElementType()), i);
				}
				return result;
			}
			return value;
		}
	}
}

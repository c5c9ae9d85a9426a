/*
 * Represents the fastjson FastJsonFilter annotation, which pairs a type with a list of property
 * names, for .NET callers and for Java-side code reading it as FastJsonFilter.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;

namespace com.alibaba.fastjson.support.spring.annotation
{
	[AttributeUsage(AttributeTargets.Interface)]
	[Implements(new string[] { "com.alibaba.fastjson.support.spring.annotation.FastJsonFilter" })]
	[Modifiers(Modifiers.Final)]
	[InnerClass("com.alibaba.fastjson.support.spring.annotation.$ProxyFastJsonFilter", Modifiers.Final)]
	public sealed class FastJsonFilterAttribute : AnnotationAttributeBase, global::com.alibaba.fastjson.support.spring.annotation.FastJsonFilter
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FastJsonFilterAttribute(object[] definition)
			: this()
		{
			setDefinition(definition);
		}

		private FastJsonFilterAttribute()
			: base(ClassLiteral<global::com.alibaba.fastjson.support.spring.annotation.FastJsonFilter>.Value)
		{
		}

		// Both values are required by this constructor and have no setters, so this constructor
		// and the definition array are the ways to fill them. clazz is stored as a System.Type,
		// but clazz() reads it back cast to java.lang.Class.
		[HideFromJava]
		public FastJsonFilterAttribute(global::System.Type clazz, global::System.String[] props)
			: this()
		{
			setValue("clazz", clazz);
			setValue("props", props);
		}

		java.lang.Class global::com.alibaba.fastjson.support.spring.annotation.FastJsonFilter.clazz()
		{
			return (Class)getValue("clazz");
		}

		global::System.String[] global::com.alibaba.fastjson.support.spring.annotation.FastJsonFilter.props()
		{
			return (global::System.String[])getValue("props");
		}
	}
}

/*
 * Represents the fastjson FastJsonView annotation for methods. It exposes the annotation's include
 * and exclude lists of FastJsonFilter entries to Java-side code.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;

namespace com.alibaba.fastjson.support.spring.annotation
{
	[AttributeUsage(AttributeTargets.Method)]
	[Implements(new string[] { "com.alibaba.fastjson.support.spring.annotation.FastJsonView" })]
	[Modifiers(Modifiers.Final)]
	[InnerClass("com.alibaba.fastjson.support.spring.annotation.$ProxyFastJsonView", Modifiers.Final)]
	public sealed class FastJsonViewAttribute : AnnotationAttributeBase, global::com.alibaba.fastjson.support.spring.annotation.FastJsonView
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FastJsonViewAttribute(object[] definition)
			: this()
		{
			setDefinition(definition);
		}

		public FastJsonViewAttribute()
			: base(ClassLiteral<global::com.alibaba.fastjson.support.spring.annotation.FastJsonView>.Value)
		{
		}

		// No setters exist for include or exclude, so within this class they are filled only by
		// setDefinition. Each getter casts the value stored under its own key to a FastJsonFilter
		// array.
		FastJsonFilter[] global::com.alibaba.fastjson.support.spring.annotation.FastJsonView.include()
		{
			return (FastJsonFilter[])getValue("include");
		}

		FastJsonFilter[] global::com.alibaba.fastjson.support.spring.annotation.FastJsonView.exclude()
		{
			return (FastJsonFilter[])getValue("exclude");
		}
	}
}

/*
 * Represents the fastjson ResponseJSONP annotation for types and methods. It holds one callback
 * string that C# code sets through a write-only property and Java-side code reads through
 * callback().
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;

namespace com.alibaba.fastjson.support.spring.annotation
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Delegate)]
	[Implements(new string[] { "com.alibaba.fastjson.support.spring.annotation.ResponseJSONP" })]
	[Modifiers(Modifiers.Final)]
	[InnerClass("com.alibaba.fastjson.support.spring.annotation.$ProxyResponseJSONP", Modifiers.Final)]
	public sealed class ResponseJSONPAttribute : AnnotationAttributeBase, global::com.alibaba.fastjson.support.spring.annotation.ResponseJSONP
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ResponseJSONPAttribute(object[] definition)
			: this()
		{
			setDefinition(definition);
		}

		public ResponseJSONPAttribute()
			: base(ClassLiteral<global::com.alibaba.fastjson.support.spring.annotation.ResponseJSONP>.Value)
		{
		}

		// Reads the value stored under the callback key, which the setter below writes. The value
		// comes from that setter or from the definition array constructor.
		global::System.String global::com.alibaba.fastjson.support.spring.annotation.ResponseJSONP.callback()
		{
			return (global::System.String)getValue("callback");
		}

		[HideFromJava]
		public global::System.String callback
		{
			[HideFromJava]
			set
			{
				setValue("callback", value);
			}
		}

	}
}

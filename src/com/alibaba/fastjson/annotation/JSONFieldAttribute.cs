/*
 * Lets .NET code place the fastjson JSONField annotation on fields, methods and parameters, and
 * lets Java-side code read it back as a JSONField. Each option is written through a write-only
 * property that calls setValue with a string key. It is read through the explicit interface method
 * that calls getValue, getIntValue or getBooleanValue with the same key, so the base class holds
 * the values shared between the two sides. Values can also arrive in one call through the
 * definition array constructor.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using com.alibaba.fastjson.serializer;
using com.alibaba.fastjson.parser;
using java.lang;

namespace com.alibaba.fastjson.annotation
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter)]
	[Implements(new string[] { "com.alibaba.fastjson.annotation.JSONField" })]
	[Modifiers(Modifiers.Final)]
	[InnerClass("com.alibaba.fastjson.annotation.$ProxyJSONField", Modifiers.Final)]
	public sealed class JSONFieldAttribute : AnnotationAttributeBase, global::com.alibaba.fastjson.annotation.JSONField
	{
		// Chains to the parameterless constructor first, so the base is bound to the JSONField
		// annotation type before setDefinition loads the option values from the array.
		// EditorBrowsable hides this constructor from IDE completion.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public JSONFieldAttribute(object[] definition)
			: this()
		{
			setDefinition(definition);
		}

		public JSONFieldAttribute()
			: base(ClassLiteral<global::com.alibaba.fastjson.annotation.JSONField>.Value)
		{
		}

		// Each Java-facing getter and the setter below it share one key string. Renaming one
		// without the other makes the getter read a key that was never written.
		int global::com.alibaba.fastjson.annotation.JSONField.ordinal()
		{
			return getIntValue("ordinal");
		}

		// The property has no getter, so C# code can set it as a named attribute argument, as in
		// [JSONField(ordinal = 1)]. HideFromJava keeps it out of the Java view of the type.
		[HideFromJava]
		public int ordinal
		{
			[HideFromJava]
			set
			{
				setValue("ordinal", value);
			}
		}


		global::System.String global::com.alibaba.fastjson.annotation.JSONField.name()
		{
			return (global::System.String)getValue("name");
		}

		[HideFromJava]
		public global::System.String name
		{
			[HideFromJava]
			set
			{
				setValue("name", value);
			}
		}


		global::System.String global::com.alibaba.fastjson.annotation.JSONField.format()
		{
			return (global::System.String)getValue("format");
		}

		[HideFromJava]
		public global::System.String format
		{
			[HideFromJava]
			set
			{
				setValue("format", value);
			}
		}


		bool global::com.alibaba.fastjson.annotation.JSONField.serialize()
		{
			return getBooleanValue("serialize");
		}

		[HideFromJava]
		public bool serialize
		{
			[HideFromJava]
			set
			{
				setValue("serialize", value);
			}
		}


		bool global::com.alibaba.fastjson.annotation.JSONField.deserialize()
		{
			return getBooleanValue("deserialize");
		}

		[HideFromJava]
		public bool deserialize
		{
			[HideFromJava]
			set
			{
				setValue("deserialize", value);
			}
		}


		SerializerFeature[] global::com.alibaba.fastjson.annotation.JSONField.serialzeFeatures()
		{
			return (SerializerFeature[])getValue("serialzeFeatures");
		}

		// The setter takes the SerializerFeature.__Enum form, while the getter above casts the
		// stored value to SerializerFeature[]. The two sides use different types for the same key,
		// and the same split applies to parseFeatures.
		[HideFromJava]
		public SerializerFeature.__Enum[] serialzeFeatures
		{
			[HideFromJava]
			set
			{
				setValue("serialzeFeatures", value);
			}
		}


		Feature[] global::com.alibaba.fastjson.annotation.JSONField.parseFeatures()
		{
			return (Feature[])getValue("parseFeatures");
		}

		[HideFromJava]
		public Feature.__Enum[] parseFeatures
		{
			[HideFromJava]
			set
			{
				setValue("parseFeatures", value);
			}
		}


		global::System.String global::com.alibaba.fastjson.annotation.JSONField.label()
		{
			return (global::System.String)getValue("label");
		}

		[HideFromJava]
		public global::System.String label
		{
			[HideFromJava]
			set
			{
				setValue("label", value);
			}
		}


		bool global::com.alibaba.fastjson.annotation.JSONField.jsonDirect()
		{
			return getBooleanValue("jsonDirect");
		}

		[HideFromJava]
		public bool jsonDirect
		{
			[HideFromJava]
			set
			{
				setValue("jsonDirect", value);
			}
		}


		java.lang.Class global::com.alibaba.fastjson.annotation.JSONField.serializeUsing()
		{
			return (Class)getValue("serializeUsing");
		}

		// C# passes a System.Type here, while serializeUsing() casts the stored value to
		// java.lang.Class. deserializeUsing follows the same pattern.
		[HideFromJava]
		public global::System.Type serializeUsing
		{
			[HideFromJava]
			set
			{
				setValue("serializeUsing", value);
			}
		}


		java.lang.Class global::com.alibaba.fastjson.annotation.JSONField.deserializeUsing()
		{
			return (Class)getValue("deserializeUsing");
		}

		[HideFromJava]
		public global::System.Type deserializeUsing
		{
			[HideFromJava]
			set
			{
				setValue("deserializeUsing", value);
			}
		}


		global::System.String[] global::com.alibaba.fastjson.annotation.JSONField.alternateNames()
		{
			return (global::System.String[])getValue("alternateNames");
		}

		[HideFromJava]
		public global::System.String[] alternateNames
		{
			[HideFromJava]
			set
			{
				setValue("alternateNames", value);
			}
		}


		bool global::com.alibaba.fastjson.annotation.JSONField.unwrapped()
		{
			return getBooleanValue("unwrapped");
		}

		[HideFromJava]
		public bool unwrapped
		{
			[HideFromJava]
			set
			{
				setValue("unwrapped", value);
			}
		}


		global::System.String global::com.alibaba.fastjson.annotation.JSONField.defaultValue()
		{
			return (global::System.String)getValue("defaultValue");
		}

		[HideFromJava]
		public global::System.String defaultValue
		{
			[HideFromJava]
			set
			{
				setValue("defaultValue", value);
			}
		}

	}
}

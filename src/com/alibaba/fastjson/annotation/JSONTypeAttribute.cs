/*
 * Lets .NET code place the fastjson JSONType annotation on classes, structs, interfaces, enums and
 * delegates, and lets Java-side code read it back through the JSONType interface. Options go in
 * through write-only properties that call setValue with a key. They come out through explicit
 * interface methods that call getValue or getBooleanValue with the same key, and the base class
 * holds the values in between. The definition array constructor is the other way in, loading
 * values in one call through setDefinition.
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
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Delegate)]
	[Implements(new string[] { "com.alibaba.fastjson.annotation.JSONType" })]
	[Modifiers(Modifiers.Final)]
	[InnerClass("com.alibaba.fastjson.annotation.$ProxyJSONType", Modifiers.Final)]
	public sealed class JSONTypeAttribute : AnnotationAttributeBase, global::com.alibaba.fastjson.annotation.JSONType
	{
		// Runs this() before setDefinition, so the base is created for the JSONType annotation
		// type before any values are loaded into it.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public JSONTypeAttribute(object[] definition)
			: this()
		{
			setDefinition(definition);
		}

		public JSONTypeAttribute()
			: base(ClassLiteral<global::com.alibaba.fastjson.annotation.JSONType>.Value)
		{
		}

		// Boolean options are read with getBooleanValue rather than getValue plus a cast. The key
		// string in each getter must match its setter exactly, including the serialzeFeatures and
		// serialzeFilters spellings.
		bool global::com.alibaba.fastjson.annotation.JSONType.asm()
		{
			return getBooleanValue("asm");
		}

		[HideFromJava]
		public bool asm
		{
			[HideFromJava]
			set
			{
				setValue("asm", value);
			}
		}


		// String array options such as orders, includes and ignores come back as the stored value
		// cast to string[]. This class does not sort, merge or check their contents.
		global::System.String[] global::com.alibaba.fastjson.annotation.JSONType.orders()
		{
			return (global::System.String[])getValue("orders");
		}

		[HideFromJava]
		public global::System.String[] orders
		{
			[HideFromJava]
			set
			{
				setValue("orders", value);
			}
		}


		global::System.String[] global::com.alibaba.fastjson.annotation.JSONType.includes()
		{
			return (global::System.String[])getValue("includes");
		}

		[HideFromJava]
		public global::System.String[] includes
		{
			[HideFromJava]
			set
			{
				setValue("includes", value);
			}
		}


		global::System.String[] global::com.alibaba.fastjson.annotation.JSONType.ignores()
		{
			return (global::System.String[])getValue("ignores");
		}

		[HideFromJava]
		public global::System.String[] ignores
		{
			[HideFromJava]
			set
			{
				setValue("ignores", value);
			}
		}


		SerializerFeature[] global::com.alibaba.fastjson.annotation.JSONType.serialzeFeatures()
		{
			return (SerializerFeature[])getValue("serialzeFeatures");
		}

		// C# assigns the __Enum form of SerializerFeature, while the getter above casts to
		// SerializerFeature[], so each side of this key uses a different element type. The same
		// holds for parseFeatures.
		[HideFromJava]
		public SerializerFeature.__Enum[] serialzeFeatures
		{
			[HideFromJava]
			set
			{
				setValue("serialzeFeatures", value);
			}
		}


		Feature[] global::com.alibaba.fastjson.annotation.JSONType.parseFeatures()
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


		bool global::com.alibaba.fastjson.annotation.JSONType.alphabetic()
		{
			return getBooleanValue("alphabetic");
		}

		[HideFromJava]
		public bool alphabetic
		{
			[HideFromJava]
			set
			{
				setValue("alphabetic", value);
			}
		}


		java.lang.Class global::com.alibaba.fastjson.annotation.JSONType.mappingTo()
		{
			return (Class)getValue("mappingTo");
		}

		// Class-valued options are assigned as System.Type here but read back as java.lang.Class
		// by mappingTo(). builder, serializer, deserializer and autoTypeCheckHandler follow the
		// same pattern.
		[HideFromJava]
		public global::System.Type mappingTo
		{
			[HideFromJava]
			set
			{
				setValue("mappingTo", value);
			}
		}


		java.lang.Class global::com.alibaba.fastjson.annotation.JSONType.builder()
		{
			return (Class)getValue("builder");
		}

		[HideFromJava]
		public global::System.Type builder
		{
			[HideFromJava]
			set
			{
				setValue("builder", value);
			}
		}


		global::System.String global::com.alibaba.fastjson.annotation.JSONType.typeName()
		{
			return (global::System.String)getValue("typeName");
		}

		[HideFromJava]
		public global::System.String typeName
		{
			[HideFromJava]
			set
			{
				setValue("typeName", value);
			}
		}


		global::System.String global::com.alibaba.fastjson.annotation.JSONType.typeKey()
		{
			return (global::System.String)getValue("typeKey");
		}

		[HideFromJava]
		public global::System.String typeKey
		{
			[HideFromJava]
			set
			{
				setValue("typeKey", value);
			}
		}


		java.lang.Class[] global::com.alibaba.fastjson.annotation.JSONType.seeAlso()
		{
			return (Class[])getValue("seeAlso");
		}

		// The type-array options, seeAlso and serialzeFilters, take System.Type[] on the C# side.
		// Their getters cast the stored value to java.lang.Class[].
		[HideFromJava]
		public global::System.Type[] seeAlso
		{
			[HideFromJava]
			set
			{
				setValue("seeAlso", value);
			}
		}


		java.lang.Class global::com.alibaba.fastjson.annotation.JSONType.serializer()
		{
			return (Class)getValue("serializer");
		}

		[HideFromJava]
		public global::System.Type serializer
		{
			[HideFromJava]
			set
			{
				setValue("serializer", value);
			}
		}


		java.lang.Class global::com.alibaba.fastjson.annotation.JSONType.deserializer()
		{
			return (Class)getValue("deserializer");
		}

		[HideFromJava]
		public global::System.Type deserializer
		{
			[HideFromJava]
			set
			{
				setValue("deserializer", value);
			}
		}


		bool global::com.alibaba.fastjson.annotation.JSONType.serializeEnumAsJavaBean()
		{
			return getBooleanValue("serializeEnumAsJavaBean");
		}

		[HideFromJava]
		public bool serializeEnumAsJavaBean
		{
			[HideFromJava]
			set
			{
				setValue("serializeEnumAsJavaBean", value);
			}
		}


		PropertyNamingStrategy global::com.alibaba.fastjson.annotation.JSONType.naming()
		{
			return (PropertyNamingStrategy)getValue("naming");
		}

		// naming is set as PropertyNamingStrategy.__Enum and read back as a single
		// PropertyNamingStrategy value, not an array.
		[HideFromJava]
		public PropertyNamingStrategy.__Enum naming
		{
			[HideFromJava]
			set
			{
				setValue("naming", value);
			}
		}


		java.lang.Class[] global::com.alibaba.fastjson.annotation.JSONType.serialzeFilters()
		{
			return (Class[])getValue("serialzeFilters");
		}

		[HideFromJava]
		public global::System.Type[] serialzeFilters
		{
			[HideFromJava]
			set
			{
				setValue("serialzeFilters", value);
			}
		}


		java.lang.Class global::com.alibaba.fastjson.annotation.JSONType.autoTypeCheckHandler()
		{
			return (Class)getValue("autoTypeCheckHandler");
		}

		[HideFromJava]
		public global::System.Type autoTypeCheckHandler
		{
			[HideFromJava]
			set
			{
				setValue("autoTypeCheckHandler", value);
			}
		}

	}
}

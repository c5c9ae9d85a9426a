/*
 * Checks that annotation attributes, set by property or built from alternating member names and
 * values, read back through the fastjson annotation interfaces in Java form: a System.Type as its
 * java.lang.Class, an __Enum value as the enum's constant, arrays element by element, and any
 * unset member as the interface's declared default.
 */
using System;
using com.alibaba.fastjson;
using com.alibaba.fastjson.annotation;
using com.alibaba.fastjson.parser;
using com.alibaba.fastjson.serializer;
using com.alibaba.fastjson.support.spring.annotation;
using ikvm.@internal;
using Xunit;

namespace Tests
{
	public class AnnotationTests
	{
		[Fact]
		public void JSONFieldReadsBackWhatWasSetAndDefaultsTheRest()
		{
			// The properties take .NET forms (a Type, an array of __Enum values), but the
			// interface calls below must return the Java forms.
			JSONField field = new JSONFieldAttribute { name = "id", ordinal = 2, serialzeFeatures = new[] { SerializerFeature.__Enum.WriteMapNullValue }, serializeUsing = typeof(string) };
			Assert.Equal("id", field.name());
			Assert.Equal(2, field.ordinal());
			Assert.Equal(new[] { SerializerFeature.WriteMapNullValue }, field.serialzeFeatures());
			// Same, not Equal: each type has exactly one Class instance, so the Class from
			// typeof(string) must be the very object that the class literal gives.
			Assert.Same(ClassLiteral<string>.Value, field.serializeUsing());
			Assert.True(field.serialize());
			Assert.Equal("", field.format());
			Assert.Empty(field.parseFeatures());
			// An unset Class member defaults to typeof(void), and that Class prints as "void".
			Assert.Equal("void", field.deserializeUsing().ToString());
		}

		[Fact]
		public void DefinitionsReplaceDefaultsAndNameOnlyMembers()
		{
			// Names and values alternate in the array, so this array holds five members, each
			// followed by its value.
			JSONType type = new JSONTypeAttribute(new object[] { "typeName", "invoice", "seeAlso", new[] { typeof(int) }, "naming", PropertyNamingStrategy.__Enum.SnakeCase, "parseFeatures", new[] { Feature.__Enum.AllowComment }, "asm", false });
			Assert.Equal("invoice", type.typeName());
			Assert.Equal(new[] { ClassLiteral<int>.Value }, type.seeAlso());
			Assert.Same(PropertyNamingStrategy.SnakeCase, type.naming());
			Assert.Equal(new[] { Feature.AllowComment }, type.parseFeatures());
			Assert.False(type.asm());
			Assert.True(type.alphabetic());
			// With nothing set, naming falls back to its declared default constant.
			Assert.Same(PropertyNamingStrategy.NeverUseThisValueExceptDefaultValue, ((JSONType)new JSONTypeAttribute()).naming());

			// The nested annotation comes in an object[], and include() must return it as a
			// FastJsonFilter whose Class and props are intact.
			FastJsonView view = new FastJsonViewAttribute(new object[] { "include", new object[] { new FastJsonFilterAttribute(typeof(int), new[] { "amount" }) } });
			Assert.Same(ClassLiteral<int>.Value, view.include()[0].clazz());
			Assert.Equal(new[] { "amount" }, view.include()[0].props());
			Assert.Empty(view.exclude());

			// A pair that names no member of the interface throws ArgumentException while the
			// attribute is built.
			Assert.Throws<ArgumentException>(() => new JSONTypeAttribute(new object[] { "nonMember", true }));
		}

		[Fact]
		public void ResponseJSONPCallback()
		{
			Assert.Equal("callback", ((ResponseJSONP)new ResponseJSONPAttribute()).callback());
			Assert.Equal("jsonp", ((ResponseJSONP)new ResponseJSONPAttribute { callback = "jsonp" }).callback());
		}
	}
}

// Stand-in for fastjson's annotations (com.alibaba.fastjson.annotation and
// com.alibaba.fastjson.support.spring.annotation) as IKVM shows them to .NET code: interfaces whose
// members carry fastjson's defaults.
using System;
using System.ComponentModel;
using com.alibaba.fastjson.parser;
using com.alibaba.fastjson.serializer;
using java.lang;

namespace com.alibaba.fastjson.annotation
{
	public interface JSONField
	{
		[DefaultValue(0)] int ordinal();
		[DefaultValue("")] string name();
		[DefaultValue("")] string format();
		[DefaultValue(true)] bool serialize();
		[DefaultValue(true)] bool deserialize();
		[DefaultValue(new SerializerFeature.__Enum[0])] SerializerFeature[] serialzeFeatures();
		[DefaultValue(new Feature.__Enum[0])] Feature[] parseFeatures();
		[DefaultValue("")] string label();
		[DefaultValue(false)] bool jsonDirect();
		[DefaultValue(typeof(void))] Class serializeUsing();
		[DefaultValue(typeof(void))] Class deserializeUsing();
		[DefaultValue(new string[0])] string[] alternateNames();
		[DefaultValue(false)] bool unwrapped();
		[DefaultValue("")] string defaultValue();
	}

	public interface JSONType
	{
		[DefaultValue(true)] bool asm();
		[DefaultValue(new string[0])] string[] orders();
		[DefaultValue(new string[0])] string[] includes();
		[DefaultValue(new string[0])] string[] ignores();
		[DefaultValue(new SerializerFeature.__Enum[0])] SerializerFeature[] serialzeFeatures();
		[DefaultValue(new Feature.__Enum[0])] Feature[] parseFeatures();
		[DefaultValue(true)] bool alphabetic();
		[DefaultValue(typeof(void))] Class mappingTo();
		[DefaultValue(typeof(void))] Class builder();
		[DefaultValue("")] string typeName();
		[DefaultValue("")] string typeKey();
		[DefaultValue(new Type[0])] Class[] seeAlso();
		[DefaultValue(typeof(void))] Class serializer();
		[DefaultValue(typeof(void))] Class deserializer();
		[DefaultValue(false)] bool serializeEnumAsJavaBean();
		[DefaultValue(PropertyNamingStrategy.__Enum.NeverUseThisValueExceptDefaultValue)] PropertyNamingStrategy naming();
		[DefaultValue(new Type[0])] Class[] serialzeFilters();
		[DefaultValue(typeof(void))] Class autoTypeCheckHandler();
	}
}

namespace com.alibaba.fastjson.support.spring.annotation
{
	/// <summary>
	/// clazz and props carry no [DefaultValue], so an attribute that leaves either unset reads it
	/// as null through AnnotationAttributeBase.getValue, unlike Java, where any annotation member
	/// without a default must be given wherever the annotation is used.
	/// </summary>
	public interface FastJsonFilter
	{
		Class clazz();
		string[] props();
	}

	public interface FastJsonView
	{
		[DefaultValue(new object[0])] FastJsonFilter[] include();
		[DefaultValue(new object[0])] FastJsonFilter[] exclude();
	}

	public interface ResponseJSONP
	{
		[DefaultValue("callback")] string callback();
	}
}

// Stand-in for fastjson's enums as IKVM shows them to .NET code: a class of constants, and the
// nested .NET enum __Enum that attribute setters take. Only the constants in use are declared.
namespace com.alibaba.fastjson
{
	public sealed class PropertyNamingStrategy : java.lang.Enum
	{
		public static readonly PropertyNamingStrategy SnakeCase = new PropertyNamingStrategy("SnakeCase");

		public static readonly PropertyNamingStrategy NeverUseThisValueExceptDefaultValue = new PropertyNamingStrategy("NeverUseThisValueExceptDefaultValue");

		private PropertyNamingStrategy(string name)
			: base(name)
		{
		}

		public enum __Enum
		{
			SnakeCase,
			NeverUseThisValueExceptDefaultValue
		}
	}
}

namespace com.alibaba.fastjson.serializer
{
	public sealed class SerializerFeature : java.lang.Enum
	{
		public static readonly SerializerFeature WriteMapNullValue = new SerializerFeature("WriteMapNullValue");

		private SerializerFeature(string name)
			: base(name)
		{
		}

		public enum __Enum
		{
			WriteMapNullValue
		}
	}
}

namespace com.alibaba.fastjson.parser
{
	public sealed class Feature : java.lang.Enum
	{
		public static readonly Feature AllowComment = new Feature("AllowComment");

		private Feature(string name)
			: base(name)
		{
		}

		public enum __Enum
		{
			AllowComment
		}
	}
}

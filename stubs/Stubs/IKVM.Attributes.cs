// Stand-in for the IKVM runtime's IKVM.Attributes: the metadata attributes that IKVM puts on
// converted Java code. Each one only holds its arguments.
using System;

namespace IKVM.Attributes
{
	/// <summary>
	/// Only Final is declared here, unlike IKVM's Modifiers, which also carries the other Java
	/// access flags such as Public, Private and Static.
	/// </summary>
	public enum Modifiers
	{
		Final = 0x0010
	}

	public sealed class LineNumberTableAttribute : Attribute
	{
		public readonly byte[] Table;

		public readonly int Line;

		public LineNumberTableAttribute(byte[] table)
		{
			Table = table;
		}

		public LineNumberTableAttribute(int line)
		{
			Line = line;
		}
	}

	public sealed class SignatureAttribute : Attribute
	{
		public readonly string Signature;

		public SignatureAttribute(string signature)
		{
			Signature = signature;
		}
	}

	public sealed class HideFromJavaAttribute : Attribute
	{
	}

	public sealed class ImplementsAttribute : Attribute
	{
		public readonly string[] Interfaces;

		public ImplementsAttribute(string[] interfaces)
		{
			Interfaces = interfaces;
		}
	}

	public sealed class ModifiersAttribute : Attribute
	{
		public readonly Modifiers Modifiers;

		public ModifiersAttribute(Modifiers modifiers)
		{
			Modifiers = modifiers;
		}
	}

	public sealed class InnerClassAttribute : Attribute
	{
		public readonly string InnerClassName;

		public readonly Modifiers Modifiers;

		public InnerClassAttribute(string innerClassName, Modifiers modifiers)
		{
			InnerClassName = innerClassName;
			Modifiers = modifiers;
		}
	}
}

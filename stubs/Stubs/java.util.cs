// Stand-in for the Java class library's java.util, over System.Collections.Generic: only the
// members that the converted code calls.
using System.Collections.Generic;

namespace java.util
{
	public interface Iterator
	{
		bool hasNext();

		object next();
	}

	public interface Set
	{
		Iterator iterator();
	}

	public interface Map
	{
		object put(object key, object value);

		object get(object key);

		Set keySet();
	}

	public interface List
	{
		bool contains(object value);
	}

	/// <summary>A map in insertion order; Java's HashMap promises no order either.</summary>
	public class HashMap : Map
	{
		private readonly Dictionary<object, object> entries = new Dictionary<object, object>();

		public object put(object key, object value)
		{
			entries.TryGetValue(key, out object previous);
			entries[key] = value;
			return previous;
		}

		public object get(object key)
		{
			return entries.TryGetValue(key, out object value) ? value : null;
		}

		public Set keySet()
		{
			object[] keys = new object[entries.Count];
			entries.Keys.CopyTo(keys, 0);
			return new KeySet(keys);
		}

		/// <summary>The keys as they were when keySet was called.</summary>
		private sealed class KeySet : Set
		{
			private readonly object[] keys;

			public KeySet(object[] keys)
			{
				this.keys = keys;
			}

			public Iterator iterator()
			{
				return new KeyIterator(keys);
			}
		}

		private sealed class KeyIterator : Iterator
		{
			private readonly object[] keys;

			private int index;

			public KeyIterator(object[] keys)
			{
				this.keys = keys;
			}

			public bool hasNext()
			{
				return index < keys.Length;
			}

			public object next()
			{
				return keys[index++];
			}
		}
	}

	public static class Arrays
	{
		/// <summary>A fixed list of the given values.</summary>
		public static List asList(params object[] values)
		{
			return new ArrayList(values);
		}

		private sealed class ArrayList : List
		{
			private readonly object[] values;

			public ArrayList(object[] values)
			{
				this.values = values;
			}

			public bool contains(object value)
			{
				return global::System.Array.IndexOf(values, value) >= 0;
			}

			public override string ToString()
			{
				return "[" + string.Join(", ", values) + "]";
			}
		}
	}
}

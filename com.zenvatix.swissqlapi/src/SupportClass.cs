using System;
using System.Collections;

/// <summary>
/// Helpers for the collection, tokenizer and stream idioms the translator's classes use. The
/// same surface is reached as com.zenvatix.swissqlapi.util.SupportClass, which derives from this
/// class.
/// </summary>
public class SupportClass
{
	/// <summary>Shared generator for the rand() conversions.</summary>
	public static System.Random Random = new System.Random();

	/// <summary>
	/// Splits a string into tokens at any of the delimiter characters (space, tab, newline,
	/// carriage return and form feed when none are given). Empty tokens are skipped.
	/// </summary>
	public class Tokenizer
	{
		private string source;
		private char[] delimiters;
		private int position;

		public Tokenizer(string source) : this(source, " \t\n\r\f")
		{
		}

		public Tokenizer(string source, string delimiters)
		{
			this.source = source == null ? "" : source;
			this.delimiters = delimiters.ToCharArray();
			this.position = 0;
		}

		private bool isDelimiter(char c)
		{
			return Array.IndexOf(delimiters, c) >= 0;
		}

		private int skipDelimiters(int pos)
		{
			while (pos < source.Length && isDelimiter(source[pos]))
				pos++;
			return pos;
		}

		/// <summary>The number of tokens not read yet.</summary>
		public int Count
		{
			get
			{
				int count = 0;
				int pos = skipDelimiters(position);
				while (pos < source.Length)
				{
					count++;
					while (pos < source.Length && !isDelimiter(source[pos]))
						pos++;
					pos = skipDelimiters(pos);
				}
				return count;
			}
		}

		public bool HasMoreTokens()
		{
			return skipDelimiters(position) < source.Length;
		}

		/// <summary>Returns the next token; throws when none is left.</summary>
		public string NextToken()
		{
			position = skipDelimiters(position);
			if (position >= source.Length)
				throw new ArgumentOutOfRangeException("NextToken", "No more tokens");
			int start = position;
			while (position < source.Length && !isDelimiter(source[position]))
				position++;
			return source.Substring(start, position - start);
		}
	}

	/// <summary>A set built from the distinct elements of a collection, in their order.</summary>
	public class SetSupport : ArrayList
	{
		public SetSupport(ICollection collection)
		{
			foreach (object element in collection)
				if (!Contains(element))
					base.Add(element);
		}
	}

	/// <summary>A list whose elements are read by index through Get.</summary>
	public class ListCollectionSupport : ArrayList
	{
		public virtual object Get(int index)
		{
			return this[index];
		}
	}

	/// <summary>Holds the connection whose schema the metadata utility reads.</summary>
	public class OleDBSchema
	{
		private System.Data.OleDb.OleDbConnection connection;

		public OleDBSchema(System.Data.OleDb.OleDbConnection connection)
		{
			this.connection = connection;
		}
	}

	/// <summary>Stores value under key and returns the value it replaces, or null.</summary>
	public static object PutElement(IDictionary collection, object key, object value)
	{
		object previous = collection[key];
		collection[key] = value;
		return previous;
	}

	public static void PutAll(IDictionary target, IDictionary source)
	{
		foreach (DictionaryEntry entry in source)
			target[entry.Key] = entry.Value;
	}

	/// <summary>Removes key and returns the value it held, or null.</summary>
	public static object HashtableRemove(IDictionary collection, object key)
	{
		object previous = collection[key];
		collection.Remove(key);
		return previous;
	}

	/// <summary>Cuts the list to size, or pads it with nulls up to size.</summary>
	public static void SetSize(ArrayList list, int size)
	{
		if (size < list.Count)
			list.RemoveRange(size, list.Count - size);
		else
			while (list.Count < size)
				list.Add(null);
	}

	/// <summary>The last element; throws when the list is empty.</summary>
	public static object VectorLastElement(IList list)
	{
		if (list.Count == 0)
			throw new ArgumentOutOfRangeException("list", "The list is empty");
		return list[list.Count - 1];
	}

	public static bool VectorRemoveElement(IList list, object element)
	{
		int index = list.IndexOf(element);
		if (index < 0)
			return false;
		list.RemoveAt(index);
		return true;
	}

	public static object CreateNewInstance(Type type)
	{
		return Activator.CreateInstance(type);
	}

	/// <summary>Opens the file for writing, at its end when append is true.</summary>
	public static System.IO.FileStream GetFileStream(string fileName, bool append)
	{
		if (append)
			return new System.IO.FileStream(fileName, System.IO.FileMode.Append, System.IO.FileAccess.Write);
		return new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
	}

	public static void WriteStackTrace(Exception exception, System.IO.TextWriter writer)
	{
		writer.WriteLine(exception.ToString());
		writer.Flush();
	}
}

// Stand-in for the Java class library's java.io: only what the converted code and the other
// stand-ins call.
using System.IO;

namespace java.io
{
	public class File
	{
		private readonly string path;

		public File(string path)
		{
			this.path = path;
		}

		public string getPath()
		{
			return path;
		}

		public string getName()
		{
			return Path.GetFileName(path);
		}
	}

	public class IOException : java.lang.Exception
	{
		public IOException(string message = null, System.Exception cause = null)
			: base(message, cause)
		{
		}
	}

	public class PrintStream
	{
		private readonly TextWriter writer;

		public PrintStream(TextWriter writer)
		{
			this.writer = writer;
		}

		public void println(string line)
		{
			writer.WriteLine(line);
		}
	}
}

// Stand-in for the Java runtime types that Xamarin.Android exposes (Java.Lang, Java.IO).
using System;

namespace Java.Lang
{
	public class Object : IDisposable
	{
		public virtual void Dispose() { }
	}

	public class Exception : System.Exception
	{
		public Exception(string message = null) : base(message) { }
		public void PrintStackTrace() { Console.Error.WriteLine(GetType().FullName + ": " + Message); }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException(string message = null) : base(message) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException(string message = null) : base(message) { }
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException(string message = null) : base(message) { }
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message = null) : base(message) { }
	}

	/// <summary>An open file: the path of an asset on this machine, until it is closed.</summary>
	public class FileDescriptor : Java.Lang.Object
	{
		public string Path;
		internal bool Closed;
	}
}

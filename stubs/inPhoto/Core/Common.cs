// Stand-in for the host application's common library (Mars.Common*): only the types and members
// that the camera module uses, each doing the plainest real thing.
using System;
using System.IO;
using System.Linq;

namespace Mars.Common
{
    public static class AppInfo
    {
        /// <summary>Where captured files wait before they are processed.</summary>
        public static string TempDir => Path.Combine(Path.GetTempPath(), "inPhoto");

        /// <summary>Where settings and profiles are kept; a run may point it elsewhere.</summary>
        public static string DataDir { get; set; } =
            Environment.GetEnvironmentVariable("INPHOTO_DATA") ??
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "inPhoto");
    }
}

namespace Mars.Common.Exceptions
{
    public class MarsException : Exception
    {
        public MarsException(string message) : base(message)
        {
        }
    }
}

namespace Mars.Common.Logging
{
    /// <summary>Writes the log to the console.</summary>
    public static class Log
    {
        public static void Info(string text) => Console.WriteLine("INFO  " + text);

        public static void InfoFormat(string format, params object[] args) => Info(string.Format(format, args));

        public static void ErrorFormat(string format, params object[] args) =>
            Console.WriteLine("ERROR " + string.Format(format, args));
    }
}

namespace Mars.Common.Tools
{
    public class EventArgs<T> : EventArgs
    {
        public T Data { get; set; }
    }

    public static class Extensions
    {
        public static string NullIfEmpty(this string text) => string.IsNullOrEmpty(text) ? null : text;

        public static object[] ToObjectArray<T>(this T[] items) => items.Cast<object>().ToArray();
    }
}

// Stand-in for the iikoFront host's plugin API, with only the members this library calls; inside
// the front the real assembly takes its place. Its log writes each entry to standard output with
// the level in front, so that what the front's log got can be seen.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static FrontLog Log { get; } = new FrontLog();
    }

    public class FrontLog
    {
        public void Error(string message)
        {
            Write("ERROR", message);
        }

        public void Error(string message, Exception exception)
        {
            Write("ERROR", message + Environment.NewLine + exception);
        }

        public void Info(string message)
        {
            Write("INFO", message);
        }

        public void Warn(string message)
        {
            Write("WARN", message);
        }

        private static void Write(string level, string message)
        {
            Console.WriteLine(level + " " + message);
        }
    }
}

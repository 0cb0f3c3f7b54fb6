// Stand-in for the part of Unity that DalvoLia.Debug calls; Unity does not run here.
using System;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public static class Application
    {
        /// <summary>
        /// Settable and false by default in this stub, whereas Unity's isEditor is read-only and
        /// true only inside the Editor.
        /// </summary>
        public static bool isEditor;
    }

    public static class Debug
    {
        static void Write(string kind, object message, Object context) =>
            Console.WriteLine(kind + ": " + message + (context == null ? "" : " (" + context.name + ")"));

        public static void Log(object message, Object context = null) => Write("Log", message, context);
        public static void LogWarning(object message, Object context = null) => Write("Warning", message, context);
        public static void LogError(object message, Object context = null) => Write("Error", message, context);
        public static void LogException(Exception exception, Object context = null) => Write("Exception", exception, context);
    }
}

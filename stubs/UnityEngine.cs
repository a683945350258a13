// Stand-in for the Unity engine, not Unity itself: only the members CyveNix calls. Each Debug call
// writes "severity: message" to the console, with " (context: text)" when linked to an object.
namespace UnityEngine {
    public class Object {
    }

    public static class Debug {
        public static void Log (object message) {
            Write("Log", message, null);
        }

        public static void Log (object message, Object context) {
            Write("Log", message, context);
        }

        public static void LogWarning (object message) {
            Write("Warning", message, null);
        }

        public static void LogWarning (object message, Object context) {
            Write("Warning", message, context);
        }

        public static void LogError (object message) {
            Write("Error", message, null);
        }

        public static void LogError (object message, Object context) {
            Write("Error", message, context);
        }

        static void Write (string severity, object message, Object context) {
            string line = severity + ": " + message;
            if (context != null)
                line += " (context: " + context + ")";
            System.Console.WriteLine(line);
        }
    }
}

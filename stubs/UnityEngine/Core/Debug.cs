// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Debug: log messages go to standard output (errors, assertions and exceptions to standard error), and to
// Application.logMessageReceived; drawing and breaking do nothing.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public partial class Debug
    {
        internal static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            if (type == LogType.Log || type == LogType.Warning)
            {
                Console.Out.WriteLine(text);
            }
            else
            {
                Console.Error.WriteLine(text);
            }
            // The stack trace passed to logMessageReceived is always empty in this stub, whereas
            // Unity passes the stack trace captured at the logging call.
            Application.RaiseLog(text, string.Empty, type);
        }

        public static void Log(object message)
        {
            Write(LogType.Log, message);
        }

        /// <summary>
        /// The context object is ignored here. Unity uses it to highlight that object in the editor
        /// when the message is selected in the Console.
        /// </summary>
        public static void Log(object message, Object context)
        {
            Write(LogType.Log, message);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Write(LogType.Log, string.Format(format, args));
        }

        public static void LogFormat(Object context, string format, params object[] args)
        {
            Write(LogType.Log, string.Format(format, args));
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message);
        }

        public static void LogWarning(object message, Object context)
        {
            Write(LogType.Warning, message);
        }

        public static void LogWarningFormat(string format, params object[] args)
        {
            Write(LogType.Warning, string.Format(format, args));
        }

        public static void LogWarningFormat(Object context, string format, params object[] args)
        {
            Write(LogType.Warning, string.Format(format, args));
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message);
        }

        public static void LogError(object message, Object context)
        {
            Write(LogType.Error, message);
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Write(LogType.Error, string.Format(format, args));
        }

        public static void LogErrorFormat(Object context, string format, params object[] args)
        {
            Write(LogType.Error, string.Format(format, args));
        }

        public static void LogException(Exception exception)
        {
            Write(LogType.Exception, exception);
        }

        public static void LogException(Exception exception, Object context)
        {
            Write(LogType.Exception, exception);
        }

        public static void Assert(bool condition)
        {
            if (!condition)
            {
                Write(LogType.Assert, "Assertion failed");
            }
        }

        public static void Assert(bool condition, Object context)
        {
            Assert(condition);
        }

        public static void Assert(bool condition, object message)
        {
            if (!condition)
            {
                Write(LogType.Assert, message);
            }
        }

        public static void Assert(bool condition, object message, Object context)
        {
            Assert(condition, message);
        }

        public static void AssertFormat(bool condition, string format, params object[] args)
        {
            if (!condition)
            {
                Write(LogType.Assert, string.Format(format, args));
            }
        }

        public static void AssertFormat(bool condition, Object context, string format, params object[] args)
        {
            AssertFormat(condition, format, args);
        }

        public static void LogAssertion(object message)
        {
            Write(LogType.Assert, message);
        }

        public static void LogAssertion(object message, Object context)
        {
            Write(LogType.Assert, message);
        }

        public static void LogAssertionFormat(string format, params object[] args)
        {
            Write(LogType.Assert, string.Format(format, args));
        }

        public static void LogAssertionFormat(Object context, string format, params object[] args)
        {
            Write(LogType.Assert, string.Format(format, args));
        }

        public static bool developerConsoleVisible { get; set; }

        /// <summary>
        /// This is fixed at true in this stub. In Unity it is true only in the editor and in
        /// development builds, and false in release players.
        /// </summary>
        public static bool isDebugBuild { get; } = true;

        public static void Break()
        {
        }

        public static void ClearDeveloperConsole()
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest)
        {
        }
    }

    public partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            var handler = logMessageReceived;
            if (handler != null)
            {
                handler(condition, stackTrace, type);
            }
        }
    }
}

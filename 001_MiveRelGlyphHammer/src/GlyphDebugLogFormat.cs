/*
 * Formats a message from a composite format string plus an argument array and writes it to the
 * Console with Debug.LogFormat. Execute refreshes the format and args from their sockets before
 * the call and returns the base Execute result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(string), typeof(object) })]
    [GlyphNodeAttribute("Debug/LogFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogFormat (format, args)")]
    public class GlyphDebugLogFormat : GlyphOp
    {
        public string local_format = default(string);
        [GlyphDataSocket(typeof(string), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
        // The socket is marked as an array connector. The whole array is handed to LogFormat and
        // spread across the placeholders, and it keeps its last contents while the socket is
        // inactive.
        public object[] local_args = default(object[]);
        [GlyphDataSocket(typeof(object[]), true, "args", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket argsSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (formatSocket.isItemActive == true) {
                local_format = formatSocket.GetData<string>();
            }
            if (argsSocket.isItemActive == true) {
                local_args = argsSocket.GetData<object[]>();
            }
            // Example: "{0}:{1}" with ["x", 7] logs "x:7".
            UnityEngine.Debug.LogFormat(local_format, local_args);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogFormat(String format, Object[] args)\r\n\r\nLogs a formatted message to the Unity Console.\r\n\r\nformatA composite format string.\r\nargsFormat arguments.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

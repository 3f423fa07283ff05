/*
 * Logs a formatted warning tied to a context Unity object, so the Console entry leads back to that
 * object. Execute reads the context, format and args sockets in that order, replacing each field
 * only when its socket is active, then calls Debug.LogWarningFormat with the three fields and
 * returns the base result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Object), typeof(string), typeof(object) })]
    [GlyphNodeAttribute("Debug/LogWarningFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogWarningFormat (context, format, args)")]
    public class GlyphDebugLogWarningFormat_1 : GlyphOp
    {
        // Null until read; an inactive socket leaves the context from an earlier run in place.
        public UnityEngine.Object local_context = default(UnityEngine.Object);
        [GlyphDataSocket(typeof(UnityEngine.Object), true, "context", null, false, true, false)]
        public GlyphDataSocket contextSocket;
        public string local_format = default(string);
        [GlyphDataSocket(typeof(string), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
        // Example: format "{0} left" with args [3] warns "3 left"; a format that asks for {1} with
        // this one-element array fails to format.
        public object[] local_args = default(object[]);
        [GlyphDataSocket(typeof(object[]), true, "args", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket argsSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (contextSocket.isItemActive == true) {
                local_context = contextSocket.GetData<UnityEngine.Object>();
            }
            if (formatSocket.isItemActive == true) {
                local_format = formatSocket.GetData<string>();
            }
            if (argsSocket.isItemActive == true) {
                local_args = argsSocket.GetData<object[]>();
            }
            // Context is the first argument of this overload, before the format string.
            UnityEngine.Debug.LogWarningFormat(local_context, local_format, local_args);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogWarningFormat(UnityObject context, String format, Object[] args)\r\n\r\nLogs a formatted warning message to the Unity Console.\r\n\r\nformatA composite format string.\r\nargsFormat arguments.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

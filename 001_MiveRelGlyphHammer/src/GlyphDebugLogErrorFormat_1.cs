/*
 * Logs a formatted error bound to a context Unity object, so the Console entry links to that
 * object. Execute reads the context, format and args sockets in declaration order, updating each
 * field only when its socket is active, then calls Debug.LogErrorFormat with the three fields and
 * returns the base result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Object), typeof(string), typeof(object) })]
    [GlyphNodeAttribute("Debug/LogErrorFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogErrorFormat (context, format, args)")]
    public class GlyphDebugLogErrorFormat_1 : GlyphOp
    {
        // Starts null and keeps its last value whenever contextSocket is inactive.
        public UnityEngine.Object local_context = default(UnityEngine.Object);
        [GlyphDataSocket(typeof(UnityEngine.Object), true, "context", null, false, true, false)]
        public GlyphDataSocket contextSocket;
        public string local_format = default(string);
        [GlyphDataSocket(typeof(string), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
        // Arguments are used by index: with format "{0} hit {1}" and args ["Ray", "Wall"], the
        // error reads "Ray hit Wall".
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
            // The array is passed as the params argument itself, so each element fills one
            // placeholder instead of the whole array filling {0}.
            UnityEngine.Debug.LogErrorFormat(local_context, local_format, local_args);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogErrorFormat(UnityObject context, String format, Object[] args)\r\n\r\nLogs a formatted error message to the Unity console.\r\n\r\nformatA composite format string.\r\nargsFormat arguments.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

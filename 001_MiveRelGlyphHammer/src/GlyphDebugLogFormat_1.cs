/*
 * Writes a formatted message to the Console bound to a context Unity object, so the entry points
 * at that object. Execute reads the context, format and args sockets in order, each updating its
 * field only when active, then calls Debug.LogFormat with all three and returns the base result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Object), typeof(string), typeof(object) })]
    [GlyphNodeAttribute("Debug/LogFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogFormat (context, format, args)")]
    public class GlyphDebugLogFormat_1 : GlyphOp
    {
        // Null until read and kept across runs; an unconnected context socket simply reuses it.
        public UnityEngine.Object local_context = default(UnityEngine.Object);
        [GlyphDataSocket(typeof(UnityEngine.Object), true, "context", null, false, true, false)]
        public GlyphDataSocket contextSocket;
        public string local_format = default(string);
        [GlyphDataSocket(typeof(string), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
        // Example: format "{0} at {1}" with args ["Spawn", 3] gives "Spawn at 3"; a placeholder
        // index past the end of the array makes formatting throw instead.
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
            UnityEngine.Debug.LogFormat(local_context, local_format, local_args);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogFormat(UnityObject context, String format, Object[] args)\r\n\r\nLogs a formatted message to the Unity Console.\r\n\r\nformatA composite format string.\r\nargsFormat arguments.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

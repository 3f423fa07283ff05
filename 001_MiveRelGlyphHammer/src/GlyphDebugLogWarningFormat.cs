/*
 * Builds a warning from a composite format string and an argument array and logs it with
 * Debug.LogWarningFormat. Both fields are refreshed from their sockets, each only when active,
 * before the call, and the base Execute result is returned.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(string), typeof(object) })]
    [GlyphNodeAttribute("Debug/LogWarningFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogWarningFormat (format, args)")]
    public class GlyphDebugLogWarningFormat : GlyphOp
    {
        public string local_format = default(string);
        [GlyphDataSocket(typeof(string), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
        // Starts null; values from an earlier run are reused while argsSocket is inactive, and
        // each element fills the placeholder with its index.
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
            // Example: "Low {0}: {1}%" with ["fuel", 12] warns "Low fuel: 12%".
            UnityEngine.Debug.LogWarningFormat(local_format, local_args);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogWarningFormat(String format, Object[] args)\r\n\r\nLogs a formatted warning message to the Unity Console.\r\n\r\nformatA composite format string.\r\nargsFormat arguments.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

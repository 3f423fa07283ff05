/*
 * Formats a message from a composite format string and an argument array and logs it as an
 * assertion. Execute refreshes the format and the args from their sockets, then passes both to
 * Debug.LogAssertionFormat and returns the base result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(string), typeof(object) })]
    [GlyphNodeAttribute("Debug/LogAssertionFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogAssertionFormat (format, args)")]
    public class GlyphDebugLogAssertionFormat : GlyphOp
    {
        public string local_format = default(string);
        [GlyphDataSocket(typeof(string), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
        // Filled from a socket flagged as an array connector; the plug attribute lists the element
        // type as object, while this field holds the whole object[].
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
            // Example: format "{0} of {1}" with args [3, 5] logs "3 of 5"; each placeholder picks
            // an element of args by its index.
            Debug.LogAssertionFormat(local_format, local_args);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogAssertionFormat(String format, Object[] args)\r\n\r\nLogs a formatted assertion message to the Unity console.\r\n\r\nformatA composite format string.\r\nargsFormat arguments.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

/*
 * Builds an error message from a composite format string and an argument array and sends it to the
 * Console through Debug.LogErrorFormat. Both inputs are refreshed from their sockets before the
 * call, and the base Execute result is passed back.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(string), typeof(object) })]
    [GlyphNodeAttribute("Debug/LogErrorFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogErrorFormat (format, args)")]
    public class GlyphDebugLogErrorFormat : GlyphOp
    {
        // Holds the composite format. Unlike the args socket, its attribute also gives the field
        // name "local_format".
        public string local_format = default(string);
        [GlyphDataSocket(typeof(string), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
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
            // Example: format "HP {0}/{1}" with args [40, 100] logs the error "HP 40/100".
            UnityEngine.Debug.LogErrorFormat(local_format, local_args);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogErrorFormat(String format, Object[] args)\r\n\r\nLogs a formatted error message to the Unity console.\r\n\r\nformatA composite format string.\r\nargsFormat arguments.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

/*
 * Adds a context object to the formatted assertion log, so selecting the Console entry highlights
 * that Unity object. Execute reads the context, format and args sockets in that order, each only
 * when active, then calls Debug.LogAssertionFormat and returns the base result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Object), typeof(string), typeof(object) })]
    [GlyphNodeAttribute("Debug/LogAssertionFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogAssertionFormat (context, format, args)")]
    public class GlyphDebugLogAssertionFormat_1 : GlyphOp
    {
        // Stays null until a context arrives; an inactive socket keeps whatever was read on an
        // earlier run.
        public UnityEngine.Object local_context = default(UnityEngine.Object);
        [GlyphDataSocket(typeof(UnityEngine.Object), true, "context", null, false, true, false)]
        public GlyphDataSocket contextSocket;
        public string local_format = default(string);
        [GlyphDataSocket(typeof(string), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
        // Holds the argument array. A format index beyond its length makes formatting fail, for
        // example "{1}" with a one-element array.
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
            // Context comes first in this overload, ahead of the format and its arguments.
            Debug.LogAssertionFormat(local_context, local_format, local_args);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogAssertionFormat(UnityObject context, String format, Object[] args)\r\n\r\nLogs a formatted assertion message to the Unity console.\r\n\r\nformatA composite format string.\r\nargsFormat arguments.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

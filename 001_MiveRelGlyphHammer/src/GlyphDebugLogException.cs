/*
 * Logs a runtime exception to the Console through Debug.LogException when the node executes, after
 * refreshing it from the exception socket, and returns the base Execute result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(System.Exception) })]
    [GlyphNodeAttribute("Debug/LogException", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogException (exception)")]
    public class GlyphDebugLogException : GlyphOp
    {
        // Holds the exception between runs; it starts null and is replaced only while
        // exceptionSocket is active.
        public System.Exception local_exception = default(System.Exception);
        [GlyphDataSocket(typeof(System.Exception), true, "exception", null, false, true, false)]
        public GlyphDataSocket exceptionSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (exceptionSocket.isItemActive == true) {
                local_exception = exceptionSocket.GetData<System.Exception>();
            }
            // The exception is logged as an error entry, not thrown, so execution continues to the
            // base call.
            UnityEngine.Debug.LogException(local_exception);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogException(Exception exception)\r\n\r\nA variant of Debug.Log that logs an error message to the console.\r\n\r\ncontextObject to which the message applies.\r\nexceptionRuntime Exception.\r\n";
        }
    }
}

/*
 * Logs an input exception to the Console and links the entry to a context Unity object. Execute
 * updates the exception and context fields from their sockets, each only when active, then calls
 * Debug.LogException with both and returns the base result. Nothing is rethrown, so the flow
 * carries on.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(System.Exception), typeof(UnityEngine.Object) })]
    [GlyphNodeAttribute("Debug/LogException", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogException (exception, context)")]
    public class GlyphDebugLogException_1 : GlyphOp
    {
        public System.Exception local_exception = default(System.Exception);
        [GlyphDataSocket(typeof(System.Exception), true, "exception", null, false, true, false)]
        public GlyphDataSocket exceptionSocket;
        // Starts null; while contextSocket is inactive, the context from an earlier run stays in
        // place.
        public UnityEngine.Object local_context = default(UnityEngine.Object);
        [GlyphDataSocket(typeof(UnityEngine.Object), true, "context", null, false, true, false)]
        public GlyphDataSocket contextSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (exceptionSocket.isItemActive == true) {
                local_exception = exceptionSocket.GetData<System.Exception>();
            }
            if (contextSocket.isItemActive == true) {
                local_context = contextSocket.GetData<UnityEngine.Object>();
            }
            UnityEngine.Debug.LogException(local_exception, local_context);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogException(Exception exception, UnityObject context)\r\n\r\nA variant of Debug.Log that logs an error message to the console.\r\n\r\ncontextObject to which the message applies.\r\nexceptionRuntime Exception.\r\n";
        }
    }
}

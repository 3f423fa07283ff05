/*
 * Logs an input value as an error linked to a context Unity object supplied by a second input. The
 * message and context sockets are read independently on each run, and an inactive one leaves its
 * field at the previous value; then Debug.LogError is called and the base Execute result is
 * returned.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(object), typeof(UnityEngine.Object) })]
    [GlyphNodeAttribute("Debug/LogError", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogError (message, context)")]
    public class GlyphDebugLogError_1 : GlyphOp
    {
        public object local_message = default(object);
        [GlyphDataSocket(typeof(object), true, "message", null, false, true, false)]
        public GlyphDataSocket messageSocket;
        // Null until a context is read. Logging still happens without one; the entry just has no
        // object to highlight.
        public UnityEngine.Object local_context = default(UnityEngine.Object);
        [GlyphDataSocket(typeof(UnityEngine.Object), true, "context", null, false, true, false)]
        public GlyphDataSocket contextSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (messageSocket.isItemActive == true) {
                local_message = messageSocket.GetData<object>();
            }
            if (contextSocket.isItemActive == true) {
                local_context = contextSocket.GetData<UnityEngine.Object>();
            }
            UnityEngine.Debug.LogError(local_message, local_context);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogError(Object message, UnityObject context)\r\n\r\nA variant of Debug.Log that logs an error message to the console.\r\n\r\nmessageString or object to be converted to string representation for display.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

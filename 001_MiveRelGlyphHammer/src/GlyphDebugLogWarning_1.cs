/*
 * Logs an input value as a warning linked to a context Unity object from a second input. On each
 * run the message and context sockets are checked separately, and an inactive one keeps its
 * field's earlier value; then Debug.LogWarning is called and the base Execute result is returned.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(object), typeof(UnityEngine.Object) })]
    [GlyphNodeAttribute("Debug/LogWarning", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogWarning (message, context)")]
    public class GlyphDebugLogWarning_1 : GlyphOp
    {
        public object local_message = default(object);
        [GlyphDataSocket(typeof(object), true, "message", null, false, true, false)]
        public GlyphDataSocket messageSocket;
        // Null until read; a warning without a context is still logged, but the entry has no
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
            UnityEngine.Debug.LogWarning(local_message, local_context);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogWarning(Object message, UnityObject context)\r\n\r\nA variant of Debug.Log that logs a warning message to the console.\r\n\r\nmessageString or object to be converted to string representation for display.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

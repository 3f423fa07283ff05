/*
 * Writes an input value to the Unity Console through Debug.Log and links the entry to a context
 * object from a second input. Both sockets are read independently on every run, so an unconnected
 * one keeps its field's previous value, and then the base Execute result is returned.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(object), typeof(UnityEngine.Object) })]
    [GlyphNodeAttribute("Debug/Log", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "Log (message, context)")]
    public class GlyphDebugLog_1 : GlyphOp
    {
        public object local_message = default(object);
        [GlyphDataSocket(typeof(object), true, "message", null, false, true, false)]
        public GlyphDataSocket messageSocket;
        // Starts null; logging still happens without a context, but selecting the entry highlights
        // no object.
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
            UnityEngine.Debug.Log(local_message, local_context);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.Log(Object message, UnityObject context)\r\n\r\nLogs message to the Unity Console.\r\n\r\nmessageString or object to be converted to string representation for display.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

/*
 * Reports one input value to the Unity Console as an error through Debug.LogError each time the
 * node executes, then returns the base Execute result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(object) })]
    [GlyphNodeAttribute("Debug/LogError", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogError (message)")]
    public class GlyphDebugLogError : GlyphOp
    {
        // Reused across runs: while messageSocket is inactive, the last message read is logged
        // again; on the very first run it is null.
        public object local_message = default(object);
        [GlyphDataSocket(typeof(object), true, "message", null, false, true, false)]
        public GlyphDataSocket messageSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (messageSocket.isItemActive == true) {
                local_message = messageSocket.GetData<object>();
            }
            UnityEngine.Debug.LogError(local_message);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogError(Object message)\r\n\r\nA variant of Debug.Log that logs an error message to the console.\r\n\r\nmessageString or object to be converted to string representation for display.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

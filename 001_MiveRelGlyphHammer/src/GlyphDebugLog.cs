/*
 * Sends one input value to the Unity Console through Debug.Log when the node executes, then
 * returns the base Execute result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(object) })]
    [GlyphNodeAttribute("Debug/Log", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "Log (message)")]
    public class GlyphDebugLog : GlyphOp
    {
        // Kept between runs: if messageSocket is inactive, the previous message is logged again,
        // and before any read the field is null.
        public object local_message = default(object);
        [GlyphDataSocket(typeof(object), true, "message", null, false, true, false)]
        public GlyphDataSocket messageSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (messageSocket.isItemActive == true) {
                local_message = messageSocket.GetData<object>();
            }
            // Values that are not strings are shown using their string representation.
            UnityEngine.Debug.Log(local_message);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.Log(Object message)\r\n\r\nLogs message to the Unity Console.\r\n\r\nmessageString or object to be converted to string representation for display.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

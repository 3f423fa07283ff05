/*
 * Writes one input value to the Console as a warning through Debug.LogWarning each time the node
 * executes, then returns the base Execute result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(object) })]
    [GlyphNodeAttribute("Debug/LogWarning", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogWarning (message)")]
    public class GlyphDebugLogWarning : GlyphOp
    {
        // Carries over between runs: with messageSocket inactive, the previous warning text is
        // logged again, and on the first run the value is null.
        public object local_message = default(object);
        [GlyphDataSocket(typeof(object), true, "message", null, false, true, false)]
        public GlyphDataSocket messageSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (messageSocket.isItemActive == true) {
                local_message = messageSocket.GetData<object>();
            }
            UnityEngine.Debug.LogWarning(local_message);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogWarning(Object message)\r\n\r\nA variant of Debug.Log that logs a warning message to the console.\r\n\r\nmessageString or object to be converted to string representation for display.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

/*
 * Logs one input value as an assertion message through Debug.LogAssertion each time the node
 * executes, after refreshing the message from its socket, and returns the base result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(object) })]
    [GlyphNodeAttribute("Debug/LogAssertion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "LogAssertion (message)")]
    public class GlyphDebugLogAssertion : GlyphOp
    {
        // Starts null and is replaced only while messageSocket is active, so an unconnected input
        // repeats the last message.
        public object local_message = default(object);
        [GlyphDataSocket(typeof(object), true, "message", null, false, true, false)]
        public GlyphDataSocket messageSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (messageSocket.isItemActive == true) {
                local_message = messageSocket.GetData<object>();
            }
            // Called without the UnityEngine prefix used by the sibling nodes; the using directive
            // resolves Debug to UnityEngine.Debug.
            Debug.LogAssertion(local_message);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.LogAssertion(Object message)\r\n\r\nA variant of Debug.Log that logs an assertion message to the console.\r\n\r\nmessageString or object to be converted to string representation for display.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

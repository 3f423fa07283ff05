/*
 * A graph node that writes a string to the Unity console. It takes the string from its message
 * socket when linked and from local_message otherwise, then continues to its out plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Debug/Log String", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Log (string)")]
    [GlyphSupportsPlug(typeof(string))]
    public class GlyphDebugLogString : GlyphOp
    {
        public string local_message;

        [GlyphDataSocket(typeof(string), true, "message", "local_message", false, true, false)]
        public GlyphDataSocket messageSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (messageSocket.isItemActive)
            {
                // The linked value also overwrites local_message, so it stays as the fallback for
                // later runs.
                local_message = messageSocket.GetData<string>();
            }

            Debug.Log(local_message);

            // GlyphOp's Execute hands back outPlug to continue the flow.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Debug.Log(Object message)\r\n\r\nLogs message to the Unity Console.\r\n\r\nmessageString or object to be converted to string representation for display.\r\ncontextObject to which the message applies.\r\n";
        }
    }
}

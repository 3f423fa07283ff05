/*
 * Logs one value to the Unity Console through the static MonoBehaviour.print. Because the call is
 * static, this node has no target socket. It logs the message and passes control to the base
 * Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(object))]
    [GlyphNode("MonoBehaviour/print", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "print (message)")]
    public class GlyphMonoBehaviourprint : GlyphOp
    {
        public object local_message;

        [GlyphDataSocket(typeof(object), true, "message", null, false, true, false)]
        public GlyphDataSocket messageSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            // When the socket is inactive, the previously stored message is logged again, or null
            // on a first run.
            if (messageSocket.isItemActive) {
                local_message = messageSocket.GetData<object>();
            }

            MonoBehaviour.print(local_message);

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void MonoBehaviour.print(Object message)\r\n\r\nLogs message to the Unity Console (identical to Debug.Log).\r\n\r\nmessage\r\n";
        }
    }
}

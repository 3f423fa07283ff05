/*
 * Destroys a Unity object, optionally after a delay, when the graph executes this node. Neither
 * socket is required. Each active socket overwrites its stored field, and inactive sockets leave
 * the previous values in place. Execute then calls Object.Destroy and returns the base Execute's
 * result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Object), typeof(float))]
    [GlyphNode("UnityObject/Destroy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Destroy (obj, t)")]
    public class GlyphUnityObjectDestroy : GlyphOp
    {
        public UnityEngine.Object local_obj;

        [GlyphDataSocket(typeof(UnityEngine.Object), true, "obj", null, false, true, false)]
        public GlyphDataSocket objSocket;

        /// <summary>
        /// Delay in seconds; it stays 0 until a value arrives, and 0 adds no delay.
        /// </summary>
        public float local_t;

        [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
        public GlyphDataSocket tSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            // No GlyphInvalidDataException check here, unlike the nodes with a target socket.
            if (objSocket.isItemActive) {
                local_obj = objSocket.GetData<UnityEngine.Object>();
            }

            if (tSocket.isItemActive) {
                local_t = tSocket.GetData<float>();
            }

            // Destroy schedules the removal rather than performing it inside this call.
            UnityEngine.Object.Destroy(local_obj, local_t);

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void UnityObject.Destroy(UnityObject obj, Float t)\r\n\r\nRemoves a gameobject, component or asset.\r\n\r\nobjThe object to destroy.\r\ntThe optional amount of time to delay before destroying the object.\r\n";
        }
    }
}

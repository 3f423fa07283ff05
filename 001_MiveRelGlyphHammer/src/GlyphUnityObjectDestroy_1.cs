/*
 * Destroys a Unity object with no delay argument. Execute reads the object from its socket if
 * active, else keeps local_obj, then calls Object.Destroy and returns the base Execute's result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Object))]
    [GlyphNode("UnityObject/Destroy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Destroy (obj)")]
    public class GlyphUnityObjectDestroy_1 : GlyphOp
    {
        /// <summary>
        /// Starts as null and keeps the last object whenever the socket is inactive.
        /// </summary>
        public UnityEngine.Object local_obj;

        [GlyphDataSocket(typeof(UnityEngine.Object), true, "obj", null, false, true, false)]
        public GlyphDataSocket objSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (objSocket.isItemActive) {
                local_obj = objSocket.GetData<UnityEngine.Object>();
            }

            // The removal is scheduled by Unity rather than finished when this line returns.
            UnityEngine.Object.Destroy(local_obj);

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void UnityObject.Destroy(UnityObject obj)\r\n\r\nRemoves a gameobject, component or asset.\r\n\r\nobjThe object to destroy.\r\ntThe optional amount of time to delay before destroying the object.\r\n";
        }
    }
}

/*
 * Immediately destroys a Unity object using the single-argument DestroyImmediate, which does not
 * allow assets to be destroyed. Execute refreshes the object from its socket when active,
 * otherwise reusing local_obj, then continues through the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Object))]
    [GlyphNode("UnityObject/DestroyImmediate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DestroyImmediate (obj)")]
    public class GlyphUnityObjectDestroyImmediate_1 : GlyphOp
    {
        /// <summary>
        /// Persists between runs and starts as null.
        /// </summary>
        public UnityEngine.Object local_obj;

        [GlyphDataSocket(typeof(UnityEngine.Object), true, "obj", null, false, true, false)]
        public GlyphDataSocket objSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (objSocket.isItemActive) {
                local_obj = objSocket.GetData<UnityEngine.Object>();
            }

            // Removal happens within this call rather than being deferred, unlike Destroy.
            UnityEngine.Object.DestroyImmediate(local_obj);

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void UnityObject.DestroyImmediate(UnityObject obj)\r\n\r\nDestroys the object obj immediately. You are strongly recommended to use Destroy instead.\r\n\r\nobjObject to be destroyed.\r\nallowDestroyingAssetsSet to true to allow assets to be destoyed.\r\n";
        }
    }
}

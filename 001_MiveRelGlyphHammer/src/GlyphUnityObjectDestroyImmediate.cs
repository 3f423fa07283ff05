/*
 * Immediately destroys a Unity object, with a flag that decides whether assets may be destroyed.
 * Execute reads the object and the flag from their sockets when those are active, otherwise
 * reusing the stored fields. It then calls Object.DestroyImmediate and returns the base Execute's
 * result. Neither socket is required, so nothing is thrown for a disconnected input.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Object), typeof(Boolean))]
    [GlyphNode("UnityObject/DestroyImmediate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DestroyImmediate (obj, allowDestroyingAssets)")]
    public class GlyphUnityObjectDestroyImmediate : GlyphOp
    {
        public UnityEngine.Object local_obj;

        [GlyphDataSocket(typeof(UnityEngine.Object), true, "obj", null, false, true, false)]
        public GlyphDataSocket objSocket;

        /// <summary>
        /// Defaults to false, and with false Unity refuses to destroy asset objects.
        /// </summary>
        public Boolean local_allowDestroyingAssets;

        [GlyphDataSocket(typeof(Boolean), true, "allowDestroyingAssets", "local_allowDestroyingAssets", false, true, false)]
        public GlyphDataSocket allowDestroyingAssetsSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (objSocket.isItemActive) {
                local_obj = objSocket.GetData<UnityEngine.Object>();
            }

            if (allowDestroyingAssetsSocket.isItemActive) {
                local_allowDestroyingAssets = allowDestroyingAssetsSocket.GetData<Boolean>();
            }

            // The object is gone by the time this call returns, so any later node in the same run
            // sees it as destroyed.
            UnityEngine.Object.DestroyImmediate(local_obj, local_allowDestroyingAssets);

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void UnityObject.DestroyImmediate(UnityObject obj, Bool allowDestroyingAssets)\r\n\r\nDestroys the object obj immediately. You are strongly recommended to use Destroy instead.\r\n\r\nobjObject to be destroyed.\r\nallowDestroyingAssetsSet to true to allow assets to be destoyed.\r\n";
        }
    }
}

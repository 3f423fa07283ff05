/*
 * Marks a Unity object so that loading a new scene does not destroy it. The target socket is
 * optional. When that socket is active it overwrites local_target, otherwise the stored object is
 * marked again. Control then passes to the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Object))]
    [GlyphNode("UnityObject/DontDestroyOnLoad", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DontDestroyOnLoad (target)")]
    public class GlyphUnityObjectDontDestroyOnLoad : GlyphOp
    {
        /// <summary>
        /// Starts as null and persists across runs.
        /// </summary>
        public UnityEngine.Object local_target;

        [GlyphDataSocket(typeof(UnityEngine.Object), true, "target", null, false, true, false)]
        public GlyphDataSocket targetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (targetSocket.isItemActive) {
                local_target = targetSocket.GetData<UnityEngine.Object>();
            }

            // Repeating the call on an object that is already marked leaves it marked.
            UnityEngine.Object.DontDestroyOnLoad(local_target);

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void UnityObject.DontDestroyOnLoad(UnityObject target)\r\n\r\nMakes the object target not be destroyed automatically when loading a new scene.\r\n\r\ntarget\r\n";
        }
    }
}

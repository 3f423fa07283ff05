/*
 * Reads a Unity object's hideFlags on demand as a data-only node. The plug attribute names
 * hideFlags_GetData, which validates and resolves the target each time and returns the live value
 * boxed as object. Nothing is cached between calls.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Object))]
    [GlyphSupportsSocket(typeof(HideFlags))]
    [GlyphNode("UnityObject/HideFlags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HideFlags_Get")]
    public class GlyphUnityObjectHideFlags_Get : GlyphNoOp
    {
        /// <summary>
        /// Overwritten on every read and only mirrors the latest target.
        /// </summary>
        public UnityEngine.Object _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Object), true, "Object", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(HideFlags), "hideFlags_GetData", true, "hideFlags", false, false)]
        public GlyphDataPlug hideFlagsPlug;

        public object hideFlags_GetData()
        {                           
            // The read fails with an exception rather than reporting HideFlags.None when no target
            // is connected.
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Object>();

            return _refTarget.hideFlags;
        }

        public override string GetTooltip() {
            return "hideFlags\r\n\r\nShould the object be hidden, saved with the scene or modifiable by the user?\r\n\r\n";
        }
    }
}

/*
 * Writes a Unity object's hideFlags when the graph executes this node. The target must be
 * connected or Execute throws. The flags come from their socket when it is active, otherwise from
 * local_hideFlags, and control then passes to the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Object), typeof(HideFlags))]
    [GlyphNode("UnityObject/HideFlags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HideFlags_Set")]
    public class GlyphUnityObjectHideFlags : GlyphOp
    {
        public UnityEngine.Object _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Object), true, "Object", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Starts as the enum's zero value, which is HideFlags.None, and keeps its last value
        /// between runs.
        /// </summary>
        public HideFlags local_hideFlags;

        [GlyphDataSocket(typeof(HideFlags), true, "hideFlags", "local_hideFlags", false, true, false)]
        public GlyphDataSocket hideFlagsSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) 
        {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException (_refTargetSocket);
            }            
            _refTarget = _refTargetSocket.GetData<UnityEngine.Object>();

            // An inactive socket rewrites the stored flags, so a first run without input clears
            // any flags on the target.
            if (hideFlagsSocket.isItemActive) {
                local_hideFlags = hideFlagsSocket.GetData<HideFlags>();
            }

            _refTarget.hideFlags = local_hideFlags;

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "hideFlags\r\n\r\nShould the object be hidden, saved with the scene or modifiable by the user?\r\n\r\n";
        }
    }
}

/*
 * Reads a 2D joint's anchor point for the graph. The plug attribute names anchor_GetData by
 * string, and that method takes the joint from the priority socket and returns its current anchor
 * boxed as an object. An inactive joint socket raises GlyphInvalidDataException instead of
 * returning a value.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AnchoredJoint2D) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector2) })]
    [GlyphNode("Physics/AnchoredJoint2D/Anchor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Anchor_Get")]
    public class GlyphAnchoredJoint2DAnchor_Get : GlyphNoOp
    {
        public UnityEngine.AnchoredJoint2D _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.AnchoredJoint2D), true, "AnchoredJoint2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.Vector2), "anchor_GetData", true, "anchor", false, false)]
        public GlyphDataPlug anchorPlug;

        public System.Object anchor_GetData()
        {
            if(_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.AnchoredJoint2D>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            // Vector2 is a struct, so the caller receives a copy, and changing that copy does not
            // move the joint's anchor.
            return _refTarget.anchor;
        }
        public override string GetTooltip()
        {
            return "anchor\r\n\r\nThe joint's anchor point on the object that has the joint component.\r\n\r\n";
        }
    }
}

/*
 * Writes a 2D joint's anchor point from graph inputs. Execute takes the joint from the priority
 * socket, optionally replaces the stored Vector2 from the anchor socket, assigns it to the joint's
 * anchor and then hands control to the base Execute. If the target socket is not active, the node
 * throws before touching any joint.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AnchoredJoint2D), typeof(UnityEngine.Vector2) })]
    [GlyphNode("Physics/AnchoredJoint2D/Anchor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Anchor_Set")]
    public class GlyphAnchoredJoint2DAnchor : GlyphOp
    {
        // Refreshed from the socket on every Execute, so the stored reference is not reused across
        // calls.
        public UnityEngine.AnchoredJoint2D _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.AnchoredJoint2D), true, "AnchoredJoint2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Kept between runs: when the anchor socket is inactive, the last value received is
        // written again, or (0,0) on a fresh node.
        public UnityEngine.Vector2 local_anchor = default(UnityEngine.Vector2);
        [GlyphDataSocket(typeof(UnityEngine.Vector2), true, "anchor", "local_anchor", false, true, false)]
        public GlyphDataSocket anchorSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.AnchoredJoint2D>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            if(anchorSocket.isItemActive)
            {
                local_anchor = anchorSocket.GetData<UnityEngine.Vector2>();
            }
            _refTarget.anchor = local_anchor;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "anchor\r\n\r\nThe joint's anchor point on the object that has the joint component.\r\n\r\n";
        }
    }
}

/*
 * Writes the anchor point a 2D joint uses on its connected body. Execute pulls the joint from the
 * priority socket and throws GlyphInvalidDataException when that socket is inactive. It then
 * optionally overwrites the stored Vector2 from the connectedAnchor socket, assigns it and calls
 * the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AnchoredJoint2D), typeof(UnityEngine.Vector2) })]
    [GlyphNode("Physics/AnchoredJoint2D/ConnectedAnchor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ConnectedAnchor_Set")]
    public class GlyphAnchoredJoint2DConnectedAnchor : GlyphOp
    {
        public UnityEngine.AnchoredJoint2D _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.AnchoredJoint2D), true, "AnchoredJoint2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Persists across runs, so an inactive connectedAnchor socket rewrites the previous value,
        // or (0,0) on a fresh node.
        public UnityEngine.Vector2 local_connectedAnchor = default(UnityEngine.Vector2);
        [GlyphDataSocket(typeof(UnityEngine.Vector2), true, "connectedAnchor", "local_connectedAnchor", false, true, false)]
        public GlyphDataSocket connectedAnchorSocket;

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
            
            if(connectedAnchorSocket.isItemActive)
            {
                local_connectedAnchor = connectedAnchorSocket.GetData<UnityEngine.Vector2>();
            }
            // If the joint's autoConfigureConnectedAnchor is true, the engine may recompute this
            // value, so the written point need not stay.
            _refTarget.connectedAnchor = local_connectedAnchor;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "connectedAnchor\r\n\r\nThe joint's anchor point on the second object (ie, the one which doesn't have the joint component).\r\n\r\n";
        }
    }
}

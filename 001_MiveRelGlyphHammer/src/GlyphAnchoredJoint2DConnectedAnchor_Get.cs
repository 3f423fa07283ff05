/*
 * Reads the anchor a 2D joint uses on its connected body. connectedAnchor_GetData is referenced by
 * name in the plug attribute. Each time it runs, it resolves the joint from the priority socket
 * and returns the Vector2 boxed as an object, and an inactive joint socket makes it throw
 * GlyphInvalidDataException.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AnchoredJoint2D) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector2) })]
    [GlyphNode("Physics/AnchoredJoint2D/ConnectedAnchor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ConnectedAnchor_Get")]
    public class GlyphAnchoredJoint2DConnectedAnchor_Get : GlyphNoOp
    {
        public UnityEngine.AnchoredJoint2D _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.AnchoredJoint2D), true, "AnchoredJoint2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.Vector2), "connectedAnchor_GetData", true, "connectedAnchor", false, false)]
        public GlyphDataPlug connectedAnchorPlug;

        public System.Object connectedAnchor_GetData()
        {
            if(_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.AnchoredJoint2D>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            // Returns a copy of the struct. With auto-configuration on, this is the value the
            // engine has computed rather than the one last written.
            return _refTarget.connectedAnchor;
        }
        public override string GetTooltip()
        {
            return "connectedAnchor\r\n\r\nThe joint's anchor point on the second object (ie, the one which doesn't have the joint component).\r\n\r\n";
        }
    }
}

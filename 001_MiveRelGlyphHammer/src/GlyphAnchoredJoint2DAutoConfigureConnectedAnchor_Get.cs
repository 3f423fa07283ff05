/*
 * Reads whether a 2D joint auto-configures its connected anchor.
 * autoConfigureConnectedAnchor_GetData is named by string in the plug attribute. On each call it
 * fetches the joint from the priority socket and returns the flag boxed as an object, and it
 * throws GlyphInvalidDataException when the joint socket is inactive.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AnchoredJoint2D) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.Boolean) })]
    [GlyphNode("Physics/AnchoredJoint2D/AutoConfigureConnectedAnchor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AutoConfigureConnectedAnchor_Get")]
    public class GlyphAnchoredJoint2DAutoConfigureConnectedAnchor_Get : GlyphNoOp
    {
        public UnityEngine.AnchoredJoint2D _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.AnchoredJoint2D), true, "AnchoredJoint2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Boolean), "autoConfigureConnectedAnchor_GetData", true, "autoConfigureConnectedAnchor", false, false)]
        public GlyphDataPlug autoConfigureConnectedAnchorPlug;

        public System.Object autoConfigureConnectedAnchor_GetData()
        {
            if(_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.AnchoredJoint2D>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            // Reflects the joint at call time, so a read made after the setter node ran on the
            // same joint returns the newly written flag.
            return _refTarget.autoConfigureConnectedAnchor;
        }
        public override string GetTooltip()
        {
            return "autoConfigureConnectedAnchor\r\n\r\nShould the connectedAnchor be calculated automatically?\r\n\r\n";
        }
    }
}

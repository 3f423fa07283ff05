/*
 * Sets whether a 2D joint computes its connected anchor by itself. Execute reads the joint from
 * the priority socket and throws GlyphInvalidDataException when that socket is not active. It then
 * takes the flag from its socket if that socket is active, writes the flag to the joint and passes
 * control to the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AnchoredJoint2D), typeof(System.Boolean) })]
    [GlyphNode("Physics/AnchoredJoint2D/AutoConfigureConnectedAnchor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AutoConfigureConnectedAnchor_Set")]
    public class GlyphAnchoredJoint2DAutoConfigureConnectedAnchor : GlyphOp
    {
        public UnityEngine.AnchoredJoint2D _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.AnchoredJoint2D), true, "AnchoredJoint2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Keeps its value between runs: with the flag socket inactive, the last flag received is
        // written, or false before any has arrived.
        public System.Boolean local_autoConfigureConnectedAnchor = default(System.Boolean);
        [GlyphDataSocket(typeof(System.Boolean), true, "autoConfigureConnectedAnchor", "local_autoConfigureConnectedAnchor", false, true, false)]
        public GlyphDataSocket autoConfigureConnectedAnchorSocket;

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
            
            if(autoConfigureConnectedAnchorSocket.isItemActive)
            {
                local_autoConfigureConnectedAnchor = autoConfigureConnectedAnchorSocket.GetData<System.Boolean>();
            }
            // Setting this to true lets the physics engine derive connectedAnchor itself, so a
            // value written by the ConnectedAnchor node may be recalculated.
            _refTarget.autoConfigureConnectedAnchor = local_autoConfigureConnectedAnchor;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "autoConfigureConnectedAnchor\r\n\r\nShould the connectedAnchor be calculated automatically?\r\n\r\n";
        }
    }
}

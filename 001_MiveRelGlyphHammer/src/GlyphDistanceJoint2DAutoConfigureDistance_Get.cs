/*
 * Reads DistanceJoint2D.autoConfigureDistance and offers it as a bool output. The plug attribute
 * names autoConfigureDistance_GetData by string. That method checks the target socket, fetches the
 * joint into _refTarget and returns the property. This node changes nothing on the joint, and each
 * pull reads the current setting.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/DistanceJoint2D/AutoConfigureDistance",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
        functionSignature = "AutoConfigureDistance_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(DistanceJoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(bool)
        })]
    public class GlyphDistanceJoint2DAutoConfigureDistance_Get :
        GlyphNoOp
    {
        //Targetting -------------------------------------------

        [GlyphDataSocketAttribute(typeof(DistanceJoint2D),
                                  true,
                                  "DistanceJoint2D",
                                  null,
                                  false,
                                  true,false,
                                  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The joint read by the latest autoConfigureDistance_GetData call. It is replaced on every
        // call.
        public DistanceJoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(bool),
                        "autoConfigureDistance_GetData",
                        true,
                        "autoConfigureDistance",
                        false,
                        false)]
        public GlyphDataPlug autoConfigureDistancePlug;

        //Data --------------------------------------------------

        public object autoConfigureDistance_GetData()
        {
            // An inactive target socket causes GlyphInvalidDataException carrying the socket, and
            // the joint is not fetched.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<DistanceJoint2D>();
            // The bool is boxed into the object return, matching the typeof(bool) declared on
            // autoConfigureDistancePlug.
            return _refTarget.autoConfigureDistance;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // Same text as the setter node's tooltip: name line, blank line, description, blank
            // line.
            return ("autoConfigureDistance" + "\r\n" +
                    "\r\n" +
                    @"Should the distance be calculated automatically?" + "\r\n" +
                    "\r\n");
        }
    }
}

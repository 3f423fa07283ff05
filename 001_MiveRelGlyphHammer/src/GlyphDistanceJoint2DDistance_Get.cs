/*
 * Outputs DistanceJoint2D.distance as a float. distance_GetData, named in the plug attribute, is
 * called on each pull. It checks the target socket, reads the joint into _refTarget and returns
 * the distance. The node only reads, so the output follows the joint's current distance.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/DistanceJoint2D/Distance",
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
        functionSignature = "Distance_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(DistanceJoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(float)
        })]
    public class GlyphDistanceJoint2DDistance_Get :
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
        // Holds the joint read by the most recent distance_GetData call.
        public DistanceJoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(float),
                        "distance_GetData",
                        true,
                        "distance",
                        false,
                        false)]
        public GlyphDataPlug distancePlug;

        //Data --------------------------------------------------

        public object distance_GetData()
        {
            // If the target socket is inactive, GlyphInvalidDataException is thrown with it, and
            // no distance is produced.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<DistanceJoint2D>();
            // The float is boxed as object for the plug, which declares typeof(float).
            return _refTarget.distance;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The tooltip uses the same text as the distance setter node.
            return ("distance" + "\r\n" +
                    "\r\n" +
                    @"The distance separating the two ends of the joint." + "\r\n" +
                    "\r\n");
        }
    }
}

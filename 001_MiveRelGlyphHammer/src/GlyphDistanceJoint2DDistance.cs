/*
 * Sets DistanceJoint2D.distance during execution. Execute first requires an active target socket
 * and fetches the joint. It then refreshes local_distance from distanceSocket only when that
 * socket is active. It assigns local_distance to the joint and calls base.Execute, returning its
 * result. local_distance stays in place between runs, so it supplies the value whenever the socket
 * is inactive.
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
        functionSignature = "Distance_Set")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(DistanceJoint2D),
            typeof(float)
        })]
    public class GlyphDistanceJoint2DDistance :
        GlyphOp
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
        // The joint that received the last write. It is reassigned each Execute.
        public DistanceJoint2D _refTarget;

        //Local data----------------------------------------------------------

        public float local_distance;

        //Sockets ---------------------------------------------------------

        [GlyphDataSocketAttribute(typeof(float),
                                  true,
                                  "distance",
                                  "local_distance",
                                  false,
                                  true,false)]
        public GlyphDataSocket distanceSocket;

        //Data --------------------------------------------------

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target is validated first, so a missing joint stops Execute with
            // GlyphInvalidDataException before any value is read or written.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<DistanceJoint2D>();

            // Worked case: one run receives 2.5 from the socket. The next run finds the socket
            // inactive, so local_distance is still 2.5 and 2.5 is written again.
            if (distanceSocket.isItemActive)
            {
                local_distance = distanceSocket.GetData<float>();
            }

            _refTarget.distance = local_distance;

            // The assignment happens before base.Execute, and its return value goes back to the
            // caller as is.
            return base.Execute(addl);
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            return ("distance" + "\r\n" +
                    "\r\n" +
                    @"The distance separating the two ends of the joint." + "\r\n" +
                    "\r\n");
        }
    }
}

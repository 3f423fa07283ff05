/*
 * Writes DistanceJoint2D.maxDistanceOnly as an execution step. Execute fetches the joint from the
 * required target socket. It updates local_maxDistanceOnly from maxDistanceOnlySocket only if that
 * socket is active, assigns the result to the joint and then calls base.Execute. The local field
 * persists across runs, so it is both the fallback input and the value last applied.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/DistanceJoint2D/MaxDistanceOnly",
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
        functionSignature = "MaxDistanceOnly_Set")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(DistanceJoint2D),
            typeof(bool)
        })]
    public class GlyphDistanceJoint2DMaxDistanceOnly :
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
        // Reassigned on each Execute with the joint being modified.
        public DistanceJoint2D _refTarget;

        //Local data----------------------------------------------------------

        public bool local_maxDistanceOnly;

        //Sockets ---------------------------------------------------------

        [GlyphDataSocketAttribute(typeof(bool),
                                  true,
                                  "maxDistanceOnly",
                                  "local_maxDistanceOnly",
                                  false,
                                  true,false)]
        public GlyphDataSocket maxDistanceOnlySocket;

        //Data --------------------------------------------------

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target check comes first, so an inactive target throws GlyphInvalidDataException
            // before the flag socket is consulted and before any joint changes.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<DistanceJoint2D>();

            // Example: a run that receives false stores false. A later run with this socket
            // inactive then writes false again.
            if (maxDistanceOnlySocket.isItemActive)
            {
                local_maxDistanceOnly = maxDistanceOnlySocket.GetData<bool>();
            }

            _refTarget.maxDistanceOnly = local_maxDistanceOnly;

            // The joint is updated before base.Execute runs, and whatever base returns is passed
            // straight back.
            return base.Execute(addl);
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            return ("maxDistanceOnly" + "\r\n" +
                    "\r\n" +
                    @"Whether to maintain a maximum distance only or not.  If not then the absolute distance will be maintained instead." + "\r\n" +
                    "\r\n");
        }
    }
}

/*
 * Writes DistanceJoint2D.autoConfigureDistance as an executing step. Execute reads the joint from
 * the target socket. It then takes the bool from autoConfigureDistanceSocket when that socket is
 * active, and otherwise keeps local_autoConfigureDistance as it stands. It writes that value to
 * the joint and only then calls base.Execute, whose result it returns. local_autoConfigureDistance
 * is therefore both the fallback input and a record of the last value written.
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
        functionSignature = "AutoConfigureDistance_Set")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(DistanceJoint2D),
            typeof(bool)
        })]
    public class GlyphDistanceJoint2DAutoConfigureDistance :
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
        // Rewritten on each Execute with the joint that the value is written to.
        public DistanceJoint2D _refTarget;

        //Local data----------------------------------------------------------

        public bool local_autoConfigureDistance;

        //Sockets ---------------------------------------------------------

        [GlyphDataSocketAttribute(typeof(bool),
                                  true,
                                  "autoConfigureDistance",
                                  "local_autoConfigureDistance",
                                  false,
                                  true,false)]
        public GlyphDataSocket autoConfigureDistanceSocket;

        //Data --------------------------------------------------

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target is checked before the value socket is read, so an inactive target throws
            // GlyphInvalidDataException and no joint is changed.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<DistanceJoint2D>();

            // With an inactive value socket the stored bool is reused. For example, after one run
            // receives true, a later run with the socket inactive writes true again.
            if (autoConfigureDistanceSocket.isItemActive)
            {
                local_autoConfigureDistance = autoConfigureDistanceSocket.GetData<bool>();
            }

            _refTarget.autoConfigureDistance = local_autoConfigureDistance;

            // The write is finished before base.Execute is called, and base's return value is
            // passed back unchanged.
            return base.Execute(addl);
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            return ("autoConfigureDistance" + "\r\n" +
                    "\r\n" +
                    @"Should the distance be calculated automatically?" + "\r\n" +
                    "\r\n");
        }
    }
}

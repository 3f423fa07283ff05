/*
 * Reads DistanceJoint2D.maxDistanceOnly and offers it as a bool output. The graph calls
 * maxDistanceOnly_GetData, named in the plug attribute. That method validates the target socket,
 * fetches the joint into _refTarget and returns the flag. The node never writes to the joint.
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
        functionSignature = "MaxDistanceOnly_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(DistanceJoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(bool)
        })]
    public class GlyphDistanceJoint2DMaxDistanceOnly_Get :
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
        // Last joint fetched by maxDistanceOnly_GetData, replaced on every call.
        public DistanceJoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(bool),
                        "maxDistanceOnly_GetData",
                        true,
                        "maxDistanceOnly",
                        false,
                        false)]
        public GlyphDataPlug maxDistanceOnlyPlug;

        //Data --------------------------------------------------

        public object maxDistanceOnly_GetData()
        {
            // An inactive target socket ends the call with GlyphInvalidDataException, carrying the
            // socket.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<DistanceJoint2D>();
            // The bool is boxed as object, matching the typeof(bool) on maxDistanceOnlyPlug.
            return _refTarget.maxDistanceOnly;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The tooltip is identical to the setter node's: name, blank line, description, blank
            // line.
            return ("maxDistanceOnly" + "\r\n" +
                    "\r\n" +
                    @"Whether to maintain a maximum distance only or not.  If not then the absolute distance will be maintained instead." + "\r\n" +
                    "\r\n");
        }
    }
}

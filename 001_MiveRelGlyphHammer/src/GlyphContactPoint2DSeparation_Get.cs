/*
 * Outputs the separation of a ContactPoint2D as a float. The plug attribute names
 * separation_GetData as its source. On each pull that method checks the target socket, reads the
 * contact into _refTarget and returns the separation value. Nothing is precomputed, so the result
 * follows the current contact on the socket.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/ContactPoint2D/Separation",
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
        functionSignature = "Separation_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(ContactPoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(float)
        })]
    public class GlyphContactPoint2DSeparation_Get :
        GlyphNoOp
    {
        //Targetting -------------------------------------------

        [GlyphDataSocketAttribute(typeof(ContactPoint2D),
                                  true,
                                  "ContactPoint2D",
                                  null,
                                  false,
                                  true,false,
                                  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Cache of the contact read by the most recent separation_GetData call.
        public ContactPoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(float),
                        "separation_GetData",
                        true,
                        "separation",
                        false,
                        false)]
        public GlyphDataPlug separationPlug;

        //Data --------------------------------------------------

        public object separation_GetData()
        {
            // An inactive target socket makes the call throw GlyphInvalidDataException holding
            // that socket, and no float is returned.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<ContactPoint2D>();
            // The float is boxed into the object return. The plug declares typeof(float), so
            // consumers unbox it as float.
            return _refTarget.separation;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // This is the same CRLF layout as the sibling nodes: name, blank, description, blank.
            return ("separation" + "\r\n" +
                    "\r\n" +
                    @"Gets the distance between the colliders at the contact point." + "\r\n" +
                    "\r\n");
        }
    }
}

/*
 * Returns the rigidbody recorded on a ContactPoint2D as a Rigidbody2D output. rigidbody_GetData,
 * named by string in the plug attribute, is the only method that produces the value. It fails on
 * an inactive target socket, otherwise reads the contact into _refTarget and returns its rigidbody
 * property. No other state is kept.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/ContactPoint2D/Rigidbody",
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
        functionSignature = "Rigidbody_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(ContactPoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(Rigidbody2D)
        })]
    public class GlyphContactPoint2DRigidbody_Get :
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
        // Set each time rigidbody_GetData runs. It holds the contact from that call only.
        public ContactPoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(Rigidbody2D),
                        "rigidbody_GetData",
                        true,
                        "rigidbody",
                        false,
                        false)]
        public GlyphDataPlug rigidbodyPlug;

        //Data --------------------------------------------------

        public object rigidbody_GetData()
        {
            // The guard throws GlyphInvalidDataException with the target socket when that socket
            // is inactive, so rigidbody is never read from an unfetched contact.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<ContactPoint2D>();
            // Returned as object, and the plug attribute declares it as Rigidbody2D.
            return _refTarget.rigidbody;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The tooltip consists of a name line, a blank line, the description and a trailing
            // blank line.
            return ("rigidbody" + "\r\n" +
                    "\r\n" +
                    @"The incoming Rigidbody2D involved in the collision with the otherRigidbody." + "\r\n" +
                    "\r\n");
        }
    }
}

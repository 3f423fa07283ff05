/*
 * Supplies the relativeVelocity of a ContactPoint2D as a Vector2 output. Reading is pull-based.
 * The plug attribute names relativeVelocity_GetData, which checks the target socket, fetches the
 * contact, stores it in _refTarget and returns the velocity. Since the contact is fetched fresh
 * each time, the output tracks whatever contact is currently on the socket.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/ContactPoint2D/RelativeVelocity",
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
        functionSignature = "RelativeVelocity_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(ContactPoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(Vector2)
        })]
    public class GlyphContactPoint2DRelativeVelocity_Get :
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
        // Last contact fetched by relativeVelocity_GetData. It is rewritten on every call.
        public ContactPoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(Vector2),
                        "relativeVelocity_GetData",
                        true,
                        "relativeVelocity",
                        false,
                        false)]
        public GlyphDataPlug relativeVelocityPlug;

        //Data --------------------------------------------------

        public object relativeVelocity_GetData()
        {
            // An inactive target socket stops the read with GlyphInvalidDataException, carrying
            // the socket, before GetData is reached.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<ContactPoint2D>();
            // The Vector2 result is boxed into the object return, matching the Vector2 type
            // declared on relativeVelocityPlug.
            return _refTarget.relativeVelocity;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The text follows the shared tooltip layout: member name, blank line, description,
            // blank line, with CRLF endings.
            return ("relativeVelocity" + "\r\n" +
                    "\r\n" +
                    @"Gets the relative velocity of the two colliders at the contact point (Read Only)." + "\r\n" +
                    "\r\n");
        }
    }
}

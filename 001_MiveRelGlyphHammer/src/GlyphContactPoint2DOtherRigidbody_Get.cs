/*
 * Exposes the otherRigidbody of a ContactPoint2D as a Rigidbody2D output. The plug attribute names
 * otherRigidbody_GetData by string, and that method does all the work. It requires an active
 * target socket, fetches the contact, keeps it in _refTarget and returns the contact's
 * otherRigidbody. Because the read happens on each call, a different contact on the socket gives a
 * different result the next time.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/ContactPoint2D/OtherRigidbody",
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
        functionSignature = "OtherRigidbody_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(ContactPoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(Rigidbody2D)
        })]
    public class GlyphContactPoint2DOtherRigidbody_Get :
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
        // Holds the contact read by the latest otherRigidbody_GetData call and is not used
        // anywhere else in this class.
        public ContactPoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(Rigidbody2D),
                        "otherRigidbody_GetData",
                        true,
                        "otherRigidbody",
                        false,
                        false)]
        public GlyphDataPlug otherRigidbodyPlug;

        //Data --------------------------------------------------

        public object otherRigidbody_GetData()
        {
            // This check runs before GetData, so an inactive socket raises
            // GlyphInvalidDataException and no contact is fetched.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<ContactPoint2D>();
            // The plug's declared type is Rigidbody2D, which matches this property.
            return _refTarget.otherRigidbody;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The format matches the other nodes: name, blank line, description, blank line.
            return ("otherRigidbody" + "\r\n" +
                    "\r\n" +
                    @"The other Rigidbody2D involved in the collision with the rigidbody." + "\r\n" +
                    "\r\n");
        }
    }
}

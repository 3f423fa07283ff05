/*
 * Reads the otherCollider of a ContactPoint2D and offers it as a Collider2D output.
 * otherCollider_GetData, the method the plug attribute names, is the only path for the value. It
 * checks the target socket, pulls the contact, stores it in _refTarget and returns the collider.
 * _refTarget is replaced on every call, so it reflects only the last contact read.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/ContactPoint2D/OtherCollider",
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
        functionSignature = "OtherCollider_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(ContactPoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(Collider2D)
        })]
    public class GlyphContactPoint2DOtherCollider_Get :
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
        // Assigned only inside otherCollider_GetData, just before its collider is returned.
        public ContactPoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(Collider2D),
                        "otherCollider_GetData",
                        true,
                        "otherCollider",
                        false,
                        false)]
        public GlyphDataPlug otherColliderPlug;

        //Data --------------------------------------------------

        public object otherCollider_GetData()
        {
            // An inactive target socket ends the call with GlyphInvalidDataException instead of
            // letting a contact be read from it.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<ContactPoint2D>();
            // Returned as object. The plug attribute above declares Collider2D as the type this
            // output carries.
            return _refTarget.otherCollider;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The description line sits between the member name and a trailing blank line, each
            // separated by CRLF.
            return ("otherCollider" + "\r\n" +
                    "\r\n" +
                    @"The other Collider2D involved in the collision with the collider." + "\r\n" +
                    "\r\n");
        }
    }
}

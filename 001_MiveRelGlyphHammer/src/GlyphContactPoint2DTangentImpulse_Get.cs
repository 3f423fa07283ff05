/*
 * Gives the tangentImpulse of a ContactPoint2D as a float output. tangentImpulse_GetData is the
 * method named in the plug attribute. It rejects an inactive target socket, fetches the contact,
 * stores it in _refTarget and returns the impulse. Each pull repeats the fetch, so the value
 * always comes from the contact currently on the socket.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/ContactPoint2D/TangentImpulse",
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
        functionSignature = "TangentImpulse_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(ContactPoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(float)
        })]
    public class GlyphContactPoint2DTangentImpulse_Get :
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
        // Overwritten by every tangentImpulse_GetData call. It is not read anywhere else in this
        // class.
        public ContactPoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(float),
                        "tangentImpulse_GetData",
                        true,
                        "tangentImpulse",
                        false,
                        false)]
        public GlyphDataPlug tangentImpulsePlug;

        //Data --------------------------------------------------

        public object tangentImpulse_GetData()
        {
            // The target socket is validated first, and if it is inactive
            // GlyphInvalidDataException is thrown with it before any contact is read.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<ContactPoint2D>();
            // The float result is boxed as object, matching the float type declared on
            // tangentImpulsePlug.
            return _refTarget.tangentImpulse;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The description line is framed by the name line and a closing blank line, joined
            // with CRLF.
            return ("tangentImpulse" + "\r\n" +
                    "\r\n" +
                    @"Gets the impulse force applied at the contact point which is perpendicular to the ContactPoint2D.normal." + "\r\n" +
                    "\r\n");
        }
    }
}

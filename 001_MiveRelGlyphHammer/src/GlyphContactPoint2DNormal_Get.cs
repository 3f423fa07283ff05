/*
 * Offers the normal of a ContactPoint2D as a Vector2 output. The graph pulls the value by calling
 * normal_GetData, which the plug attribute names by string. That method reads the contact from the
 * target socket, stores it in _refTarget and returns the contact's normal. Nothing is computed
 * ahead of time, so each pull reflects whatever contact the socket supplies at that moment.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/ContactPoint2D/Normal",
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
        functionSignature = "Normal_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(ContactPoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(Vector2)
        })]
    public class GlyphContactPoint2DNormal_Get :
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
        // Overwritten on every normal_GetData call, so it holds only the contact from the most
        // recent read.
        public ContactPoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(Vector2),
                        "normal_GetData",
                        true,
                        "normal",
                        false,
                        false)]
        public GlyphDataPlug normalPlug;

        //Data --------------------------------------------------

        public object normal_GetData()
        {
            // The target socket must be active. Otherwise the call ends with
            // GlyphInvalidDataException carrying that socket, and _refTarget is left untouched.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<ContactPoint2D>();
            return _refTarget.normal;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The tooltip is the member name, a blank line, a one-line description and a trailing
            // blank line, joined with CRLF breaks.
            return ("normal" + "\r\n" +
                    "\r\n" +
                    @"Surface normal at the contact point." + "\r\n" +
                    "\r\n");
        }
    }
}

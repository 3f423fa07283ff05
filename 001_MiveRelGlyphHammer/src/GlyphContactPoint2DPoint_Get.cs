/*
 * Provides the contact point position of a ContactPoint2D as a Vector2 output. point_GetData is
 * the method the plug attribute names. On each call it validates the target socket, reads the
 * contact into _refTarget and returns its point, so no value is kept between pulls other than that
 * cached contact.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute (
        "Physics/ContactPoint2D/Point",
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
        functionSignature = "Point_Get")]
    [GlyphSupportsPlug(
        new System.Type[] {
            typeof(ContactPoint2D)
        })]
    [GlyphSupportsSocket(
        new System.Type[] {
            typeof(Vector2)
        })]
    public class GlyphContactPoint2DPoint_Get :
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
        // Replaced by each point_GetData call and read only by that method's return.
        public ContactPoint2D _refTarget;

        //Plugs -------------------------------------------------

        [GlyphDataPlug(typeof(Vector2),
                        "point_GetData",
                        true,
                        "point",
                        false,
                        false)]
        public GlyphDataPlug pointPlug;

        //Data --------------------------------------------------

        public object point_GetData()
        {
            // If the target socket is inactive, GlyphInvalidDataException is thrown with the
            // socket, and no point is produced.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<ContactPoint2D>();
            // The Vector2 is returned as object and boxed, matching the typeof(Vector2) declared
            // on the plug.
            return _refTarget.point;
        }

        //Descriptive-----------------------------------------------------

        public override string GetTooltip()
        {
            // The tooltip body is the description line framed by the name above it and a blank
            // line below, with CRLF separators.
            return ("point" + "\r\n" +
                    "\r\n" +
                    @"The point of contact between the two colliders in world space." + "\r\n" +
                    "\r\n");
        }
    }
}

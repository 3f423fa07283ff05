/*
 * Exposes the point of a ContactPoint input as a Vector3 output, using the same check, read and
 * return steps as the other ContactPoint getters. point_GetData fails on an inactive input;
 * otherwise it stores the contact it read in _refTarget and returns its point.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ContactPoint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
    [GlyphNodeAttribute("Physics/ContactPoint/Point", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Point_Get")]
    public class GlyphContactPointPoint_Get : GlyphNoOp
    {
        // ContactPoint is a struct, so this field holds a copy of the value read, not a link to
        // the socket's data.
        public ContactPoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ContactPoint), true, "ContactPoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(Vector3), "point_GetData", true, "point", false, false)]
        public GlyphDataPlug pointPlug;

        public object point_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ContactPoint>();
            return this._refTarget.point;
        }

        public override string GetTooltip()
        {
            return "point\r\n\r\nThe point of contact.\r\n\r\n";
        }
    }
}

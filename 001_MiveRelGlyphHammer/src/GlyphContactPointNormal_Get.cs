/*
 * Exposes the normal of a ContactPoint input as a Vector3 output. Pulling the output runs
 * normal_GetData, which checks that the input socket holds data, reads the ContactPoint, keeps a
 * copy in _refTarget and returns its normal boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ContactPoint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
    [GlyphNodeAttribute("Physics/ContactPoint/Normal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Normal_Get")]
    public class GlyphContactPointNormal_Get : GlyphNoOp
    {
        // Holds the ContactPoint from the latest read only, and each call overwrites it.
        public ContactPoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ContactPoint), true, "ContactPoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(Vector3), "normal_GetData", true, "normal", false, false)]
        public GlyphDataPlug normalPlug;

        public object normal_GetData()
        {
            // With no active item, the read stops here with GlyphInvalidDataException for that
            // socket.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ContactPoint>();
            return this._refTarget.normal;
        }

        public override string GetTooltip()
        {
            return "normal\r\n\r\nNormal of the contact point.\r\n\r\n";
        }
    }
}

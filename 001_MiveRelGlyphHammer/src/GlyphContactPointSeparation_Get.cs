/*
 * Exposes the separation of a ContactPoint input as a float output. separation_GetData requires an
 * active input, reads the ContactPoint into _refTarget and returns the separation distance boxed
 * as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ContactPoint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Physics/ContactPoint/Separation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Separation_Get")]
    public class GlyphContactPointSeparation_Get : GlyphNoOp
    {
        public ContactPoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ContactPoint), true, "ContactPoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // The plug is typed float to match what separation_GetData returns, and its string
        // argument names that getter exactly.
        [GlyphDataPlugAttribute(typeof(float), "separation_GetData", true, "separation", false, false)]
        public GlyphDataPlug separationPlug;

        public object separation_GetData()
        {
            // An inactive input raises GlyphInvalidDataException, so missing data never comes out
            // as a default separation of 0.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ContactPoint>();
            return this._refTarget.separation;
        }

        public override string GetTooltip()
        {
            return "separation\r\n\r\nThe distance between the colliders at the contact point.\r\n\r\n";
        }
    }
}

/*
 * A node that outputs a Cloth's sphereColliders through a ClothSphereColliderPair plug marked as
 * an array connector. sphereColliders_GetData, named in the plug attribute, looks up the cloth on
 * each call and returns the whole array.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(ClothSphereColliderPair) })]
    [GlyphNodeAttribute("Physics/Cloth/SphereColliders", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SphereColliders_Get")]
    public class GlyphClothSphereColliders_Get : GlyphNoOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(ClothSphereColliderPair), "sphereColliders_GetData", true, "sphereColliders", false, false, isArrayConnector = true)]
        public GlyphDataPlug sphereCollidersPlug;
        // The cloth socket must be active or GlyphInvalidDataException is thrown. The array is
        // returned typed as object so the plug can carry it.
        public object sphereColliders_GetData()
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            return _refTarget.sphereColliders;
        }
        public override string GetTooltip()
        {
            return "sphereColliders\r\n\r\nAn array of ClothSphereColliderPairs which this Cloth instance should collide with.\r\n\r\n";
        }
    }
}

/*
 * A node that replaces a Cloth's sphereColliders with an array of ClothSphereColliderPair. After
 * the required cloth is resolved, the array socket, marked as an array connector, supplies the
 * value when active. Otherwise the stored array is assigned, and the base op's Execute ends the
 * run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(ClothSphereColliderPair) })]
    [GlyphNodeAttribute("Physics/Cloth/SphereColliders", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SphereColliders_Set")]
    public class GlyphClothSphereColliders : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Unlike the scalar nodes, the socket attribute gives null instead of this field's name.
        // The field starts null, so running with the socket inactive and no earlier value assigns
        // null to sphereColliders.
        public ClothSphereColliderPair[] local_sphereColliders;
        [GlyphDataSocketAttribute(typeof(ClothSphereColliderPair[]), true, "sphereColliders", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket sphereCollidersSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            if (sphereCollidersSocket.isItemActive)
            {
                local_sphereColliders = sphereCollidersSocket.GetData<ClothSphereColliderPair[]>();
            }
            // PERFORM AN ACTION
            _refTarget.sphereColliders = local_sphereColliders;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "sphereColliders\r\n\r\nAn array of ClothSphereColliderPairs which this Cloth instance should collide with.\r\n\r\n";
        }
    }
}

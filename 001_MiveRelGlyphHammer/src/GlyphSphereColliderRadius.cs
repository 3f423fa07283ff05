/*
 * Sets the radius of a SphereCollider. Execute requires the collider input, takes the float
 * socket's value when active or else local_radius, and assigns it. The collider is a reference
 * type, so the live component changes and no result plug is exposed.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SphereCollider), typeof(float)})]
    [GlyphNode("Physics/SphereCollider/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Set")]
    public class GlyphSphereColliderRadius : GlyphOp{
        public UnityEngine.SphereCollider _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SphereCollider), true, "SphereCollider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_radius;

        [GlyphDataSocket(typeof(System.Single), true, "radius", "local_radius", false, true, false)]
        public GlyphDataSocket radiusSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SphereCollider>();

            // When inactive, the stored local_radius is written again, e.g. 0.5 set by an earlier
            // run.
            if(this.radiusSocket.isItemActive){
                this.local_radius = this.radiusSocket.GetData<System.Single>();
            }

            // Writes even when the value is unchanged, as the node does not compare first.
            this._refTarget.radius = this.local_radius;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "radius\r\n\r\nThe radius of the sphere measured in the object's local space.\r\n\r\n";
        }
    }
}

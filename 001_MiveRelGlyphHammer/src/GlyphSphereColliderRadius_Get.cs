/*
 * Reads the radius of a SphereCollider as a float. With no Execute override, radius_GetData, named
 * by the plug attribute, fetches the collider on each call and returns its radius boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SphereCollider)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode("Physics/SphereCollider/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Get")]
    public class GlyphSphereColliderRadius_Get : GlyphNoOp{
        public UnityEngine.SphereCollider _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SphereCollider), true, "SphereCollider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "radius_GetData", true, "radius", false, false)]
        public GlyphDataPlug radiusPlug;

        public object radius_GetData(){
            // An inactive collider socket throws, and no fallback value is returned.
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            // Stored on the field each call, so _refTarget shows the collider most recently read.
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SphereCollider>();

            return this._refTarget.radius;
        }

        public override string GetTooltip(){
            return "radius\r\n\r\nThe radius of the sphere measured in the object's local space.\r\n\r\n";
        }
    }
}

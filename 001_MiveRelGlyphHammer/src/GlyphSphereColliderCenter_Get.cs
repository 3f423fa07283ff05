/*
 * Reads the center of a SphereCollider as a Vector3. There is no Execute override. center_GetData,
 * named by the plug attribute, fetches the collider from the socket on each call and returns its
 * center boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SphereCollider)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Vector3)})]
    [GlyphNode("Physics/SphereCollider/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Get")]
    public class GlyphSphereColliderCenter_Get : GlyphNoOp{
        public UnityEngine.SphereCollider _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SphereCollider), true, "SphereCollider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "center_GetData", true, "center", false, false)]
        public GlyphDataPlug centerPlug;

        public object center_GetData(){
            // Throws when the collider socket is inactive rather than returning Vector3.zero.
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SphereCollider>();

            // Vector3 is a struct, so the caller gets a snapshot, and changing it does not move
            // the collider.
            return this._refTarget.center;
        }

        public override string GetTooltip(){
            return "center\r\n\r\nThe center of the sphere in the object's local space.\r\n\r\n";
        }
    }
}

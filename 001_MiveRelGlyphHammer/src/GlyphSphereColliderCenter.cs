/*
 * Sets the center of a SphereCollider. Execute requires the collider input, takes the Vector3
 * socket's value when active or else local_center, and assigns it. SphereCollider is a class, so
 * the assignment alters the live collider itself. That is why this node has no result plug, unlike
 * the struct setters.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SphereCollider), typeof(UnityEngine.Vector3)})]
    [GlyphNode("Physics/SphereCollider/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Set")]
    public class GlyphSphereColliderCenter : GlyphOp{
        public UnityEngine.SphereCollider _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SphereCollider), true, "SphereCollider", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Vector3 local_center;

        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "center", "local_center", false, true, false)]
        public GlyphDataSocket centerSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SphereCollider>();

            // An inactive socket reuses local_center, e.g. (0, 0.5, 0) from an earlier run.
            if(this.centerSocket.isItemActive){
                this.local_center = this.centerSocket.GetData<UnityEngine.Vector3>();
            }

            this._refTarget.center = this.local_center;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "center\r\n\r\nThe center of the sphere in the object's local space.\r\n\r\n";
        }
    }
}

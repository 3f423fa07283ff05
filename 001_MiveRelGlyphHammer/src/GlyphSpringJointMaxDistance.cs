/*
 * Sets maxDistance on a SpringJoint. Execute requires the joint input, uses the float socket's
 * value when active or else local_maxDistance, and writes it to the joint. SpringJoint is a class,
 * so the joint changes in place and there is no result plug.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SpringJoint), typeof(float)})]
    [GlyphNode("Physics/SpringJoint/MaxDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxDistance_Set")]
    public class GlyphSpringJointMaxDistance : GlyphOp{
        public UnityEngine.SpringJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SpringJoint), true, "SpringJoint", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_maxDistance;

        [GlyphDataSocket(typeof(System.Single), true, "maxDistance", "local_maxDistance", false, true, false)]
        public GlyphDataSocket maxDistanceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SpringJoint>();

            // When inactive, local_maxDistance is reused, e.g. 2 left by an earlier run.
            if(this.maxDistanceSocket.isItemActive){
                this.local_maxDistance = this.maxDistanceSocket.GetData<System.Single>();
            }

            // Written unconditionally, even when the value equals the joint's current one.
            this._refTarget.maxDistance = this.local_maxDistance;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "maxDistance\r\n\r\nThe maximum distance between the bodies relative to their initial distance.\r\n\r\n";
        }
    }
}

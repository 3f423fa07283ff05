/*
 * Sets minDistance on a SpringJoint. Execute requires the joint input, uses the float socket's
 * value when active or else local_minDistance, and writes it into the joint. SpringJoint is a
 * class, so the joint changes in place and there is no result plug.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SpringJoint), typeof(float)})]
    [GlyphNode("Physics/SpringJoint/MinDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinDistance_Set")]
    public class GlyphSpringJointMinDistance : GlyphOp{
        public UnityEngine.SpringJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SpringJoint), true, "SpringJoint", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_minDistance;

        [GlyphDataSocket(typeof(System.Single), true, "minDistance", "local_minDistance", false, true, false)]
        public GlyphDataSocket minDistanceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SpringJoint>();

            // When inactive, local_minDistance is reused, e.g. 0.5 left by an earlier run.
            if(this.minDistanceSocket.isItemActive){
                this.local_minDistance = this.minDistanceSocket.GetData<System.Single>();
            }

            // Written without comparing it to the joint's current value or to its maxDistance.
            this._refTarget.minDistance = this.local_minDistance;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "minDistance\r\n\r\nThe minimum distance between the bodies relative to their initial distance.\r\n\r\n";
        }
    }
}

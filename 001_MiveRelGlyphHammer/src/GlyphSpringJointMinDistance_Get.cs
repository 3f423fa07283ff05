/*
 * Reads minDistance from a SpringJoint. With no Execute override, minDistance_GetData, named by
 * the plug attribute, fetches the joint on each call and returns the float boxed as object.
 * Results therefore track the joint's state at call time.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SpringJoint)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode("Physics/SpringJoint/MinDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinDistance_Get")]
    public class GlyphSpringJointMinDistance_Get : GlyphNoOp{
        public UnityEngine.SpringJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SpringJoint), true, "SpringJoint", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "minDistance_GetData", true, "minDistance", false, false)]
        public GlyphDataPlug minDistancePlug;

        public object minDistance_GetData(){
            // Throws on an inactive joint socket rather than returning 0.
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            // Overwritten per call, so the field keeps only the joint last read.
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SpringJoint>();

            return this._refTarget.minDistance;
        }

        public override string GetTooltip(){
            return "minDistance\r\n\r\nThe minimum distance between the bodies relative to their initial distance.\r\n\r\n";
        }
    }
}

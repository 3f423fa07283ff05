/*
 * Sets tolerance on a SpringJoint. Execute requires the joint input, uses the float socket's value
 * when active or else local_tolerance, and writes it to the joint. SpringJoint is a class, so the
 * joint changes in place and there is no result plug.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SpringJoint), typeof(float)})]
    [GlyphNode("Physics/SpringJoint/Tolerance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Tolerance_Set")]
    public class GlyphSpringJointTolerance : GlyphOp{
        public UnityEngine.SpringJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SpringJoint), true, "SpringJoint", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_tolerance;

        [GlyphDataSocket(typeof(System.Single), true, "tolerance", "local_tolerance", false, true, false)]
        public GlyphDataSocket toleranceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SpringJoint>();

            // When inactive, local_tolerance is reused, e.g. 0.025 from an earlier run.
            if(this.toleranceSocket.isItemActive){
                this.local_tolerance = this.toleranceSocket.GetData<System.Single>();
            }

            // The tooltip ties tolerance to minDistance and maxDistance, which the sibling
            // SpringJoint nodes set separately.
            this._refTarget.tolerance = this.local_tolerance;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "tolerance\r\n\r\nThe maximum allowed error between the current spring length and the length defined by minDistance and maxDistance.\r\n\r\n";
        }
    }
}

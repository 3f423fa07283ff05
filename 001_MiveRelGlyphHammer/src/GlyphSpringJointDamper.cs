/*
 * Sets damper on a SpringJoint. Execute requires the joint input, takes the float socket's value
 * when active or else local_damper, and writes it to the joint. SpringJoint is a class, so the
 * live joint changes and there is no result plug.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SpringJoint), typeof(float)})]
    [GlyphNode("Physics/SpringJoint/Damper", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Damper_Set")]
    public class GlyphSpringJointDamper : GlyphOp{
        public UnityEngine.SpringJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SpringJoint), true, "SpringJoint", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_damper;

        [GlyphDataSocket(typeof(System.Single), true, "damper", "local_damper", false, true, false)]
        public GlyphDataSocket damperSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            // Throws before touching local_damper if the joint socket is inactive.
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SpringJoint>();

            // When inactive, the stored local_damper is kept, e.g. 0.2 from an earlier run.
            if(this.damperSocket.isItemActive){
                this.local_damper = this.damperSocket.GetData<System.Single>();
            }

            this._refTarget.damper = this.local_damper;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "damper\r\n\r\nThe damper force used to dampen the spring force.\r\n\r\n";
        }
    }
}

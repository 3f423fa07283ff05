/*
 * Sets damper on a SoftJointLimitSpring and passes the altered struct on. Execute needs the
 * SoftJointLimitSpring input and copies it to _refTarget. It takes the float socket's value if
 * active, or else local_damper, and writes it into the copy. Being a struct, the source stays
 * unchanged, and consumers read the new value from result.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SoftJointLimitSpring), typeof(float)})]
    [GlyphNode("Physics/SoftJointLimitSpring/Damper", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Damper_Set")]
    public class GlyphSoftJointLimitSpringDamper : GlyphOp{
        public UnityEngine.SoftJointLimitSpring _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SoftJointLimitSpring), true, "SoftJointLimitSpring", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Returns _refTarget boxed, so a consumer gets the spring with the damper Execute last
        // wrote.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.SoftJointLimitSpring), "ResultGetData", true, "SoftJointLimitSpring")]
        public GlyphDataPlug result;

        public float local_damper;

        [GlyphDataSocket(typeof(System.Single), true, "damper", "local_damper", false, true, false)]
        public GlyphDataSocket damperSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SoftJointLimitSpring>();

            // If inactive, the last value held in local_damper is written again, e.g. 1.5 left
            // from an earlier run.
            if(this.damperSocket.isItemActive){
                this.local_damper = this.damperSocket.GetData<System.Single>();
            }

            this._refTarget.damper = this.local_damper;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "damper\r\n\r\nThe damping of the spring limit. In effect when the stiffness of the sprint limit is not zero.\r\n\r\n";
        }
    }
}

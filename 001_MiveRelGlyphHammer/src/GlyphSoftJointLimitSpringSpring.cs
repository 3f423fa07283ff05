/*
 * Sets spring on a SoftJointLimitSpring and passes the altered struct on. Execute needs the
 * SoftJointLimitSpring input and copies it to _refTarget. It takes the float socket's value if
 * active, or else local_spring, and writes it into the copy. The source struct is left unchanged,
 * and consumers get the new value from result.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SoftJointLimitSpring), typeof(float)})]
    [GlyphNode("Physics/SoftJointLimitSpring/Spring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spring_Set")]
    public class GlyphSoftJointLimitSpringSpring : GlyphOp{
        public UnityEngine.SoftJointLimitSpring _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SoftJointLimitSpring), true, "SoftJointLimitSpring", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Boxes _refTarget, the copy holding the spring value Execute last wrote.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.SoftJointLimitSpring), "ResultGetData", true, "SoftJointLimitSpring")]
        public GlyphDataPlug result;

        public float local_spring;

        [GlyphDataSocket(typeof(System.Single), true, "spring", "local_spring", false, true, false)]
        public GlyphDataSocket springSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SoftJointLimitSpring>();

            if(this.springSocket.isItemActive){
                this.local_spring = this.springSocket.GetData<System.Single>();
            }

            // Per the tooltip, 0 gives a hard limit and any other value a soft one, so writing 0
            // switches the limit to hard.
            this._refTarget.spring = this.local_spring;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "spring\r\n\r\nThe stiffness of the spring limit. When stiffness is zero the limit is hard, otherwise soft.\r\n\r\n";
        }
    }
}

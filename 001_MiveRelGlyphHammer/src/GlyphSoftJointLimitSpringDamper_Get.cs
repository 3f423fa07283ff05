/*
 * Reads damper from a SoftJointLimitSpring for downstream nodes. No Execute is overridden.
 * damper_GetData, named by the plug attribute, re-reads the target socket on each call and returns
 * the float boxed as object, so each read reflects the current input.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SoftJointLimitSpring)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode("Physics/SoftJointLimitSpring/Damper", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Damper_Get")]
    public class GlyphSoftJointLimitSpringDamper_Get : GlyphNoOp{
        public UnityEngine.SoftJointLimitSpring _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SoftJointLimitSpring), true, "SoftJointLimitSpring", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "damper_GetData", true, "damper", false, false)]
        public GlyphDataPlug damperPlug;

        public object damper_GetData(){
            // An inactive input throws rather than yielding 0.
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SoftJointLimitSpring>();

            // Reads from the copy just taken, not from an earlier call's.
            return this._refTarget.damper;
        }

        public override string GetTooltip(){
            return "damper\r\n\r\nThe damping of the spring limit. In effect when the stiffness of the sprint limit is not zero.\r\n\r\n";
        }
    }
}

/*
 * Reads spring from a SoftJointLimitSpring for other nodes. It has no Execute override and works
 * through spring_GetData, which the plug attribute names. Each call re-reads the target socket and
 * returns the stiffness boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SoftJointLimitSpring)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode("Physics/SoftJointLimitSpring/Spring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spring_Get")]
    public class GlyphSoftJointLimitSpringSpring_Get : GlyphNoOp{
        public UnityEngine.SoftJointLimitSpring _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SoftJointLimitSpring), true, "SoftJointLimitSpring", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "spring_GetData", true, "spring", false, false)]
        public GlyphDataPlug springPlug;

        public object spring_GetData(){
            // Throws on an inactive input instead of returning 0, which would read as a hard
            // limit.
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SoftJointLimitSpring>();

            // Boxing happens here because the method returns object.
            return this._refTarget.spring;
        }

        public override string GetTooltip(){
            return "spring\r\n\r\nThe stiffness of the spring limit. When stiffness is zero the limit is hard, otherwise soft.\r\n\r\n";
        }
    }
}

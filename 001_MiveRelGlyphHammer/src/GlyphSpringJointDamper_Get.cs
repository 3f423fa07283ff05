/*
 * Reads damper from a SpringJoint. No Execute is overridden. damper_GetData, named by the plug
 * attribute, fetches the joint on each call and returns the float boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SpringJoint)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode("Physics/SpringJoint/Damper", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Damper_Get")]
    public class GlyphSpringJointDamper_Get : GlyphNoOp{
        public UnityEngine.SpringJoint _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SpringJoint), true, "SpringJoint", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "damper_GetData", true, "damper", false, false)]
        public GlyphDataPlug damperPlug;

        public object damper_GetData(){
            // An inactive joint socket throws instead of yielding 0.
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SpringJoint>();

            // Read from the joint fetched just now, so it reflects the joint's state at the time
            // of the call.
            return this._refTarget.damper;
        }

        public override string GetTooltip(){
            return "damper\r\n\r\nThe damper force used to dampen the spring force.\r\n\r\n";
        }
    }
}

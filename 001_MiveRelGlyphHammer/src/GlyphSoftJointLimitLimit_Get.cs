/*
 * Reads limit from a SoftJointLimit for other nodes. There is no Execute override. limit_GetData,
 * which the plug attribute names, re-reads the input socket on each call and returns the float
 * boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SoftJointLimit)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode("Physics/SoftJointLimit/Limit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Limit_Get")]
    public class GlyphSoftJointLimitLimit_Get : GlyphNoOp{
        public UnityEngine.SoftJointLimit _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SoftJointLimit), true, "SoftJointLimit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "limit_GetData", true, "limit", false, false)]
        public GlyphDataPlug limitPlug;

        public object limit_GetData(){
            // An inactive input throws instead of returning a default such as 0.
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            // Overwritten on every call, so the field holds only the most recent input and acts as
            // no cache.
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SoftJointLimit>();

            return this._refTarget.limit;
        }

        public override string GetTooltip(){
            return "limit\r\n\r\nThe limit position/angle of the joint (in degrees).\r\n\r\n";
        }
    }
}

/*
 * Sets limit on a SoftJointLimit and passes the result on. Execute requires the SoftJointLimit
 * socket and copies its value into _refTarget. It reads the float socket if active, or else falls
 * back to local_limit, and assigns the number. The struct is a copy, so the change is visible only
 * through the result plug.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SoftJointLimit), typeof(float)})]
    [GlyphNode("Physics/SoftJointLimit/Limit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Limit_Set")]
    public class GlyphSoftJointLimitLimit : GlyphOp{
        public UnityEngine.SoftJointLimit _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SoftJointLimit), true, "SoftJointLimit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.SoftJointLimit), "ResultGetData", true, "SoftJointLimit")]
        public GlyphDataPlug result;

        public float local_limit;

        [GlyphDataSocket(typeof(System.Single), true, "limit", "local_limit", false, true, false)]
        public GlyphDataSocket limitSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            // Throws before any read or write when the target socket is inactive.
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SoftJointLimit>();

            if(this.limitSocket.isItemActive){
                this.local_limit = this.limitSocket.GetData<System.Single>();
            }

            // Per the tooltip an angle here is in degrees, so 45 means 45 degrees.
            this._refTarget.limit = this.local_limit;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "limit\r\n\r\nThe limit position/angle of the joint (in degrees).\r\n\r\n";
        }
    }
}

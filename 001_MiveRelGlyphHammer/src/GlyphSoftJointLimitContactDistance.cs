/*
 * Sets contactDistance on a SoftJointLimit and hands the altered value on. Execute copies the
 * required SoftJointLimit input into _refTarget. It then takes the float socket's value when that
 * socket is active, otherwise keeps local_contactDistance, and writes the number into the copy.
 * Since SoftJointLimit is a struct, only this copy changes, and later nodes read it through
 * result.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.SoftJointLimit), typeof(float)})]
    [GlyphNode("Physics/SoftJointLimit/ContactDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ContactDistance_Set")]
    public class GlyphSoftJointLimitContactDistance : GlyphOp{
        public UnityEngine.SoftJointLimit _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.SoftJointLimit), true, "SoftJointLimit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Boxes _refTarget as Execute last altered it; the plug attribute refers to this method by
        // its name.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.SoftJointLimit), "ResultGetData", true, "SoftJointLimit")]
        public GlyphDataPlug result;

        public float local_contactDistance;

        [GlyphDataSocket(typeof(System.Single), true, "contactDistance", "local_contactDistance", false, true, false)]
        public GlyphDataSocket contactDistanceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null){
            if(!this._refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            this._refTarget = this._refTargetSocket.GetData<UnityEngine.SoftJointLimit>();

            // When the socket is inactive, the previous local value is reused, so a 0.02 kept from
            // an earlier run is written again.
            if(this.contactDistanceSocket.isItemActive){
                this.local_contactDistance = this.contactDistanceSocket.GetData<System.Single>();
            }

            this._refTarget.contactDistance = this.local_contactDistance;

            return base.Execute(addl);
        }

        public override string GetTooltip(){
            return "contactDistance\r\n\r\nDetermines how far ahead in space the solver can \"see\" the joint limit.\r\n\r\n";
        }
    }
}

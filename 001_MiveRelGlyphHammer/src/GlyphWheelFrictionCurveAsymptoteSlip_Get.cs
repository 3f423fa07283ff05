/*
 * Reads asymptoteSlip from a WheelFrictionCurve. No Execute is overridden. asymptoteSlip_GetData,
 * named by the plug attribute, copies the struct from the socket on each call and returns the
 * float boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer{
    [GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.WheelFrictionCurve)})]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode("Physics/WheelFrictionCurve/AsymptoteSlip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AsymptoteSlip_Get")]
    public class GlyphWheelFrictionCurveAsymptoteSlip_Get : GlyphNoOp{
        public UnityEngine.WheelFrictionCurve _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.WheelFrictionCurve), true, "WheelFrictionCurve", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "asymptoteSlip_GetData", true, "asymptoteSlip", false, false)]
        public GlyphDataPlug asymptoteSlipPlug;

        public object asymptoteSlip_GetData(){
            if(!this._refTargetSocket.isItemActive){
                // An inactive input throws rather than returning a default value.
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }

            // WheelFrictionCurve is a struct, so this is a copy, and reading it does not change
            // the source.
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.WheelFrictionCurve>();

            return this._refTarget.asymptoteSlip;
        }

        public override string GetTooltip(){
            return "asymptoteSlip\r\n\r\nAsymptote point slip (default 2).\r\n\r\n";
        }
    }
}

/*
 * Reads endColor from a LineRenderer only when endColor_GetData is called. Each call takes the
 * renderer from the priority socket and returns the Color boxed as object.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer)})]
    [GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Color)})]
    [GlyphNodeAttribute("LineRenderer/EndColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EndColor_Get")]
    public class GlyphLineRendererEndColor_Get: GlyphNoOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.Color), "endColor_GetData", true, "endColor", false, false)]
        public GlyphDataPlug endColorPlug;

        //GETTER
        public System.Object endColor_GetData()
        {
            // Reads fail with GlyphInvalidDataException while the renderer socket is inactive, so
            // no colour is handed out without a live renderer input.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Stored only as the target of the latest read; nothing else in this class uses it.
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            return _refTarget.endColor;           
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"endColor

Set the color at the end of the line.

";
        }
    }
}

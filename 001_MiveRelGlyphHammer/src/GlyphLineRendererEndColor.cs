using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that assigns endColor on a LineRenderer.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer), typeof(UnityEngine.Color)})]
    [GlyphNodeAttribute("LineRenderer/EndColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EndColor_Set")]
    public class GlyphLineRendererEndColor: GlyphOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public Color local_endColor;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "endColor", "local_endColor", false, true, false)]
        public GlyphDataSocket endColorSocket;

        /// <summary>
        ///  If connected sockets provide data, store data to be used in function call and call it.
        /// </summary>
        /// <param name="addl">[Optional] Additional data e.g. "true" to execute all connected plugs</param>
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {            
            // The renderer is required and checked before the color is read.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            // An unwired color keeps local_endColor, whose default is all components zero.
            if (endColorSocket.isItemActive == true) {
                local_endColor = endColorSocket.GetData<Color> ();
            }
            //Function Start
			_refTarget.endColor = local_endColor;
			//Function End            
            return base.Execute (addl);
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"endColor

Set the color at the end of the line.

";
        }
    }
}

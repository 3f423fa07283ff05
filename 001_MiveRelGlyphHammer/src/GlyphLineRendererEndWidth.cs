using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that assigns endWidth on a LineRenderer.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer), typeof(System.Single)})]
    [GlyphNodeAttribute("LineRenderer/EndWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EndWidth_Set")]
    public class GlyphLineRendererEndWidth: GlyphOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_endWidth;
        [GlyphDataSocket(typeof(float), true, "endWidth", "local_endWidth", false, true, false)]
        public GlyphDataSocket endWidthSocket;

        /// <summary>
        ///  If connected sockets provide data, store data to be used in function call and call it.
        /// </summary>
        /// <param name="addl">[Optional] Additional data e.g. "true" to execute all connected plugs</param>
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {            
            // The renderer is required and checked before the width is read.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            // An unwired width keeps local_endWidth, which starts at 0.
            if (endWidthSocket.isItemActive == true) {
                local_endWidth = endWidthSocket.GetData<float> ();
            }
            //Function Start
			_refTarget.endWidth = local_endWidth;
			//Function End            
            return base.Execute (addl);
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"endWidth

Set the width at the end of the line.

";
        }
    }
}

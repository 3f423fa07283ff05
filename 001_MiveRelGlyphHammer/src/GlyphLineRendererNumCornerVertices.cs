using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that assigns numCornerVertices on a LineRenderer.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer), typeof(System.Int32)})]
    [GlyphNodeAttribute("LineRenderer/NumCornerVertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="NumCornerVertices_Set")]
    public class GlyphLineRendererNumCornerVertices: GlyphOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public int local_numCornerVertices;
        [GlyphDataSocket(typeof(int), true, "numCornerVertices", "local_numCornerVertices", false, true, false)]
        public GlyphDataSocket numCornerVerticesSocket;

        /// <summary>
        ///  If connected sockets provide data, store data to be used in function call and call it.
        /// </summary>
        /// <param name="addl">[Optional] Additional data e.g. "true" to execute all connected plugs</param>
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {            
            // The renderer is required and checked before the count is read.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            // An unwired count keeps local_numCornerVertices, which starts at 0, so segment joins
            // are not rounded.
            if (numCornerVerticesSocket.isItemActive == true) {
                local_numCornerVertices = numCornerVerticesSocket.GetData<int> ();
            }
            //Function Start
			_refTarget.numCornerVertices = local_numCornerVertices;
			//Function End            
            return base.Execute (addl);
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"numCornerVertices

Set this to a value greater than 0, to get rounded corners between each segment of the line.

";
        }
    }
}

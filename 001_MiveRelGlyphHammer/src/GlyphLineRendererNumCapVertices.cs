using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that assigns numCapVertices on a LineRenderer.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer), typeof(System.Int32)})]
    [GlyphNodeAttribute("LineRenderer/NumCapVertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="NumCapVertices_Set")]
    public class GlyphLineRendererNumCapVertices: GlyphOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public int local_numCapVertices;
        [GlyphDataSocket(typeof(int), true, "numCapVertices", "local_numCapVertices", false, true, false)]
        public GlyphDataSocket numCapVerticesSocket;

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
            // An unwired count keeps local_numCapVertices, which starts at 0, giving square line
            // ends per the tooltip.
            if (numCapVerticesSocket.isItemActive == true) {
                local_numCapVertices = numCapVerticesSocket.GetData<int> ();
            }
            //Function Start
			_refTarget.numCapVertices = local_numCapVertices;
			//Function End            
            return base.Execute (addl);
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"numCapVertices

Set this to a value greater than 0, to get rounded corners on each end of the line.

";
        }
    }
}

using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that assigns loop on a LineRenderer.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer), typeof(System.Boolean)})]
    [GlyphNodeAttribute("LineRenderer/Loop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Loop_Set")]
    public class GlyphLineRendererLoop: GlyphOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public bool local_loop;
        [GlyphDataSocket(typeof(bool), true, "loop", "local_loop", false, true, false)]
        public GlyphDataSocket loopSocket;

        /// <summary>
        ///  If connected sockets provide data, store data to be used in function call and call it.
        /// </summary>
        /// <param name="addl">[Optional] Additional data e.g. "true" to execute all connected plugs</param>
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {            
            // The renderer is required and checked before the flag is read.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            // An unwired flag keeps local_loop, which starts as false, so the line is opened.
            if (loopSocket.isItemActive == true) {
                local_loop = loopSocket.GetData<bool> ();
            }
            //Function Start
			_refTarget.loop = local_loop;
			//Function End            
            return base.Execute (addl);
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"loop

Connect the start and end positions of the line together to form a continuous loop.

";
        }
    }
}

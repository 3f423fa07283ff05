/*
 * Returns Unity's Time.deltaTime through a float data plug. The value is read on each call, so it
 * matches the frame in which the plug is read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Time/DeltaTime", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "DeltaTime_Get")]
    public class GlyphTimeDeltaTime_Get : GlyphNoOp
    {
        
        [GlyphDataPlug(typeof(float), "deltaTime_GetData",true, "deltaTime")]
        public GlyphDataPlug deltaTimePlug;
        /// <summary>
        /// No socket and no cache. The value depends only on when this method is called.
        /// </summary>
        public object deltaTime_GetData()
        {
            return Time.deltaTime;
        }
        
        public override string GetTooltip() {
            return "deltaTime\r\n\r\nThe time in seconds it took to complete the last frame (Read Only).\r\n\r\n";
        }
    }
}

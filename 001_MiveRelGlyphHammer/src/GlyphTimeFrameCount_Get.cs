/*
 * Returns Unity's Time.frameCount through an int data plug, read on each call.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Time/FrameCount", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "FrameCount_Get")]
    public class GlyphTimeFrameCount_Get : GlyphNoOp
    {
        
        [GlyphDataPlug(typeof(int), "frameCount_GetData",true, "frameCount")]
        public GlyphDataPlug frameCountPlug;
        /// <summary>
        /// Holds no state. Two reads in the same frame give the same count.
        /// </summary>
        public object frameCount_GetData()
        {
            return Time.frameCount;
        }
        
        public override string GetTooltip() {
            return "frameCount\r\n\r\nThe total number of frames that have passed (Read Only).\r\n\r\n";
        }
    }
}

/*
 * Returns Unity's current Time.captureFramerate through an int data plug, read fresh on each call.
 * It shares the node path with the setter node.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Time/CaptureFramerate", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "CaptureFramerate_Get")]
    public class GlyphTimeCaptureFramerate_Get : GlyphNoOp
    {
        
        [GlyphDataPlug(typeof(int), "captureFramerate_GetData",true, "captureFramerate")]
        public GlyphDataPlug captureFrameratePlug;
        /// <summary>
        /// Reads the static property on every call, so the result reflects any setter that has run
        /// before it.
        /// </summary>
        public object captureFramerate_GetData()
        {
            return Time.captureFramerate;
        }
        
        public override string GetTooltip() {
            return "captureFramerate\r\n\r\nSlows game playback time to allow screenshots to be saved between frames.\r\n\r\n";
        }
    }
}

/*
 * Sets Unity's global Time.captureFramerate when the node executes, then continues through the
 * base class. The value comes from the socket when it is active, and otherwise from the cached
 * field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(typeof(int))]
    [GlyphNode("Time/CaptureFramerate", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "CaptureFramerate_Set")]
    public class GlyphTimeCaptureFramerate : GlyphOp
    {
        
        /// <summary>
        /// 0 on a fresh node, so executing with the socket unconnected writes 0, which turns
        /// capture framerate mode off. A value received earlier persists across later runs with the
        /// socket inactive.
        /// </summary>
        public int local_captureFramerate = default(int);
        [GlyphDataSocket(typeof(int), true, "captureFramerate", "local_captureFramerate", false, true, false)]
        public GlyphDataSocket captureFramerateSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            
            if (captureFramerateSocket.isItemActive) {  local_captureFramerate = (int) captureFramerateSocket.GetData<int>(); }
            
        
            // This is process-wide static state, so every script that reads Time sees the change,
            // not just this graph.
            Time.captureFramerate = local_captureFramerate;
            
            return base.Execute (addl);
        }

        public override string GetTooltip() {
            return "captureFramerate\r\n\r\nSlows game playback time to allow screenshots to be saved between frames.\r\n\r\n";
        }
    }
}

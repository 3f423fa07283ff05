/*
 * Returns Unity's current Time.fixedDeltaTime through a float data plug, read on each call. It
 * shares the node path with the setter node.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Time/FixedDeltaTime", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "FixedDeltaTime_Get")]
    public class GlyphTimeFixedDeltaTime_Get : GlyphNoOp
    {
        
        [GlyphDataPlug(typeof(float), "fixedDeltaTime_GetData",true, "fixedDeltaTime")]
        public GlyphDataPlug fixedDeltaTimePlug;
        /// <summary>
        /// Read fresh every time, so after the setter node runs, the next call returns the new
        /// interval.
        /// </summary>
        public object fixedDeltaTime_GetData()
        {
            return Time.fixedDeltaTime;
        }
        
        public override string GetTooltip() {
            return "fixedDeltaTime\r\n\r\nThe interval in seconds at which physics and other fixed frame rate updates (like MonoBehaviour's MonoBehaviour.FixedUpdate) are performed.\r\n\r\n";
        }
    }
}

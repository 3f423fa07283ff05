/*
 * Returns Unity's Time.fixedUnscaledTime through a float data plug, read on each call.
 * Time.timeScale does not affect it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Time/FixedUnscaledTime", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "FixedUnscaledTime_Get")]
    public class GlyphTimeFixedUnscaledTime_Get : GlyphNoOp
    {
        
        [GlyphDataPlug(typeof(float), "fixedUnscaledTime_GetData",true, "fixedUnscaledTime")]
        public GlyphDataPlug fixedUnscaledTimePlug;
        /// <summary>
        /// Reads the static property each time, so values from separate calls can differ.
        /// </summary>
        public object fixedUnscaledTime_GetData()
        {
            return Time.fixedUnscaledTime;
        }
        
        public override string GetTooltip() {
            return "fixedUnscaledTime\r\n\r\nThe TimeScale-independant time the latest MonoBehaviour.FixedUpdate has started (Read Only). This is the time in seconds since the start of the game.\r\n\r\n";
        }
    }
}

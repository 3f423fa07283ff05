/*
 * Returns Unity's Time.fixedUnscaledDeltaTime through a float data plug, read on each call. Unlike
 * fixedDeltaTime, it ignores Time.timeScale.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Time/FixedUnscaledDeltaTime", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "FixedUnscaledDeltaTime_Get")]
    public class GlyphTimeFixedUnscaledDeltaTime_Get : GlyphNoOp
    {
        
        [GlyphDataPlug(typeof(float), "fixedUnscaledDeltaTime_GetData",true, "fixedUnscaledDeltaTime")]
        public GlyphDataPlug fixedUnscaledDeltaTimePlug;
        /// <summary>
        /// No caching. Each plug read queries the static property directly.
        /// </summary>
        public object fixedUnscaledDeltaTime_GetData()
        {
            return Time.fixedUnscaledDeltaTime;
        }
        
        public override string GetTooltip() {
            return "fixedUnscaledDeltaTime\r\n\r\nThe timeScale-independent interval in seconds from the last fixed frame to the current one (Read Only).\r\n\r\n";
        }
    }
}

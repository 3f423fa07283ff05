/*
 * Returns Unity's Time.fixedTime, the start time of the latest fixed update, through a float data
 * plug. It is read on each call.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Time/FixedTime", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "FixedTime_Get")]
    public class GlyphTimeFixedTime_Get : GlyphNoOp
    {
        
        [GlyphDataPlug(typeof(float), "fixedTime_GetData",true, "fixedTime")]
        public GlyphDataPlug fixedTimePlug;
        /// <summary>
        /// Holds no state. Calls within the same fixed step return the same value.
        /// </summary>
        public object fixedTime_GetData()
        {
            return Time.fixedTime;
        }
        
        public override string GetTooltip() {
            return "fixedTime\r\n\r\nThe time the latest MonoBehaviour.FixedUpdate has started (Read Only). This is the time in seconds since the start of the game.\r\n\r\n";
        }
    }
}

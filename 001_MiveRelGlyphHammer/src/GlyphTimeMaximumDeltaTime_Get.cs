/*
 * Returns Unity's Time.maximumDeltaTime through a float data plug, read fresh on each call.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Time/MaximumDeltaTime", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "MaximumDeltaTime_Get")]
    public class GlyphTimeMaximumDeltaTime_Get : GlyphNoOp
    {
        
        [GlyphDataPlug(typeof(float), "maximumDeltaTime_GetData",true, "maximumDeltaTime")]
        public GlyphDataPlug maximumDeltaTimePlug;
        /// <summary>
        /// Reads the static property directly, with no socket or cached field involved.
        /// </summary>
        public object maximumDeltaTime_GetData()
        {
            return Time.maximumDeltaTime;
        }
        
        public override string GetTooltip() {
            return "maximumDeltaTime\r\n\r\nThe maximum time a frame can take. Physics and other fixed frame rate updates (like MonoBehaviour's MonoBehaviour.FixedUpdate).\r\n\r\n";
        }
    }
}

/*
 * Returns Unity's Time.inFixedTimeStep through a bool data plug. The answer depends on which
 * update callback the plug is read from.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Time/InFixedTimeStep", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "InFixedTimeStep_Get")]
    public class GlyphTimeInFixedTimeStep_Get : GlyphNoOp
    {
        
        [GlyphDataPlug(typeof(bool), "inFixedTimeStep_GetData",true, "inFixedTimeStep")]
        public GlyphDataPlug inFixedTimeStepPlug;
        /// <summary>
        /// Evaluated at call time, so the same node can yield true during a fixed update and false
        /// during a regular one.
        /// </summary>
        public object inFixedTimeStep_GetData()
        {
            return Time.inFixedTimeStep;
        }
        
        public override string GetTooltip() {
            return "inFixedTimeStep\r\n\r\nReturns true if called inside a fixed time step callback (like MonoBehaviour's MonoBehaviour.FixedUpdate), otherwise returns false.\r\n\r\n";
        }
    }
}

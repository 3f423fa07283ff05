/*
 * Sets Unity's global Time.fixedDeltaTime when the node executes, then continues through the base
 * class. The interval comes from the socket when it is active, and otherwise from the cached
 * field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(typeof(float))]
    [GlyphNode("Time/FixedDeltaTime", 100.0f, 100.0f, summaryInputs: 0, summaryOutputs: 8 , sizeType: 0 , graphSummaryInputs: 0 , graphSummaryOutputs: 20 , iconType: 0 , moveable: false , deletable: false , duplicatable: false , undoable: true , functionSignature = "FixedDeltaTime_Set")]
    public class GlyphTimeFixedDeltaTime : GlyphOp
    {
        
        /// <summary>
        /// 0 on a fresh node. If the socket has never been active, Execute assigns 0. Otherwise it
        /// reassigns the last value received.
        /// </summary>
        public float local_fixedDeltaTime = default(float);
        [GlyphDataSocket(typeof(float), true, "fixedDeltaTime", "local_fixedDeltaTime", false, true, false)]
        public GlyphDataSocket fixedDeltaTimeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            
            if (fixedDeltaTimeSocket.isItemActive) {  local_fixedDeltaTime = (float) fixedDeltaTimeSocket.GetData<float>(); }
            
        
            // Changes the fixed update step for the whole player, not just for this graph.
            Time.fixedDeltaTime = local_fixedDeltaTime;
            
            return base.Execute (addl);
        }

        public override string GetTooltip() {
            return "fixedDeltaTime\r\n\r\nThe interval in seconds at which physics and other fixed frame rate updates (like MonoBehaviour's MonoBehaviour.FixedUpdate) are performed.\r\n\r\n";
        }
    }
}

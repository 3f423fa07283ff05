/*
 * Graph node that reads a NavMeshAgent's autoBraking flag into a bool data plug. The plug
 * attribute names autoBraking_GetData. That method pulls the agent from the socket on every call
 * and returns the flag as a boxed bool.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/AutoBraking", 100, 100, 0, 8, 0, 20, 0, functionSignature = "AutoBraking_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshAgentAutoBraking_Get : GlyphNoOp
    {
        /// <summary>
        /// This is refreshed on each read and holds the last agent queried.
        /// </summary>
        public UnityEngine.AI.NavMeshAgent _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent),true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "autoBraking_GetData", true, "autoBraking", false, false)]
        public GlyphDataPlug autoBrakingPlug;
        public object autoBraking_GetData()
        {
            // An unconnected agent raises a GlyphInvalidDataException instead of yielding false.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();

            return (bool)_refTarget.autoBraking ;
        }
        public override string GetTooltip()
        {
            string tooltip = "autoBraking\r\n\r\n";
            tooltip += "Should the agent brake automatically to avoid overshooting the destination point?\r\n\r\n";
            return tooltip;
        }
    }
}

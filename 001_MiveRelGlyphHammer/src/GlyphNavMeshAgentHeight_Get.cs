/*
 * Returns the agent's height as a boxed float whenever height_GetData is called. No execution step
 * runs, so the value is never cached and always comes from the agent at read time.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshAgent/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Height_Get")]
    [GlyphSupportsPlug(typeof(NavMeshAgent))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphNavMeshAgentHeight_Get : GlyphNoOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "height_GetData", true, "height", false, false)]
        public GlyphDataPlug heightPlug;
        public object height_GetData()
        {
            // An inactive socket throws GlyphInvalidDataException rather than returning a default
            // height.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();

            return _refTarget.height;
        }
        public override string GetTooltip()
        {
            return @"height

The height of the agent for purposes of passing under obstacles, etc.

";
        }
    }
}

/*
 * Output-only node that reads an OffMeshLink's costOverride as a float. costOverride_GetData,
 * which the plug attribute references by name, fetches the link from the priority socket on each
 * call and returns the property value boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLink))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Navigation/OffMeshLink/CostOverride", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CostOverride_Get")]
    public class GlyphOffMeshLinkCostOverride_Get : GlyphNoOp
    {
        public UnityEngine.AI.OffMeshLink _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLink), true, "OffMeshLink", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The string must stay identical to the getter method's name.
        /// </summary>
        [GlyphDataPlug(typeof(float),"costOverride_GetData", true, "costOverride", false, false)]
        public GlyphDataPlug costOverridePlug;
        public object costOverride_GetData()
        {
            // Reading without a connected link throws rather than yielding a default cost.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

            return _refTarget.costOverride;
        }

        public override string GetTooltip()
        {
            return "costOverride\r\n\r\nModify pathfinding cost for the link.\r\n\r\n";
        }



    }
}

/*
 * Graph node that sets an OffMeshLink's costOverride. Execute requires the link from the priority
 * socket, takes a new float from its socket when one is active, assigns local_costOverride to the
 * link, and hands control to the base class's Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.OffMeshLink), typeof(float))]
    [GlyphNode("Navigation/OffMeshLink/CostOverride", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CostOverride_Set")]
    public class GlyphOffMeshLinkCostOverride : GlyphOp
    {
        public UnityEngine.AI.OffMeshLink _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.OffMeshLink), true, "OffMeshLink", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_costOverride;
        [GlyphDataSocket(typeof(float), true, "costOverride", "local_costOverride", false, true, false)]
        public GlyphDataSocket costOverrideSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The node throws here when no link is connected, so costOverride is never written
            // without a target.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

            // An unwired cost socket keeps the previous local_costOverride. A fresh node writes 0,
            // and a node last fed 2.5 writes 2.5 again.
            if (costOverrideSocket.isItemActive)
            {
                local_costOverride = costOverrideSocket.GetData<float>();
            }


               _refTarget.costOverride = local_costOverride;

            return base.Execute(addl);
        }



        public override string GetTooltip()
        {
            return "costOverride\r\n\r\nModify pathfinding cost for the link.\r\n\r\n";
        }



    }
}

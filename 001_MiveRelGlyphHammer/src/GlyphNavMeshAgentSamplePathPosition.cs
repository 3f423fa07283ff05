/*
 * Samples a position along a NavMeshAgent's current path and publishes the result. Execute
 * resolves the agent and refreshes the area mask and maximum distance from their sockets when
 * those are active. It then calls SamplePathPosition and stores both the bool result and the
 * NavMeshHit. hitGetData and ResultGetData just return those stored fields, so downstream reads
 * see the last Execute, or the defaults before the first one.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.AI.NavMeshAgent), typeof(int), typeof(float))]
    [GlyphSupportsSocket(typeof(UnityEngine.AI.NavMeshHit), typeof(bool))]
    [GlyphNode("Navigation/NavMeshAgent/SamplePathPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SamplePathPosition (areaMask, maxDistance, hit)")]
    public class GlyphNavMeshAgentSamplePathPosition : GlyphOp
    {
        public UnityEngine.AI.NavMeshAgent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.AI.NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Bitfield of NavMesh areas in which bit n set admits area n; for example, 9 (binary 1001)
        /// admits areas 0 and 3. A node that never receives a mask keeps 0, which sets no bits.
        /// </summary>
        public int local_areaMask;
        [GlyphDataSocket(typeof(int), true, "areaMask", "local_areaMask", false, true, false)]
        public GlyphDataSocket areaMaskSocket;

        /// <summary>
        /// Fallback distance passed to SamplePathPosition when maxDistanceSocket is inactive; it
        /// stays 0 until a value arrives.
        /// </summary>
        public float local_maxDistance;
        [GlyphDataSocket(typeof(float), true, "maxDistance", "local_maxDistance", false, true, false)]
        public GlyphDataSocket maxDistanceSocket;

        public UnityEngine.AI.NavMeshHit hitValue;
        [GlyphDataPlug(typeof(UnityEngine.AI.NavMeshHit), "hitGetData", true, "hit", false, false)]
        public GlyphDataPlug hitPlug;

        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.AI.NavMeshAgent)_refTargetSocket.GetData<UnityEngine.AI.NavMeshAgent>();
            if (areaMaskSocket.isItemActive)
            {
                local_areaMask = (int)areaMaskSocket.GetData<int>();
            }
            if (maxDistanceSocket.isItemActive)
            {
                local_maxDistance = (float)maxDistanceSocket.GetData<float>();
            }
            // Both fallbacks apply independently. With only maxDistance supplied as 10, the call
            // uses the last mask (0 on a fresh node) and 10.
            retValue = (bool)_refTarget.SamplePathPosition(local_areaMask, local_maxDistance, out hitValue);
            return base.Execute(addl);
        }

        public object hitGetData()
        {
            return (object)hitValue;
        }

        /// <summary>
        /// Returns the stored result without re-running the sample or checking the agent.
        /// </summary>
        public object ResultGetData()
        {
            return (object)retValue;
        }
        public override string GetTooltip()
        {
            return "Bool NavMeshAgent.SamplePathPosition(Int areaMask, Float maxDistance, NavMeshHit& hit)\r\n\r\nSample a position along the current path.\r\n\r\nareaMaskA bitfield mask specifying which NavMesh areas can be passed when tracing the path.\r\nmaxDistanceTerminate scanning the path at this distance.\r\nhitHolds the properties of the resulting location.\r\nTrue if terminated before reaching the position at maxDistance, false otherwise.\r\n";
        }
    }
}

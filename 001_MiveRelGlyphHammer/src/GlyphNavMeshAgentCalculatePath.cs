/*
 * Wraps NavMeshAgent.CalculatePath as a graph node. Execute reads the agent from its required
 * socket and refreshes the target position and path from their sockets when those are active. It
 * then calls CalculatePath and stores the bool result in retValue. ResultGetData hands that stored
 * value to the "Boolean" plug, so the plug reports the outcome of the most recent Execute rather
 * than recomputing it.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// GlyphSupportsPlug lists the input types, which match the three sockets in order, and
    /// GlyphSupportsSocket lists the single bool output.
    /// </summary>
    [GlyphNode("Navigation/NavMeshAgent/CalculatePath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CalculatePath (targetPosition, path)")]
    [GlyphSupportsPlug(typeof(NavMeshAgent), typeof(Vector3), typeof(NavMeshPath))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshAgentCalculatePath : GlyphOp
    {
        public NavMeshAgent _refTarget;
        [GlyphDataSocket(typeof(NavMeshAgent), true, "NavMeshAgent", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keeps the last target used. When the socket is inactive the earlier value is reused,
        /// e.g. (1,0,2) from a previous run is passed again; if no value was ever read it is
        /// Vector3.zero.
        /// </summary>
        public Vector3 local_targetPosition;
        [GlyphDataSocket(typeof(Vector3), true, "targetPosition", "local_targetPosition", false, true, false)]
        public GlyphDataSocket targetPositionSocket;

        /// <summary>
        /// Passed to CalculatePath as it is, and stays null if the path socket was never active.
        /// </summary>
        public NavMeshPath local_path;
        [GlyphDataSocket(typeof(NavMeshPath), true, "path", null, false, true, false)]
        public GlyphDataSocket pathSocket;

        /// <summary>
        /// Stays false until Execute has run once; ResultGetData returns it boxed.
        /// </summary>
        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<NavMeshAgent>();


            if (targetPositionSocket.isItemActive)
                local_targetPosition = targetPositionSocket.GetData<Vector3>();
            if (pathSocket.isItemActive)
                local_path = pathSocket.GetData<NavMeshPath>();
            retValue = _refTarget.CalculatePath(local_targetPosition, local_path);

            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return @"Bool NavMeshAgent.CalculatePath(Vector3 targetPosition, NavMeshPath path)

Calculate a path to a specified point and store the resulting path.

targetPositionThe final position of the path requested.
pathThe resulting path.
True if a path is found.
";
        }
    }
}

/*
 * Wraps members of Unity's navigation types NavMeshPath, NavMeshQueryFilter, NavMeshTriangulation
 * and OffMeshLink as graph nodes. Each class is one node whose attributes declare its menu path,
 * its input sockets and its output plugs. Read nodes derive from GlyphNoOp and compute on demand:
 * the plug attribute names a getter method that checks the target socket, pulls the target and
 * returns one member boxed as object. Write and call nodes derive from GlyphOp and do their work
 * in Execute: they check and pull the target, read each argument socket that is active (otherwise
 * the matching local_ field keeps its current value), apply the property or method, and return
 * base.Execute(addl). A target socket that is not active always raises GlyphInvalidDataException
 * before anything is read or changed.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using MiveRel.GlyphHammer;

namespace MiveRel {
    namespace LanviVik {
    
////////////////////////// Get Methods ///////////////////////////////


        /**
<summary>

status

Status of the path. (Read Only)

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshPath))]
        [GlyphSupportsSocket(typeof(global::UnityEngine.AI.NavMeshPathStatus))]
        [GlyphNode("Navigation/NavMeshPath/Status", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Status_Get")]
        public class GlyphNavMeshPathStatus_Get : GlyphNoOp {
            /// <summary>
            /// Holds the path from the most recent read; status_GetData rewrites it on every call,
            /// and nothing else in this class reads it.
            /// </summary>
            public global::UnityEngine.AI.NavMeshPath _refTarget;
            /// <summary>
            /// Sole input of this node; the getter below refuses to run unless this socket reports
            /// isItemActive.
            /// </summary>
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshPath), true, "NavMeshPath", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// The attribute names status_GetData as the value source, so the status is computed
            /// each time the plug is read rather than stored by an Execute step.
            /// </summary>
            [GlyphDataPlug(typeof(global::UnityEngine.AI.NavMeshPathStatus), "status_GetData", true, "status", false, false)]
            public GlyphDataPlug statusPlug;
            /// <summary>
            /// Pulls the path and returns its status boxed as object, so the result reflects the
            /// path at the moment a downstream node reads the plug.
            /// </summary>
            public object status_GetData() {
                // Guard comes first: with no active target there is nothing to read, and the
                // exception carries the socket so the failing input can be identified.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                // Fetched again on every read rather than kept from an earlier one, so a changed
                // upstream value or a reconnected socket takes effect on the next read.
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshPath>();

                // No transforms exist for this Get.
                return _refTarget.status;
            }

            /// <summary>
            /// Tooltip repeats the member name and its summary line, separated by blank lines built
            /// from \r\n pairs.
            /// </summary>
            public override string GetTooltip() {
                return
                    "status\r\n\r\n" +
                    "Status of the path. (Read Only)" +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

agentTypeID

The agent type ID, specifying which navigation meshes to consider for the query functions.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshQueryFilter))]
        [GlyphSupportsSocket(typeof(int))]
        [GlyphNode("Navigation/NavMeshQueryFilter/AgentTypeID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AgentTypeID_Get")]
        public class GlyphNavMeshQueryFilterAgentTypeID_Get : GlyphNoOp {
            /// <summary>
            /// NavMeshQueryFilter is a Unity struct, so this field holds a copy of the filter taken
            /// at the last read.
            /// </summary>
            public global::UnityEngine.AI.NavMeshQueryFilter _refTarget;
            /// <summary>
            /// Input for the filter whose agent type is read; it has no fallback field, so an
            /// inactive socket means the read fails.
            /// </summary>
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshQueryFilter), true, "NavMeshQueryFilter", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Plug value comes from agentTypeID_GetData on each read; nothing is cached between
            /// reads.
            /// </summary>
            [GlyphDataPlug(typeof(int), "agentTypeID_GetData", true, "agentTypeID", false, false)]
            public GlyphDataPlug agentTypeIDPlug;
            /// <summary>
            /// Returns the filter's agentTypeID as a boxed int; it runs only when the plug is read,
            /// never through Execute.
            /// </summary>
            public object agentTypeID_GetData() {
                // Same guard as every getter here: an inactive target socket stops the read with
                // GlyphInvalidDataException.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                // Read after the guard, so _refTarget is only replaced when a valid target is
                // available; on failure it keeps the previous copy.
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshQueryFilter>();

                // No transforms exist for this Get.
                return _refTarget.agentTypeID;
            }

            /// <summary>
            /// Tooltip text mirrors the summary comment above the class.
            /// </summary>
            public override string GetTooltip() {
                return
                    "agentTypeID\r\n\r\n" +
                    "The agent type ID, specifying which navigation meshes to consider for the query functions." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

areaMask

A bitmask representing the traversable area types.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshQueryFilter))]
        [GlyphSupportsSocket(typeof(int))]
        [GlyphNode("Navigation/NavMeshQueryFilter/AreaMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AreaMask_Get")]
        public class GlyphNavMeshQueryFilterAreaMask_Get : GlyphNoOp {
            /// <summary>
            /// Copy of the filter pulled by areaMask_GetData; only the areaMask member is read from
            /// it.
            /// </summary>
            public global::UnityEngine.AI.NavMeshQueryFilter _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshQueryFilter), true, "NavMeshQueryFilter", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Publishes the mask as an int; each bit stands for one area index, as in Unity's area
            /// masks.
            /// </summary>
            [GlyphDataPlug(typeof(int), "areaMask_GetData", true, "areaMask", false, false)]
            public GlyphDataPlug areaMaskPlug;
            /// <summary>
            /// Returns the mask boxed as object; for example a mask of 5 (binary 101) means areas 0
            /// and 2 are traversable for this filter.
            /// </summary>
            public object areaMask_GetData() {
                // Without an active target socket there is no filter to read, so the read aborts
                // here.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                // Pulled freshly on every read, so a filter changed by an upstream set node is
                // seen on the next read.
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshQueryFilter>();

                // No transforms exist for this Get.
                return _refTarget.areaMask;
            }

            /// <summary>
            /// Tooltip text mirrors the summary comment above the class.
            /// </summary>
            public override string GetTooltip() {
                return
                    "areaMask\r\n\r\n" +
                    "A bitmask representing the traversable area types." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

Float NavMeshQueryFilter.GetAreaCost(Int areaIndex)

Returns the area cost multiplier for the given area type for this filter.

</summary>
<param name="areaIndex">Index to retreive the cost for.</param>
<returns>
The cost multiplier for the supplied area index.
</returns>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshQueryFilter), typeof(int))]
        [GlyphSupportsSocket(typeof(float))]
        [GlyphNode("Navigation/NavMeshQueryFilter/GetAreaCost", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetAreaCost (areaIndex)")]
        public class GlyphNavMeshQueryFilterGetAreaCost : GlyphOp {
            /// <summary>
            /// Filter copy pulled in Execute; GetAreaCost is called on this copy.
            /// </summary>
            public global::UnityEngine.AI.NavMeshQueryFilter _refTarget;
            /// <summary>
            /// Required input: Execute throws before calling GetAreaCost if this socket is
            /// inactive.
            /// </summary>
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshQueryFilter), true, "NavMeshQueryFilter", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Fallback index: Execute overwrites it only when areaIndexSocket is active, otherwise
            /// the call uses whatever this field already holds, which is 0 unless set elsewhere.
            /// </summary>
            public int local_areaIndex;
            /// <summary>
            /// The attribute's last argument names local_areaIndex, tying this socket to the field
            /// above.
            /// </summary>
            [GlyphDataSocket(typeof(int), true, "areaIndex", "local_areaIndex")]
            public GlyphDataSocket areaIndexSocket;

            /// <summary>
            /// Result of the most recent Execute; it stays 0f until Execute has run once, and is
            /// returned unchanged between runs.
            /// </summary>
            public float retValue;
            /// <summary>
            /// Unlike the getter nodes, this plug does no work when read; it only exposes retValue,
            /// so its value is current only after Execute.
            /// </summary>
            [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
            public GlyphDataPlug result;

            /// <summary>
            /// Order: target guard, target pull, optional argument pull, the call, then
            /// base.Execute; a failed guard skips the call and leaves retValue at its previous
            /// value.
            /// </summary>
            public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
                // Checked before the argument so an invalid target never leaves a half-updated
                // local_areaIndex behind.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshQueryFilter>();
                // Example: socket inactive and local_areaIndex still 0, so the cost of area 0 is
                // returned; if a connected socket once supplies 3, the field stays 3 for later
                // runs even after the socket goes inactive.
                if (areaIndexSocket.isItemActive) {
                    local_areaIndex = areaIndexSocket.GetData<int>();
                }

                // Stored before base.Execute is called, so the new cost is already in retValue
                // when control passes to the base class.
                retValue = _refTarget.GetAreaCost(local_areaIndex);
                
                // Returns whatever execution plugs the base GlyphOp produces; this node adds none
                // of its own.
                return base.Execute(addl);
            }

            /// <summary>
            /// Boxes retValue without touching the target socket, so it never throws and reports
            /// the last computed cost.
            /// </summary>
            public object ResultGetData() {
                return retValue;
            }

            /// <summary>
            /// Built from the signature, the summary and the parameter and return text, joined with
            /// \r\n.
            /// </summary>
            public override string GetTooltip() {
                return
                    "Float NavMeshQueryFilter.GetAreaCost(Int areaIndex)\r\n\r\n" +
                    "Returns the area cost multiplier for the given area type for this filter.\r\n\r\n" +
                    "areaIndexIndex to retreive the cost for.\r\nThe cost multiplier for the supplied area index.\r\n"
                    ;
            }
        }


        /**
<summary>

Void NavMeshQueryFilter.SetAreaCost(Int areaIndex, Float cost)

Sets the pathfinding cost multiplier for this filter for a given area type.

</summary>
<param name="areaIndex">The area index to set the cost for.</param>
<param name="cost">The cost for the supplied area index.</param>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshQueryFilter), typeof(int), typeof(float))]
        [GlyphNode("Navigation/NavMeshQueryFilter/SetAreaCost", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetAreaCost (areaIndex, cost)")]
        public class GlyphNavMeshQueryFilterSetAreaCost : GlyphOp {
            /// <summary>
            /// Holds the filter pulled in Execute; SetAreaCost is applied to this value, and the
            /// result plug hands it on.
            /// </summary>
            public global::UnityEngine.AI.NavMeshQueryFilter _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshQueryFilter), true, "NavMeshQueryFilter", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            /// <summary>
            /// Exposes the filter after the cost change so later nodes can use it; before any
            /// Execute it returns the field's default value.
            /// </summary>
            public object ResultGetData() { return _refTarget; }
            /// <summary>
            /// Output carries the whole filter, not the cost, so set nodes can be chained by wiring
            /// this plug into the next node's target socket.
            /// </summary>
            [GlyphDataPlug(typeof(global::UnityEngine.AI.NavMeshQueryFilter), "ResultGetData", true, "NavMeshQueryFilter")]
            public GlyphDataPlug result;

            /// <summary>
            /// Used as is when areaIndexSocket is inactive, so an unconnected index writes to area
            /// 0 unless the field was set otherwise.
            /// </summary>
            public int local_areaIndex;
            [GlyphDataSocket(typeof(int), true, "areaIndex", "local_areaIndex")]
            public GlyphDataSocket areaIndexSocket;

            /// <summary>
            /// Same rule for the cost: 0f unless the socket supplies a value or the field was set
            /// elsewhere; a value read once persists after the socket goes inactive.
            /// </summary>
            public float local_cost;
            [GlyphDataSocket(typeof(float), true, "cost", "local_cost")]
            public GlyphDataSocket costSocket;


            /// <summary>
            /// Both arguments are resolved before the call, and the call runs only after the target
            /// guard passes.
            /// </summary>
            public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
                // Throws before any argument is read, so an invalid target leaves both local_
                // fields as they were.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshQueryFilter>();
                // An active socket replaces the stored index; an inactive one keeps the previous
                // or default index.
                if (areaIndexSocket.isItemActive) {
                    local_areaIndex = areaIndexSocket.GetData<int>();
                }
                // Read independently of the index, so a connected cost with an unconnected index
                // still applies the cost to area 0 by default.
                if (costSocket.isItemActive) {
                    local_cost = costSocket.GetData<float>();
                }

                // Example: index 2 and cost 5 give a filter whose GetAreaCost(2) returns 5 when
                // read through ResultGetData.
                _refTarget.SetAreaCost(local_areaIndex, local_cost);
                
                // Returns the base class's execution plugs once the cost has been applied.
                return base.Execute(addl);
            }

            /// <summary>
            /// Tooltip lists the signature, summary and both parameter descriptions.
            /// </summary>
            public override string GetTooltip() {
                return
                    "Void NavMeshQueryFilter.SetAreaCost(Int areaIndex, Float cost)\r\n\r\n" +
                    "Sets the pathfinding cost multiplier for this filter for a given area type.\r\n\r\n" +
                    "areaIndexThe area index to set the cost for.\r\ncostThe cost for the supplied area index.\r\n"
                    ;
            }
        }


        /**
<summary>

areas

NavMesh area indices for the navmesh triangulation.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshTriangulation))]
        [GlyphSupportsSocket(typeof(int))]
        [GlyphNode("Navigation/NavMeshTriangulation/Areas", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Areas_Get")]
        public class GlyphNavMeshTriangulationAreas_Get : GlyphNoOp {
            /// <summary>
            /// Triangulation pulled on the last read; only its areas member is returned.
            /// </summary>
            public global::UnityEngine.AI.NavMeshTriangulation _refTarget;
            /// <summary>
            /// Required input; reading the plug without an active socket throws.
            /// </summary>
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshTriangulation), true, "NavMeshTriangulation", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Marked as an array connector: the plug hands out the whole areas array as one value.
            /// </summary>
            [GlyphDataPlug(typeof(int), "areas_GetData", true, "areas", false, false, isArrayConnector = true)]
            public GlyphDataPlug areasPlug;
            /// <summary>
            /// Returns the per-triangle area indices; in Unity's layout there is one entry per
            /// triangle, so 12 triangle indices give 4 area entries.
            /// </summary>
            public object areas_GetData() {
                // Guard before the pull, as in every getter in this file.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                // Pulled afresh on each read, so this node follows changes made upstream.
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshTriangulation>();

                // No transforms exist for this Get.
                return _refTarget.areas;
            }

            /// <summary>
            /// Tooltip text mirrors the summary comment above the class.
            /// </summary>
            public override string GetTooltip() {
                return
                    "areas\r\n\r\n" +
                    "NavMesh area indices for the navmesh triangulation." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

indices

Triangle indices for the navmesh triangulation.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshTriangulation))]
        [GlyphSupportsSocket(typeof(int))]
        [GlyphNode("Navigation/NavMeshTriangulation/Indices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Indices_Get")]
        public class GlyphNavMeshTriangulationIndices_Get : GlyphNoOp {
            /// <summary>
            /// Triangulation pulled on the last read; only indices is returned from it.
            /// </summary>
            public global::UnityEngine.AI.NavMeshTriangulation _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshTriangulation), true, "NavMeshTriangulation", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Array connector: the full triangle index list travels as one value.
            /// </summary>
            [GlyphDataPlug(typeof(int), "indices_GetData", true, "indices", false, false, isArrayConnector = true)]
            public GlyphDataPlug indicesPlug;
            /// <summary>
            /// Returns the triangle list: each three consecutive entries index into vertices, so
            /// entries 0, 1 and 2 form the first triangle.
            /// </summary>
            public object indices_GetData() {
                // An inactive target socket stops the read before any pull.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                // Fetched on every read; nothing from an earlier read is reused.
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshTriangulation>();

                // No transforms exist for this Get.
                return _refTarget.indices;
            }

            /// <summary>
            /// Tooltip text mirrors the summary comment above the class.
            /// </summary>
            public override string GetTooltip() {
                return
                    "indices\r\n\r\n" +
                    "Triangle indices for the navmesh triangulation." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

vertices

Vertices for the navmesh triangulation.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshTriangulation))]
        [GlyphSupportsSocket(typeof(global::UnityEngine.Vector3))]
        [GlyphNode("Navigation/NavMeshTriangulation/Vertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Vertices_Get")]
        public class GlyphNavMeshTriangulationVertices_Get : GlyphNoOp {
            /// <summary>
            /// Triangulation pulled on the last read; only vertices is returned from it.
            /// </summary>
            public global::UnityEngine.AI.NavMeshTriangulation _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshTriangulation), true, "NavMeshTriangulation", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Array connector carrying the whole Vector3 vertex array that indices refer to.
            /// </summary>
            [GlyphDataPlug(typeof(global::UnityEngine.Vector3), "vertices_GetData", true, "vertices", false, false, isArrayConnector = true)]
            public GlyphDataPlug verticesPlug;
            /// <summary>
            /// Returns the vertex positions; an index value k in indices names vertices[k].
            /// </summary>
            public object vertices_GetData() {
                // Guard against an inactive target, as in the other getters.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                // Fresh pull on every read, so the returned array belongs to the triangulation
                // current at read time.
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshTriangulation>();

                // No transforms exist for this Get.
                return _refTarget.vertices;
            }

            /// <summary>
            /// Tooltip text mirrors the summary comment above the class.
            /// </summary>
            public override string GetTooltip() {
                return
                    "vertices\r\n\r\n" +
                    "Vertices for the navmesh triangulation." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

activated

Is link active.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.OffMeshLink))]
        [GlyphSupportsSocket(typeof(bool))]
        [GlyphNode("Navigation/OffMeshLink/Activated", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Activated_Get")]
        public class GlyphOffMeshLinkActivated_Get : GlyphNoOp {
            /// <summary>
            /// OffMeshLink is a component, a reference type, so this field refers to the link
            /// object itself.
            /// </summary>
            public global::UnityEngine.AI.OffMeshLink _refTarget;
            /// <summary>
            /// The guard tests only isItemActive, so an active socket carrying no link still
            /// reaches the property access below.
            /// </summary>
            [GlyphDataSocket(typeof(global::UnityEngine.AI.OffMeshLink), true, "OffMeshLink", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Publishes the link's activated flag as a bool, computed on each read.
            /// </summary>
            [GlyphDataPlug(typeof(bool), "activated_GetData", true, "activated", false, false)]
            public GlyphDataPlug activatedPlug;
            /// <summary>
            /// Returns whether the link is currently active, read at the moment the plug is pulled.
            /// </summary>
            public object activated_GetData() {
                // An inactive target socket aborts the read with GlyphInvalidDataException.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                // Replaced on each read, so the flag always comes from the link currently
                // connected.
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

                // No transforms exist for this Get.
                return _refTarget.activated;
            }

            /// <summary>
            /// Tooltip text mirrors the summary comment above the class.
            /// </summary>
            public override string GetTooltip() {
                return
                    "activated\r\n\r\n" +
                    "Is link active." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

area

NavMesh area index for this OffMeshLink component.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.OffMeshLink))]
        [GlyphSupportsSocket(typeof(int))]
        [GlyphNode("Navigation/OffMeshLink/Area", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Area_Get")]
        public class GlyphOffMeshLinkArea_Get : GlyphNoOp {
            /// <summary>
            /// Link reference from the last read; only its area is returned.
            /// </summary>
            public global::UnityEngine.AI.OffMeshLink _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.OffMeshLink), true, "OffMeshLink", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Publishes the link's area index as an int.
            /// </summary>
            [GlyphDataPlug(typeof(int), "area_GetData", true, "area", false, false)]
            public GlyphDataPlug areaPlug;
            /// <summary>
            /// Returns the area index assigned to the link, boxed as object.
            /// </summary>
            public object area_GetData() {
                // Same guard as the other link getters.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                // Pulled on every read so a reassigned link is picked up.
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

                // No transforms exist for this Get.
                return _refTarget.area;
            }

            /// <summary>
            /// Tooltip text mirrors the summary comment above the class.
            /// </summary>
            public override string GetTooltip() {
                return
                    "area\r\n\r\n" +
                    "NavMesh area index for this OffMeshLink component." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

autoUpdatePositions

Automatically update endpoints.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.OffMeshLink))]
        [GlyphSupportsSocket(typeof(bool))]
        [GlyphNode("Navigation/OffMeshLink/AutoUpdatePositions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AutoUpdatePositions_Get")]
        public class GlyphOffMeshLinkAutoUpdatePositions_Get : GlyphNoOp {
            /// <summary>
            /// Link reference from the last read; only autoUpdatePositions is returned.
            /// </summary>
            public global::UnityEngine.AI.OffMeshLink _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.OffMeshLink), true, "OffMeshLink", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Publishes the autoUpdatePositions flag as a bool.
            /// </summary>
            [GlyphDataPlug(typeof(bool), "autoUpdatePositions_GetData", true, "autoUpdatePositions", false, false)]
            public GlyphDataPlug autoUpdatePositionsPlug;
            /// <summary>
            /// Returns the flag read from the link at the time of the pull.
            /// </summary>
            public object autoUpdatePositions_GetData() {
                // An inactive target socket aborts the read.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                // Fresh pull on each read; no earlier link is reused.
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

                // No transforms exist for this Get.
                return _refTarget.autoUpdatePositions;
            }

            /// <summary>
            /// Tooltip text mirrors the summary comment above the class.
            /// </summary>
            public override string GetTooltip() {
                return
                    "autoUpdatePositions\r\n\r\n" +
                    "Automatically update endpoints." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

biDirectional

Can link be traversed in both directions.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.OffMeshLink))]
        [GlyphSupportsSocket(typeof(bool))]
        [GlyphNode("Navigation/OffMeshLink/BiDirectional", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BiDirectional_Get")]
        public class GlyphOffMeshLinkBiDirectional_Get : GlyphNoOp {
            /// <summary>
            /// Link reference from the last read; only biDirectional is returned.
            /// </summary>
            public global::UnityEngine.AI.OffMeshLink _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.OffMeshLink), true, "OffMeshLink", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Publishes whether the link can be crossed both ways, as a bool.
            /// </summary>
            [GlyphDataPlug(typeof(bool), "biDirectional_GetData", true, "biDirectional", false, false)]
            public GlyphDataPlug biDirectionalPlug;
            /// <summary>
            /// Returns the biDirectional flag boxed as object.
            /// </summary>
            public object biDirectional_GetData() {
                // An inactive target socket aborts the read.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                // Pulled on every read, like the other getters.
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();

                // No transforms exist for this Get.
                return _refTarget.biDirectional;
            }

            /// <summary>
            /// Tooltip text mirrors the summary comment above the class.
            /// </summary>
            public override string GetTooltip() {
                return
                    "biDirectional\r\n\r\n" +
                    "Can link be traversed in both directions." +
                    "\r\n\r\n"
                    ;
            }
        }


////////////////////////// Set Methods /////////////////////////////////


        /**
<summary>

agentTypeID

The agent type ID, specifying which navigation meshes to consider for the query functions.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshQueryFilter), typeof(int))]
        [GlyphNode("Navigation/NavMeshQueryFilter/AgentTypeID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AgentTypeID_Set")]
        public class GlyphNavMeshQueryFilterAgentTypeID : GlyphOp {
            /// <summary>
            /// Filter copy that receives the new agentTypeID; because the filter is a struct, the
            /// change is made to this copy and reaches later nodes through the result plug.
            /// </summary>
            public global::UnityEngine.AI.NavMeshQueryFilter _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshQueryFilter), true, "NavMeshQueryFilter", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            /// <summary>
            /// Returns the updated copy; before any Execute it returns a default filter.
            /// </summary>
            public object ResultGetData() { return _refTarget; }
            /// <summary>
            /// Output wired to later nodes so they receive the filter with the new agent type.
            /// </summary>
            [GlyphDataPlug(typeof(global::UnityEngine.AI.NavMeshQueryFilter), "ResultGetData", true, "NavMeshQueryFilter")]
            public GlyphDataPlug result;

            /// <summary>
            /// Value written when agentTypeIDSocket is inactive: 0 unless set elsewhere or left
            /// from an earlier socket read.
            /// </summary>
            public int local_agentTypeID;
            [GlyphDataSocket(typeof(int), true, "agentTypeID", "local_agentTypeID")]
            public GlyphDataSocket agentTypeIDSocket;

            /// <summary>
            /// Pulls target and argument, assigns the property on the copy, then hands control to
            /// the base class.
            /// </summary>
            public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
                // No assignment happens unless a target is present.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshQueryFilter>();
                // A connected socket replaces the stored ID; otherwise the previous value is
                // written again.
                if (agentTypeIDSocket.isItemActive) {
                    local_agentTypeID = agentTypeIDSocket.GetData<int>();
                }

                // Changes only _refTarget; the upstream filter value is not reassigned by this
                // line.
                _refTarget.agentTypeID = local_agentTypeID;
                
                // Returns the base class's execution plugs after the assignment.
                return base.Execute(addl);
            }

            /// <summary>
            /// Tooltip shares its text with the matching getter node.
            /// </summary>
            public override string GetTooltip() {
                return
                    "agentTypeID\r\n\r\n" +
                    "The agent type ID, specifying which navigation meshes to consider for the query functions." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

areaMask

A bitmask representing the traversable area types.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshQueryFilter), typeof(int))]
        [GlyphNode("Navigation/NavMeshQueryFilter/AreaMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AreaMask_Set")]
        public class GlyphNavMeshQueryFilterAreaMask : GlyphOp {
            /// <summary>
            /// Filter copy that receives the new mask and is handed on by ResultGetData.
            /// </summary>
            public global::UnityEngine.AI.NavMeshQueryFilter _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshQueryFilter), true, "NavMeshQueryFilter", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            /// <summary>
            /// Returns the filter after the mask change, or a default filter before any Execute.
            /// </summary>
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(global::UnityEngine.AI.NavMeshQueryFilter), "ResultGetData", true, "NavMeshQueryFilter")]
            public GlyphDataPlug result;

            /// <summary>
            /// Mask written when the socket is inactive; 0 sets no bits, so with an unconnected
            /// socket and an untouched field no area is traversable.
            /// </summary>
            public int local_areaMask;
            /// <summary>
            /// The attribute names local_areaMask as the field linked to this socket.
            /// </summary>
            [GlyphDataSocket(typeof(int), true, "areaMask", "local_areaMask")]
            public GlyphDataSocket areaMaskSocket;

            /// <summary>
            /// Guard, pulls, assignment and base call run in that order, as in the other set nodes.
            /// </summary>
            public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
                // Throws before touching local_areaMask if no target is connected.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshQueryFilter>();
                // Example: a connected value of -1 sets every bit and so allows all areas; 5
                // allows areas 0 and 2.
                if (areaMaskSocket.isItemActive) {
                    local_areaMask = areaMaskSocket.GetData<int>();
                }

                // Assigned on the pulled copy; later nodes see it through the result plug.
                _refTarget.areaMask = local_areaMask;
                
                // Returns the base class's execution plugs after the assignment.
                return base.Execute(addl);
            }

            /// <summary>
            /// Tooltip shares its text with the matching getter node.
            /// </summary>
            public override string GetTooltip() {
                return
                    "areaMask\r\n\r\n" +
                    "A bitmask representing the traversable area types." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

indices

Triangle indices for the navmesh triangulation.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshTriangulation), typeof(int))]
        [GlyphNode("Navigation/NavMeshTriangulation/Indices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Indices_Set")]
        public class GlyphNavMeshTriangulationIndices : GlyphOp {
            /// <summary>
            /// Triangulation value whose indices member is replaced.
            /// </summary>
            public global::UnityEngine.AI.NavMeshTriangulation _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshTriangulation), true, "NavMeshTriangulation", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            /// <summary>
            /// Returns the triangulation with its new indices, or the default value before any
            /// Execute.
            /// </summary>
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(global::UnityEngine.AI.NavMeshTriangulation), "ResultGetData", true, "NavMeshTriangulation")]
            public GlyphDataPlug result;

            /// <summary>
            /// No field name is given in the socket attribute, so this array is set only from the
            /// socket; it is null until the socket has supplied an array once.
            /// </summary>
            public int[] local_indices;
            /// <summary>
            /// Array connector: the socket takes the whole int array at once.
            /// </summary>
            [GlyphDataSocket(typeof(int[]), true, "indices", isArrayConnector = true)]
            public GlyphDataSocket indicesSocket;

            /// <summary>
            /// Reads the target and optional array, then assigns indices before calling the base
            /// class.
            /// </summary>
            public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
                // Throws before any assignment if the target socket is inactive.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshTriangulation>();
                // When inactive, the array kept from an earlier run, or null if there was none, is
                // used.
                if (indicesSocket.isItemActive) {
                    local_indices = indicesSocket.GetData<int[]>();
                }

                // Each three entries should index into the same triangulation's vertices for the
                // result to describe triangles.
                _refTarget.indices = local_indices;
                
                // Returns the base class's execution plugs.
                return base.Execute(addl);
            }

            /// <summary>
            /// Tooltip shares its text with the matching getter node.
            /// </summary>
            public override string GetTooltip() {
                return
                    "indices\r\n\r\n" +
                    "Triangle indices for the navmesh triangulation." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

areas

NavMesh area indices for the navmesh triangulation.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshTriangulation), typeof(int))]
        [GlyphNode("Navigation/NavMeshTriangulation/Areas", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Areas_Set")]
        public class GlyphNavMeshTriangulationAreas : GlyphOp {
            /// <summary>
            /// Triangulation value whose areas member is replaced.
            /// </summary>
            public global::UnityEngine.AI.NavMeshTriangulation _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshTriangulation), true, "NavMeshTriangulation", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            /// <summary>
            /// Returns the triangulation with its new areas, or the default value before any
            /// Execute.
            /// </summary>
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(global::UnityEngine.AI.NavMeshTriangulation), "ResultGetData", true, "NavMeshTriangulation")]
            public GlyphDataPlug result;

            /// <summary>
            /// Set only from areasSocket; it remains null until a value has arrived.
            /// </summary>
            public int[] local_areas;
            /// <summary>
            /// Array connector: the socket takes the whole int array.
            /// </summary>
            [GlyphDataSocket(typeof(int[]), true, "areas", isArrayConnector = true)]
            public GlyphDataSocket areasSocket;

            /// <summary>
            /// Same order as the other set nodes: guard, target pull, optional array pull,
            /// assignment, base call.
            /// </summary>
            public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
                // Throws before touching local_areas if no target is connected.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshTriangulation>();
                // An inactive socket leaves the previous array, or null, in place for the
                // assignment.
                if (areasSocket.isItemActive) {
                    local_areas = areasSocket.GetData<int[]>();
                }

                // In Unity's layout one area entry belongs to each triangle, so this array's
                // length matches indices.Length / 3.
                _refTarget.areas = local_areas;
                
                // Returns the base class's execution plugs.
                return base.Execute(addl);
            }

            /// <summary>
            /// Tooltip shares its text with the matching getter node.
            /// </summary>
            public override string GetTooltip() {
                return
                    "areas\r\n\r\n" +
                    "NavMesh area indices for the navmesh triangulation." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

vertices

Vertices for the navmesh triangulation.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.NavMeshTriangulation), typeof(global::UnityEngine.Vector3))]
        [GlyphNode("Navigation/NavMeshTriangulation/Vertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Vertices_Set")]
        public class GlyphNavMeshTriangulationVertices : GlyphOp {
            /// <summary>
            /// Triangulation value whose vertices member is replaced.
            /// </summary>
            public global::UnityEngine.AI.NavMeshTriangulation _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.NavMeshTriangulation), true, "NavMeshTriangulation", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;
            /// <summary>
            /// Returns the triangulation with its new vertices, or the default value before any
            /// Execute.
            /// </summary>
            public object ResultGetData() { return _refTarget; }
            [GlyphDataPlug(typeof(global::UnityEngine.AI.NavMeshTriangulation), "ResultGetData", true, "NavMeshTriangulation")]
            public GlyphDataPlug result;

            /// <summary>
            /// Set only from verticesSocket; null until the socket has supplied an array.
            /// </summary>
            public global::UnityEngine.Vector3[] local_vertices;
            /// <summary>
            /// Array connector: the socket takes the whole Vector3 array.
            /// </summary>
            [GlyphDataSocket(typeof(global::UnityEngine.Vector3[]), true, "vertices", isArrayConnector = true)]
            public GlyphDataSocket verticesSocket;

            /// <summary>
            /// Guard, target pull, optional vertex pull, assignment, then the base call.
            /// </summary>
            public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
                // Throws before any assignment if the target socket is inactive.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshTriangulation>();
                // An inactive socket keeps the earlier array, or null, for the assignment below.
                if (verticesSocket.isItemActive) {
                    local_vertices = verticesSocket.GetData<UnityEngine.Vector3[]>();
                }

                // Existing indices refer to positions in this array, so replacing it changes what
                // those indices point at.
                _refTarget.vertices = local_vertices;
                
                // Returns the base class's execution plugs.
                return base.Execute(addl);
            }

            /// <summary>
            /// Tooltip shares its text with the matching getter node.
            /// </summary>
            public override string GetTooltip() {
                return
                    "vertices\r\n\r\n" +
                    "Vertices for the navmesh triangulation." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

activated

Is link active.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.OffMeshLink), typeof(bool))]
        [GlyphNode("Navigation/OffMeshLink/Activated", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Activated_Set")]
        public class GlyphOffMeshLinkActivated : GlyphOp {
            /// <summary>
            /// Reference to the link being changed; it has no result plug, since the change is made
            /// on the component itself.
            /// </summary>
            public global::UnityEngine.AI.OffMeshLink _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.OffMeshLink), true, "OffMeshLink", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Value written when activatedSocket is inactive: false unless set elsewhere, so an
            /// unconnected node deactivates the link.
            /// </summary>
            public bool local_activated;
            [GlyphDataSocket(typeof(bool), true, "activated", "local_activated")]
            public GlyphDataSocket activatedSocket;

            /// <summary>
            /// Pulls the link and the optional flag, sets activated on the component, then calls
            /// the base class.
            /// </summary>
            public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
                // Without a target the node throws and leaves the link untouched.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();
                // A flag read once is kept in local_activated and reused after the socket goes
                // inactive.
                if (activatedSocket.isItemActive) {
                    local_activated = activatedSocket.GetData<bool>();
                }

                // Applied directly to the link component, so anything holding the same link sees
                // the new state.
                _refTarget.activated = local_activated;
                
                // Returns the base class's execution plugs.
                return base.Execute(addl);
            }

            /// <summary>
            /// Tooltip shares its text with the matching getter node.
            /// </summary>
            public override string GetTooltip() {
                return
                    "activated\r\n\r\n" +
                    "Is link active." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

area

NavMesh area index for this OffMeshLink component.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.OffMeshLink), typeof(int))]
        [GlyphNode("Navigation/OffMeshLink/Area", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Area_Set")]
        public class GlyphOffMeshLinkArea : GlyphOp {
            /// <summary>
            /// Reference to the link whose area is reassigned.
            /// </summary>
            public global::UnityEngine.AI.OffMeshLink _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.OffMeshLink), true, "OffMeshLink", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Area written when areaSocket is inactive: 0 unless set elsewhere or left from an
            /// earlier read.
            /// </summary>
            public int local_area;
            [GlyphDataSocket(typeof(int), true, "area", "local_area")]
            public GlyphDataSocket areaSocket;

            /// <summary>
            /// Same sequence as the other link setters: guard, pulls, assignment, base call.
            /// </summary>
            public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
                // An inactive target socket stops the node before any change.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();
                // A connected socket replaces the stored area; otherwise the previous one is
                // written again.
                if (areaSocket.isItemActive) {
                    local_area = areaSocket.GetData<int>();
                }

                // Applied on the component itself, not on a copy.
                _refTarget.area = local_area;
                
                // Returns the base class's execution plugs.
                return base.Execute(addl);
            }

            /// <summary>
            /// Tooltip shares its text with the matching getter node.
            /// </summary>
            public override string GetTooltip() {
                return
                    "area\r\n\r\n" +
                    "NavMesh area index for this OffMeshLink component." +
                    "\r\n\r\n"
                    ;
            }
        }


        /**
<summary>

autoUpdatePositions

Automatically update endpoints.

</summary>
**/
        [GlyphSupportsPlug(typeof(global::UnityEngine.AI.OffMeshLink), typeof(bool))]
        [GlyphNode("Navigation/OffMeshLink/AutoUpdatePositions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AutoUpdatePositions_Set")]
        public class GlyphOffMeshLinkAutoUpdatePositions : GlyphOp {
            /// <summary>
            /// Reference to the link whose autoUpdatePositions flag is set.
            /// </summary>
            public global::UnityEngine.AI.OffMeshLink _refTarget;
            [GlyphDataSocket(typeof(global::UnityEngine.AI.OffMeshLink), true, "OffMeshLink", hasPriority=true)]
            public GlyphDataSocket _refTargetSocket;

            /// <summary>
            /// Value written when the socket is inactive: false unless set elsewhere.
            /// </summary>
            public bool local_autoUpdatePositions;
            [GlyphDataSocket(typeof(bool), true, "autoUpdatePositions", "local_autoUpdatePositions")]
            public GlyphDataSocket autoUpdatePositionsSocket;

            /// <summary>
            /// Guard, pulls, assignment and base call, in that order.
            /// </summary>
            public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
                // Throws before any change if no link is connected.
                if (!_refTargetSocket.isItemActive)	{
                    throw new GlyphInvalidDataException(_refTargetSocket);
                }
                _refTarget = _refTargetSocket.GetData<UnityEngine.AI.OffMeshLink>();
                // A value read once stays in the field for later runs.
                if (autoUpdatePositionsSocket.isItemActive) {
                    local_autoUpdatePositions = autoUpdatePositionsSocket.GetData<bool>();
                }

                // Applied directly to the component, so the change holds for every user of this
                // link.
                _refTarget.autoUpdatePositions = local_autoUpdatePositions;
                
                // Returns the base class's execution plugs.
                return base.Execute(addl);
            }

            /// <summary>
            /// Tooltip shares its text with the matching getter node.
            /// </summary>
            public override string GetTooltip() {
                return
                    "autoUpdatePositions\r\n\r\n" +
                    "Automatically update endpoints." +
                    "\r\n\r\n"
                    ;
            }
        }
    }
}

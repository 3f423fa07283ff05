/*
 * Graph node that wraps Mesh.SetIndices, writing an index buffer into one sub-mesh of a Mesh.
 * Execute reads the required Mesh from its socket. It then refreshes each of the five argument
 * fields from its own socket, but only when that socket is active. Finally it calls SetIndices
 * with whatever the fields hold and returns the result of the base class's Execute. The argument
 * fields persist between runs, so an unconnected socket reuses the last value it received, or the
 * field's C# default on a fresh instance.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(int),typeof(UnityEngine.MeshTopology),typeof(int),typeof(bool),typeof(int) }
    )]
    [GlyphNode( "Mesh/SetIndices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetIndices (indices, topology, submesh, calculateBounds, baseVertex)" )]
    public class GlyphMeshSetIndices_2 : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Holds the Mesh read on the most recent Execute; it is overwritten on every run before
        // use.
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(int[]), true, "indices", isArrayConnector= true)]
        public GlyphDataSocket indicesSocket;
        public int[]local_indices;
        
        [GlyphDataSocket(typeof(UnityEngine.MeshTopology), true, "topology", "local_topology")]
        public GlyphDataSocket topologySocket;
        public UnityEngine.MeshTopology local_topology;
        
        [GlyphDataSocket(typeof(int), true, "submesh", "local_submesh")]
        public GlyphDataSocket submeshSocket;
        public int local_submesh;
        
        [GlyphDataSocket(typeof(bool), true, "calculateBounds", "local_calculateBounds")]
        public GlyphDataSocket calculateBoundsSocket;
        public bool local_calculateBounds;
        
        [GlyphDataSocket(typeof(int), true, "baseVertex", "local_baseVertex")]
        public GlyphDataSocket baseVertexSocket;
        public int local_baseVertex;
        
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
            // The Mesh is mandatory: an inactive socket aborts with GlyphInvalidDataException
            // before any argument field changes or the mesh is touched.
            if(!_refTargetSocket.isItemActive)
            {
				throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
            }
            
            // Each optional socket below follows the same rule: when inactive, its field keeps its
            // value. On a fresh instance that leaves indices null, topology at the enum default,
            // submesh and baseVertex at 0, and calculateBounds false.
            if(indicesSocket.isItemActive)
            {
                local_indices = indicesSocket.GetData<int[]>();
            }
            
            if(topologySocket.isItemActive)
            {
                local_topology = topologySocket.GetData<UnityEngine.MeshTopology>();
            }
            
            if(submeshSocket.isItemActive)
            {
                local_submesh = submeshSocket.GetData<int>();
            }
            
            if(calculateBoundsSocket.isItemActive)
            {
                // With this socket unconnected on a fresh instance, false is passed, so Unity
                // keeps the mesh's existing bounding box instead of recomputing it.
                local_calculateBounds = calculateBoundsSocket.GetData<bool>();
            }
            
            if(baseVertexSocket.isItemActive)
            {
                // SetIndices adds baseVertex to every index; for example, indices {0, 1, 2} with
                // baseVertex 4 address vertices 4, 5 and 6.
                local_baseVertex = baseVertexSocket.GetData<int>();
            }
            
            // Runs only after all fields are refreshed, so the mesh receives one consistent
            // argument set. Any exception from SetIndices propagates out of Execute, and
            // base.Execute is then never reached.
            _refTarget.SetIndices( local_indices, local_topology, local_submesh, local_calculateBounds, local_baseVertex  );

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("Void Mesh.SetIndices(Int32[] indices, MeshTopology topology, Int submesh, Bool calculateBounds, Int baseVertex)\r\n\r\nSets the index buffer for the sub-Mesh.\r\n\r\nindicesThe array of indices that define the Mesh.\r\ntopologyThe topology of the Mesh, e.g: Triangles, Lines, Quads, Points, etc. See MeshTopology.\r\nsubmeshThe submesh to modify.\r\ncalculateBoundsCalculate the bounding box of the Mesh after setting the indices. This is done by default.\nUse false when you want to use the existing bounding box and reduce the CPU cost of setting the indices.\r\nbaseVertexOptional vertex offset that is added to all triangle vertex indices.\r\n");
        }
	}
}

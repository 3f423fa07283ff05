/*
 * Graph node for the two-argument Mesh.SetTriangles, which writes a triangle list into a chosen
 * sub-mesh. Execute demands an active Mesh socket, reads triangles and submesh from their sockets
 * only when those sockets are active, calls SetTriangles, and returns the base Execute result. It
 * shares the node path "Mesh/SetTriangles" with GlyphMeshSetTriangles_2; the two differ in their
 * functionSignature strings, and the other node also exposes calculateBounds and baseVertex.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(int),typeof(int) }
    )]
    [GlyphNode( "Mesh/SetTriangles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetTriangles (triangles, submesh)" )]
    public class GlyphMeshSetTriangles : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(int[]), true, "triangles", isArrayConnector= true)]
        public GlyphDataSocket trianglesSocket;
        // Consecutive triples of vertex indices, one triple per triangle; the array keeps its
        // value between runs.
        public int[]local_triangles;
        
        [GlyphDataSocket(typeof(int), true, "submesh", "local_submesh")]
        public GlyphDataSocket submeshSocket;
        public int local_submesh;
        
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
            if(!_refTargetSocket.isItemActive)
            {
				throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
            }
            
            if(trianglesSocket.isItemActive)
            {
                local_triangles = trianglesSocket.GetData<int[]>();
            }
            
            // submesh stays 0 until a value arrives, so with this socket unconnected the first
            // sub-mesh is the one modified.
            if(submeshSocket.isItemActive)
            {
                local_submesh = submeshSocket.GetData<int>();
            }
            
            // This overload leaves calculateBounds and baseVertex at Unity's defaults, true and 0,
            // so the bounds are recomputed and indices are used unshifted.
            _refTarget.SetTriangles( local_triangles, local_submesh  );

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("Void Mesh.SetTriangles(Int32[] triangles, Int submesh)\r\n\r\nSets the triangle list for the sub-Mesh.\r\n\r\ntrianglesThe list of indices that define the triangles.\r\nsubmeshThe submesh to modify.\r\ncalculateBoundsCalculate the bounding box of the Mesh after setting the triangles. This is done by default.\nUse false when you want to use the existing bounding box and reduce the CPU cost of setting the triangles.\r\nbaseVertexOptional vertex offset that is added to all triangle vertex indices.\r\n");
        }
	}
}

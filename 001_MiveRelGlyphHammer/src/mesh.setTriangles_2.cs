/*
 * Graph node for the four-argument Mesh.SetTriangles, which writes a triangle list into a sub-mesh
 * with control over bounds recalculation and a vertex offset. Execute requires an active Mesh
 * socket, otherwise throwing GlyphInvalidDataException. It then refreshes each argument field only
 * from an active socket, so unconnected inputs reuse earlier values or C# defaults. After that it
 * calls SetTriangles and returns the base Execute result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(int),typeof(int),typeof(bool),typeof(int) }
    )]
    [GlyphNode( "Mesh/SetTriangles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetTriangles (triangles, submesh, calculateBounds, baseVertex)" )]
    public class GlyphMeshSetTriangles_2 : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(int[]), true, "triangles", isArrayConnector= true)]
        public GlyphDataSocket trianglesSocket;
        public int[]local_triangles;
        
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
            if(!_refTargetSocket.isItemActive)
            {
				throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
            }
            
            // The following optional sockets share one rule: an inactive socket leaves its field
            // untouched. A fresh instance therefore passes null triangles, submesh 0,
            // calculateBounds false and baseVertex 0.
            if(trianglesSocket.isItemActive)
            {
                local_triangles = trianglesSocket.GetData<int[]>();
            }
            
            if(submeshSocket.isItemActive)
            {
                local_submesh = submeshSocket.GetData<int>();
            }
            
            // Because the field starts false, an unconnected calculateBounds here keeps the
            // existing bounding box, whereas the two-argument node always gets Unity's default of
            // true.
            if(calculateBoundsSocket.isItemActive)
            {
                local_calculateBounds = calculateBoundsSocket.GetData<bool>();
            }
            
            // SetTriangles adds baseVertex to every triangle index; for example, triangles {0, 1,
            // 2} with baseVertex 10 reference vertices 10, 11 and 12.
            if(baseVertexSocket.isItemActive)
            {
                local_baseVertex = baseVertexSocket.GetData<int>();
            }
            
            // Called only once all fields are current. An exception from SetTriangles escapes
            // Execute, and base.Execute is then skipped.
            _refTarget.SetTriangles( local_triangles, local_submesh, local_calculateBounds, local_baseVertex  );

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("Void Mesh.SetTriangles(Int32[] triangles, Int submesh, Bool calculateBounds, Int baseVertex)\r\n\r\nSets the triangle list for the sub-Mesh.\r\n\r\ntrianglesThe list of indices that define the triangles.\r\nsubmeshThe submesh to modify.\r\ncalculateBoundsCalculate the bounding box of the Mesh after setting the triangles. This is done by default.\nUse false when you want to use the existing bounding box and reduce the CPU cost of setting the triangles.\r\nbaseVertexOptional vertex offset that is added to all triangle vertex indices.\r\n");
        }
	}
}

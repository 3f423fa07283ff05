/*
 * Graph node that overwrites Mesh.triangles with an index array taken from its socket. Execute
 * fails with GlyphInvalidDataException when the Mesh socket is inactive. It updates
 * local_triangles only from an active socket, assigns it to the mesh, and returns the base Execute
 * result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(int) }
    )]
    [GlyphNode( "Mesh/Triangles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Triangles_Set" )]
    public class GlyphMeshTriangles : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(int[]), true, "triangles", isArrayConnector= true)]
        public GlyphDataSocket trianglesSocket;
        // Read as consecutive triples of vertex indices; for example, {0, 1, 2, 2, 1, 3} forms two
        // triangles sharing the edge between vertices 1 and 2.
        public int[]local_triangles;
        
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
            
            // If the triangles socket was inactive, the array from the last run is reassigned, or
            // null on a fresh instance.
            _refTarget.triangles = local_triangles ;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("triangles\r\n\r\nAn array containing all triangles in the Mesh.\r\n\r\n");
        }
	}
}

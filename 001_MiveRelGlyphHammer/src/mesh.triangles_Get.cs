/*
 * Data-only graph node that reads Mesh.triangles. The plug at the end names triangles_GetData,
 * which re-reads the Mesh from the required socket on each call, throws GlyphInvalidDataException
 * if the socket is inactive, and returns the mesh's index array as an object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh)}
    )]
    [GlyphSupportsSocket(new Type[]{ typeof(int) })]
    [GlyphNode( "Mesh/Triangles",100,100,0,8,0,20,0,false, false, false, true, null, functionSignature="Triangles_Get" )]
    public class GlyphMeshTriangles_Get : GlyphNoOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
		public object triangles_GetData()
		{
			 if(!_refTargetSocket.isItemActive)
             {
				throw new GlyphInvalidDataException(_refTargetSocket);
             }
             else
             {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
             }
            
            // Returns the index array, in which each consecutive triple of entries is one
            // triangle.
            return _refTarget.triangles;
		}
        
        public override string GetTooltip()
        {
			return("triangles\r\n\r\nAn array containing all triangles in the Mesh.\r\n\r\n");
        }
        
		// Declares the element type int with isArrayConnector, pairing it with the int array from
		// triangles_GetData, which is referenced by name.
		[GlyphDataPlug(typeof(int), "triangles_GetData", true, "triangles", isArrayConnector=true)]
		public GlyphDataPlug trianglesPlug;
	}
}

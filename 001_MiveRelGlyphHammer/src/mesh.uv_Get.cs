/*
 * Data-only graph node that reads the base texture coordinates, Mesh.uv. The plug at the end
 * refers to uv_GetData, which reads the Mesh from the required socket on each call, throws
 * GlyphInvalidDataException when the socket is inactive, and returns the coordinates as an object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh)}
    )]
    [GlyphSupportsSocket(new Type[]{ typeof(UnityEngine.Vector2) })]
    [GlyphNode( "Mesh/Uv",100,100,0,8,0,20,0,false, false, false, true, null, functionSignature="Uv_Get" )]
    public class GlyphMeshUv_Get : GlyphNoOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
		public object uv_GetData()
		{
			 if(!_refTargetSocket.isItemActive)
             {
				throw new GlyphInvalidDataException(_refTargetSocket);
             }
             else
             {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
             }
            
            // Returns the base UV array, one Vector2 per vertex.
            return _refTarget.uv;
		}
        
        public override string GetTooltip()
        {
			return("uv\r\n\r\nThe base texture coordinates of the Mesh.\r\n\r\n");
        }
        
		// Declares the element type Vector2 with isArrayConnector, matching uv_GetData's array
		// result; the method is referenced by its name string.
		[GlyphDataPlug(typeof(UnityEngine.Vector2), "uv_GetData", true, "uv", isArrayConnector=true)]
		public GlyphDataPlug uvPlug;
	}
}

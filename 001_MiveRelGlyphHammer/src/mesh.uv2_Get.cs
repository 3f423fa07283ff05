/*
 * Data-only graph node that reads Mesh.uv2. The plug declared at the end names uv2_GetData, which
 * reads the Mesh from the required socket on every call, throws GlyphInvalidDataException if the
 * socket is inactive, and returns the second texture coordinate set as an object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh)}
    )]
    [GlyphSupportsSocket(new Type[]{ typeof(UnityEngine.Vector2) })]
    [GlyphNode( "Mesh/Uv2",100,100,0,8,0,20,0,false, false, false, true, null, functionSignature="Uv2_Get" )]
    public class GlyphMeshUv2_Get : GlyphNoOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
		public object uv2_GetData()
		{
			 if(!_refTargetSocket.isItemActive)
             {
				throw new GlyphInvalidDataException(_refTargetSocket);
             }
             else
             {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
             }
            
            // Returns the Vector2 array for the second UV set, one entry per vertex.
            return _refTarget.uv2;
		}
        
        public override string GetTooltip()
        {
			return("uv2\r\n\r\nThe second texture coordinate set of the mesh, if present.\r\n\r\n");
        }
        
		// Declares the element type Vector2 with isArrayConnector, matching the array returned by
		// uv2_GetData, which is referenced here by name.
		[GlyphDataPlug(typeof(UnityEngine.Vector2), "uv2_GetData", true, "uv2", isArrayConnector=true)]
		public GlyphDataPlug uv2Plug;
	}
}

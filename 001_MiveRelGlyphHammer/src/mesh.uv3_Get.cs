/*
 * Data-only graph node that reads Mesh.uv3. The plug at the end refers to uv3_GetData by name.
 * That method re-reads the Mesh from the required socket on each call, throws
 * GlyphInvalidDataException when the socket is inactive, and returns the third texture coordinate
 * set as an object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh)}
    )]
    [GlyphSupportsSocket(new Type[]{ typeof(UnityEngine.Vector2) })]
    [GlyphNode( "Mesh/Uv3",100,100,0,8,0,20,0,false, false, false, true, null, functionSignature="Uv3_Get" )]
    public class GlyphMeshUv3_Get : GlyphNoOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
		public object uv3_GetData()
		{
			 if(!_refTargetSocket.isItemActive)
             {
				throw new GlyphInvalidDataException(_refTargetSocket);
             }
             else
             {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
             }
            
            // Returns the Vector2 array for the third UV set, one entry per vertex.
            return _refTarget.uv3;
		}
        
        public override string GetTooltip()
        {
			return("uv3\r\n\r\nThe third texture coordinate set of the mesh, if present.\r\n\r\n");
        }
        
		// Declares the element type Vector2 and isArrayConnector to match the array from
		// uv3_GetData; the method name string must stay in step with that method.
		[GlyphDataPlug(typeof(UnityEngine.Vector2), "uv3_GetData", true, "uv3", isArrayConnector=true)]
		public GlyphDataPlug uv3Plug;
	}
}

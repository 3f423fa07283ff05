/*
 * Data-only graph node that reads Mesh.tangents. Through the plug declared at the end,
 * tangents_GetData is reached by name. Each call reads the Mesh afresh from the required socket,
 * throws GlyphInvalidDataException when that socket is inactive, and otherwise returns the mesh's
 * tangent array as an object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh)}
    )]
    [GlyphSupportsSocket(new Type[]{ typeof(UnityEngine.Vector4) })]
    [GlyphNode( "Mesh/Tangents",100,100,0,8,0,20,0,false, false, false, true, null, functionSignature="Tangents_Get" )]
    public class GlyphMeshTangents_Get : GlyphNoOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
		public object tangents_GetData()
		{
			 if(!_refTargetSocket.isItemActive)
             {
				throw new GlyphInvalidDataException(_refTargetSocket);
             }
             else
             {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
             }
            
            // Returns the array held by Mesh.tangents, one Vector4 per vertex.
            return _refTarget.tangents;
		}
        
        public override string GetTooltip()
        {
			return("tangents\r\n\r\nThe tangents of the Mesh.\r\n\r\n");
        }
        
		// Declares the element type Vector4 together with isArrayConnector, matching the Vector4
		// array that tangents_GetData returns; the method name string must match that method.
		[GlyphDataPlug(typeof(UnityEngine.Vector4), "tangents_GetData", true, "tangents", isArrayConnector=true)]
		public GlyphDataPlug tangentsPlug;
	}
}

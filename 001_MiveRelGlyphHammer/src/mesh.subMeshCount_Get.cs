/*
 * Data-only graph node, derived from GlyphNoOp with no Execute of its own, that reads
 * Mesh.subMeshCount. The plug declared at the end refers to subMeshCount_GetData. On each call
 * that method fetches the Mesh from the required socket, throwing GlyphInvalidDataException if the
 * socket is inactive, and returns the count as an object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh)}
    )]
    [GlyphSupportsSocket(new Type[]{ typeof(int) })]
    [GlyphNode( "Mesh/SubMeshCount",100,100,0,8,0,20,0,false, false, false, true, null, functionSignature="SubMeshCount_Get" )]
    public class GlyphMeshSubMeshCount_Get : GlyphNoOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
		public object subMeshCount_GetData()
		{
			 if(!_refTargetSocket.isItemActive)
             {
				throw new GlyphInvalidDataException(_refTargetSocket);
             }
             else
             {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
             }
            
            // The int is boxed because the method's return type is object.
            return _refTarget.subMeshCount;
		}
        
        public override string GetTooltip()
        {
			return("subMeshCount\r\n\r\nThe number of sub-Meshes. Every Material has a separate triangle list.\r\n\r\n");
        }
        
		// Names subMeshCount_GetData by string, so renaming that method requires updating this
		// argument too.
		[GlyphDataPlug(typeof(int), "subMeshCount_GetData", true, "subMeshCount")]
		public GlyphDataPlug subMeshCountPlug;
	}
}

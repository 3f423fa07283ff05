/*
 * Graph node that replaces the whole tangent array of a Mesh. Execute requires an active Mesh
 * socket, otherwise throwing GlyphInvalidDataException. It refreshes local_tangents from the array
 * socket only when that socket is active, assigns the array to Mesh.tangents, and then returns the
 * base Execute result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(UnityEngine.Vector4) }
    )]
    [GlyphNode( "Mesh/Tangents", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Tangents_Set" )]
    public class GlyphMeshTangents : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(UnityEngine.Vector4[]), true, "tangents", isArrayConnector= true)]
        public GlyphDataSocket tangentsSocket;
        // Each Vector4 is one vertex's tangent, so the array is indexed the same way as the mesh's
        // vertices.
        public UnityEngine.Vector4[]local_tangents;
        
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
            
            if(tangentsSocket.isItemActive)
            {
                local_tangents = tangentsSocket.GetData<UnityEngine.Vector4[]>();
            }
            
            // An inactive tangents socket means the array from the previous run is assigned again;
            // on a fresh instance that array is null.
            _refTarget.tangents = local_tangents ;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("tangents\r\n\r\nThe tangents of the Mesh.\r\n\r\n");
        }
	}
}

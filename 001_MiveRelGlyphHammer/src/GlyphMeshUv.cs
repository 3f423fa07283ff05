/*
 * Graph node that writes the base texture coordinates, Mesh.uv. Execute throws
 * GlyphInvalidDataException without an active Mesh socket. It refreshes local_uv from its array
 * socket only when that socket is active, assigns local_uv to the mesh, and returns the base
 * Execute result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(UnityEngine.Vector2) }
    )]
    [GlyphNode( "Mesh/Uv", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Uv_Set" )]
    public class GlyphMeshUv : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(UnityEngine.Vector2[]), true, "uv", isArrayConnector= true)]
        public GlyphDataSocket uvSocket;
        // One Vector2 per vertex, in the same order as the mesh's vertex array.
        public UnityEngine.Vector2[]local_uv;
        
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
            
            if(uvSocket.isItemActive)
            {
                local_uv = uvSocket.GetData<UnityEngine.Vector2[]>();
            }
            
            // An inactive uv socket causes the previous run's array to be written again; a fresh
            // instance writes null.
            _refTarget.uv = local_uv ;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("uv\r\n\r\nThe base texture coordinates of the Mesh.\r\n\r\n");
        }
	}
}

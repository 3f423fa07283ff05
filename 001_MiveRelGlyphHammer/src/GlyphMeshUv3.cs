/*
 * Graph node that writes the third texture coordinate set, Mesh.uv3. Execute requires an active
 * Mesh socket, otherwise throwing GlyphInvalidDataException. It pulls local_uv3 only from an
 * active socket, assigns it to the mesh, and returns the base Execute result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(
        new Type[]{ typeof(UnityEngine.Mesh),typeof(UnityEngine.Vector2) }
    )]
    [GlyphNode( "Mesh/Uv3", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Uv3_Set" )]
    public class GlyphMeshUv3 : GlyphOp
    {
        [GlyphDataSocket(typeof(UnityEngine.Mesh), true, "Mesh", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocket(typeof(UnityEngine.Vector2[]), true, "uv3", isArrayConnector= true)]
        public GlyphDataSocket uv3Socket;
        // One Vector2 per vertex. It is retained between runs until an active socket delivers a
        // replacement.
        public UnityEngine.Vector2[]local_uv3;
        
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
            
            if(uv3Socket.isItemActive)
            {
                local_uv3 = uv3Socket.GetData<UnityEngine.Vector2[]>();
            }
            
            // When the uv3 socket is inactive, the previous array is written again; a fresh
            // instance writes null.
            _refTarget.uv3 = local_uv3 ;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
			return("uv3\r\n\r\nThe third texture coordinate set of the mesh, if present.\r\n\r\n");
        }
	}
}

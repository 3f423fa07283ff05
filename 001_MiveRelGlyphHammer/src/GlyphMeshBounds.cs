/*
 * Writes a bounding box onto a mesh as one step in a node graph. Execute reads the mesh from its
 * socket, takes a new box from the bounds socket when that socket is active, assigns it to the
 * mesh, then hands control to the base class.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(Bounds))]
    [GlyphNodeAttribute("Mesh/Bounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bounds_Set")]
    public class GlyphMeshBounds : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Bounds), true, "bounds", null, false, true, false)]
		public GlyphDataSocket boundsSocket;
		/// <summary>
		/// Keeps its value between runs. When the bounds socket is inactive, the box last read is
		/// assigned again, or the zero-size default if none was ever read.
		/// </summary>
		public UnityEngine.Bounds local_bounds;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			if (boundsSocket.isItemActive)
			{
				local_bounds = boundsSocket.GetData<UnityEngine.Bounds>();
			}
			this._refTarget.bounds = local_bounds;
            return base.Execute(addl);
        }
		public override string GetTooltip()
        {
            // bounds

            // The bounding volume of the mesh.
            return "bounds\r\n\r\nThe bounding volume of the mesh.\r\n\r\n";
        }
    }
}

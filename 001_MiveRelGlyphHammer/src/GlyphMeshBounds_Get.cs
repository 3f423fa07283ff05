/*
 * Reads a mesh's bounding box on demand for other nodes. There is no Execute step: the plug calls
 * bounds_GetData, which reads the mesh from its socket and returns its current bounds.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh))]
    [GlyphSupportsSocket(typeof(Bounds))]
    [GlyphNodeAttribute("Mesh/Bounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bounds_Get")]
    public class GlyphMeshBounds_Get : GlyphNoOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(UnityEngine.Bounds), "bounds_GetData", true, "bounds", false, false)]
		public GlyphDataPlug boundsPlug;
        /// <summary>
        /// Called through boundsPlug each time a value is pulled, so it reflects the mesh as it is
        /// at that moment. The Bounds struct comes back boxed as object.
        /// </summary>
        public object bounds_GetData()
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			return this._refTarget.bounds;
		}

		public override string GetTooltip()
        {
            // bounds

            // The bounding volume of the mesh.
            return "bounds\r\n\r\nThe bounding volume of the mesh.\r\n\r\n";
        }
    }
}

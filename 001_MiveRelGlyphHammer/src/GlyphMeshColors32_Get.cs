/*
 * Exposes a mesh's 32-bit vertex colors to other nodes on demand. Nothing runs at execution time;
 * each pull through colors32Plug calls colors32_GetData, which checks the mesh socket, reads the
 * mesh and returns its colors32 array.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh))]
    [GlyphSupportsSocket(typeof(Color32))]
    [GlyphNodeAttribute("Mesh/Colors32", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Colors32_Get")]
    public class GlyphMeshColors32_Get : GlyphNoOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(UnityEngine.Color32), "colors32_GetData", true, "colors32", false, false, isArrayConnector = true)]
		public GlyphDataPlug colors32Plug;
        /// <summary>
        /// Unity hands back a fresh array on each read of colors32. Callers who change that array
        /// do not alter the mesh until it is assigned back.
        /// </summary>
        public object colors32_GetData()
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			return this._refTarget.colors32;
		}

		public override string GetTooltip()
        {
            // colors32

            // Vertex colors of the Mesh.
            return "colors32\r\n\r\nVertex colors of the Mesh.\r\n\r\n";
        }
    }
}

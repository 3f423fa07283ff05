/*
 * Exposes a mesh's float vertex colors to other nodes on demand. Each pull through colorsPlug
 * calls colors_GetData, which throws GlyphInvalidDataException if the mesh socket is inactive and
 * otherwise returns the mesh's colors array.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh))]
    [GlyphSupportsSocket(typeof(Color))]
    [GlyphNodeAttribute("Mesh/Colors", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Colors_Get")]
    public class GlyphMeshColors_Get : GlyphNoOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(UnityEngine.Color), "colors_GetData", true, "colors", false, false, isArrayConnector = true)]
		public GlyphDataPlug colorsPlug;
        /// <summary>
        /// A mesh with no color data yields an empty array from Unity rather than null. The array
        /// comes back boxed as object.
        /// </summary>
        public object colors_GetData()
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			return this._refTarget.colors;
		}

		public override string GetTooltip()
        {
            // colors

            // Vertex colors of the Mesh.
            return "colors\r\n\r\nVertex colors of the Mesh.\r\n\r\n";
        }
    }
}

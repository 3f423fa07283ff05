/*
 * Assigns per-vertex float colors to a mesh as one step in a node graph. Execute reads the mesh,
 * takes the color array from its array socket when that socket is active, writes it to Mesh.colors
 * and then continues through the base class.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(Color))]
    [GlyphNodeAttribute("Mesh/Colors", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Colors_Set")]
    public class GlyphMeshColors : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Color[]), true, "colors", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket colorsSocket;
		/// <summary>
		/// Starts null and holds the last array read. It is reused when the socket is inactive.
		/// </summary>
		public UnityEngine.Color[] local_colors;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			if (colorsSocket.isItemActive)
			{
				local_colors = colorsSocket.GetData<UnityEngine.Color[]>();
			}
			// Unity expects one color per vertex, so the array length should match the mesh's
			// vertex count.
			this._refTarget.colors = local_colors;
            return base.Execute(addl);
        }
		public override string GetTooltip()
        {
            // colors

            // Vertex colors of the Mesh.
            return "colors\r\n\r\nVertex colors of the Mesh.\r\n\r\n";
        }
    }
}

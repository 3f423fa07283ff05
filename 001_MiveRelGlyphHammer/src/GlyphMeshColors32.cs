/*
 * Assigns 32-bit per-vertex colors to a mesh as one step in a node graph. Execute reads the mesh,
 * takes a Color32 array from its socket when that socket is active, writes it to Mesh.colors32 and
 * continues through the base class.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(Color32))]
    [GlyphNodeAttribute("Mesh/Colors32", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Colors32_Set")]
    public class GlyphMeshColors32 : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Color32[]), true, "colors32", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket colors32Socket;
		/// <summary>
		/// Starts null and keeps the last array read, so an inactive socket reapplies the previous
		/// colors.
		/// </summary>
		public UnityEngine.Color32[] local_colors32;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			if (colors32Socket.isItemActive)
			{
				local_colors32 = colors32Socket.GetData<UnityEngine.Color32[]>();
			}
			// Color32 stores each channel as a byte from 0 to 255 rather than a float from 0 to 1.
			// For example, a channel of 128 reads back through Mesh.colors as about 0.502.
			this._refTarget.colors32 = local_colors32;
            return base.Execute(addl);
        }
		public override string GetTooltip()
        {
            // colors32

            // Vertex colors of the Mesh.
            return "colors32\r\n\r\nVertex colors of the Mesh.\r\n\r\n";
        }
    }
}

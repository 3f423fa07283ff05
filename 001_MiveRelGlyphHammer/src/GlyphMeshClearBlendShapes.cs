/*
 * Removes all blend shapes from a mesh as one step in a node graph. Execute takes the mesh from
 * its only input socket, throws GlyphInvalidDataException if that socket is inactive, and
 * otherwise clears the shapes before passing control to the base class.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh))]
    [GlyphNodeAttribute("Mesh/ClearBlendShapes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ClearBlendShapes ()")]
    public class GlyphMeshClearBlendShapes : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();
			// Vertices, triangles and other mesh data stay; only the blend shape list becomes
			// empty. After this, GetBlendShapeIndex on the mesh returns -1 for any name.
			this._refTarget.ClearBlendShapes();
            return base.Execute(addl);
        }
		public override string GetTooltip()
        {
            // Void Mesh.ClearBlendShapes()

            // Clears all blend shapes from Mesh.
            return "Void Mesh.ClearBlendShapes()\r\n\r\nClears all blend shapes from Mesh.\r\n\r\n";
        }
    }
}

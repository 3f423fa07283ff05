/*
 * Exposes a Mesh's vertex positions as an array-valued data plug. The class has no Execute, so
 * vertices_GetData runs whenever the plug is read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(Mesh))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Mesh/Vertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Vertices_Get")]
    public class GlyphMeshVertices_Get : GlyphNoOp {
    #region Parameters
        public Mesh _refTarget;

        [GlyphDataSocket(typeof(Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Declared with element type Vector3 and isArrayConnector set, while the function behind
        /// it returns a Vector3 array.
        /// </summary>
        [GlyphDataPlug(
            typeof(Vector3),
            "vertices_GetData",
            true,
            "vertices",
            false,
            false,
            isArrayConnector = true
        )]
        public GlyphDataPlug verticesPlug;
    #endregion

    #region Functions
        /// <summary>
        /// Throws GlyphInvalidDataException when the Mesh socket is inactive. In Unity,
        /// Mesh.vertices returns a fresh copy on each read, so edits to the returned array change
        /// nothing until the array is assigned back, for example through GlyphMeshVertices.
        /// </summary>
        public object vertices_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Mesh>();

            return _refTarget.vertices;
        }
    #endregion

    #region Methods
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "vertices\r\n\r\nReturns a copy of the vertex positions or assigns a new vertex positions array.\r\n\r\n";
        }
    #endregion
    }
#endregion
}

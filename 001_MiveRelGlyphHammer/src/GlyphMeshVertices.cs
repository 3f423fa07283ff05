/*
 * Replaces a Mesh's vertex positions as one execution step. Execute resolves the mesh from the
 * priority socket and takes a Vector3 array from verticesSocket when that socket is active. It
 * assigns the array to Mesh.vertices and continues through base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(Mesh), typeof(Vector3))]
    [GlyphNode("Mesh/Vertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Vertices_Set")]
    public class GlyphMeshVertices : GlyphOp {
    #region Parameters
        public Mesh _refTarget;

        [GlyphDataSocket(typeof(Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Holds the last array read from verticesSocket, which is declared as an array connector.
        /// If the socket is inactive, this stored array is assigned again, or null before any read.
        /// </summary>
        public Vector3[] local_vertices;
        [GlyphDataSocket(
            typeof(Vector3[]),
            true,
            "vertices",
            null,
            false,
            true,
            false,
            isArrayConnector = true
        )]
        public GlyphDataSocket verticesSocket;
    #endregion

    #region Functions
    #endregion

    #region Methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The mesh is resolved first, so an inactive Mesh socket throws before the positions
            // are read.
            _refTarget = _refTargetSocket.GetData<Mesh>();

            if(verticesSocket.isItemActive) {
                local_vertices = verticesSocket.GetData<Vector3[]>();
            }

            _refTarget.vertices = local_vertices;

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "vertices\r\n\r\nReturns a copy of the vertex positions or assigns a new vertex positions array.\r\n\r\n";
        }
    #endregion
    }
#endregion
}

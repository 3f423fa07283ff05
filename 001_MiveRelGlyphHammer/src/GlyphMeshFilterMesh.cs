/*
 * Assigns a Mesh to a MeshFilter's mesh property as one step of the graph's execution flow.
 * Execute resolves the target filter from its priority socket and then takes the mesh from its own
 * socket if that socket is active. It writes the mesh to the filter and passes control on through
 * base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MeshFilter), typeof(Mesh))]
    [GlyphNode("MeshFilter/Mesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Mesh_Set")]
    public class GlyphMeshFilterMesh : GlyphOp {
    #region Parameters
        public MeshFilter _refTarget;

        [GlyphDataSocket(typeof(MeshFilter), true, "MeshFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Holds the mesh to assign. When meshSocket is inactive, the value from an earlier run is
        /// written again, or null if none was ever read, and null clears the filter's mesh.
        /// </summary>
        public Mesh local_mesh;
        [GlyphDataSocket(
            typeof(Mesh),
            true,
            "mesh",
            null,
            false,
            true,
            false
        )]
        public GlyphDataSocket meshSocket;
    #endregion

    #region Functions
    #endregion

    #region Methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The target is resolved before the mesh input, so a missing MeshFilter throws before
            // any input is read or any state changes.
            _refTarget = _refTargetSocket.GetData<MeshFilter>();

            if(meshSocket.isItemActive) {
                local_mesh = meshSocket.GetData<Mesh>();
            }

            _refTarget.mesh = local_mesh;

            return base.Execute(addl);
        }
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "mesh\r\n\r\nReturns the instantiated Mesh assigned to the mesh filter.\r\n\r\n";
        }
    #endregion
    }
#endregion
}

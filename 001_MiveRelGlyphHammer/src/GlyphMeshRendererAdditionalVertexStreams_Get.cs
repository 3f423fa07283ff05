/*
 * Exposes a MeshRenderer's additionalVertexStreams mesh as a data plug. The class has no Execute
 * step, so the value is read only when the plug calls additionalVertexStreams_GetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MeshRenderer))]
    [GlyphSupportsSocket(typeof(Mesh))]
    [GlyphNode("MeshRenderer/AdditionalVertexStreams", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AdditionalVertexStreams_Get")]
    public class GlyphMeshRendererAdditionalVertexStreams_Get : GlyphNoOp {
    #region Parameters
        public MeshRenderer _refTarget;

        [GlyphDataSocket(typeof(MeshRenderer), true, "MeshRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(
            typeof(Mesh),
            "additionalVertexStreams_GetData",
            true,
            "additionalVertexStreams",
            false,
            false
        )]
        public GlyphDataPlug additionalVertexStreamsPlug;
    #endregion

    #region Functions
        /// <summary>
        /// Re-resolves the renderer on every call rather than caching it, and throws
        /// GlyphInvalidDataException if the target socket is inactive. It returns whatever mesh is
        /// set as the additional vertex streams, which is null when none has been assigned.
        /// </summary>
        public object additionalVertexStreams_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MeshRenderer>();

            return _refTarget.additionalVertexStreams;
        }
    #endregion

    #region Methods
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "additionalVertexStreams\r\n\r\nVertex attributes in this mesh will override or add attributes of the primary mesh in the MeshRenderer.\r\n\r\n";
        }
    #endregion
    }
#endregion
}

/*
 * Read-only node for CanvasRenderer.popMaterialCount; Execute does nothing.
 * popMaterialCount_GetData, named as a string in the plug attribute, is called whenever the plug
 * is read. It fetches the renderer from its socket again and returns the count boxed as an object,
 * so two reads can differ if the setter node ran in between.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer))]
    [GlyphSupportsSocket(typeof(Int32))]
    [GlyphNode("UI/CanvasRenderer/PopMaterialCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PopMaterialCount_Get")]
    public class GlyphCanvasRendererPopMaterialCount_Get : GlyphNoOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Int32), "popMaterialCount_GetData", true, "popMaterialCount", false, false)] public GlyphDataPlug popMaterialCountPlug;
        #endregion

        #region METHODS
        /// <summary>
        /// An inactive renderer socket raises GlyphInvalidDataException.
        /// </summary>
        public System.Object popMaterialCount_GetData() { if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); } return _refTarget.popMaterialCount; }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"popMaterialCount

The number of materials usable by this renderer. Used internally for masking.

";
        }
        #endregion
    }
}

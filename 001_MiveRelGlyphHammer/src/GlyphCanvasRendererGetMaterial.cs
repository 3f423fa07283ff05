/*
 * Exposes CanvasRenderer.GetMaterial() as a graph node. Execute reads the renderer from its
 * required socket, calls GetMaterial with no index and stores the result in retValue. The result
 * plug later hands out that stored value through ResultGetData, so downstream nodes see the result
 * of the most recent Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer))]
    [GlyphSupportsSocket(typeof(Material))]
    [GlyphNode("UI/CanvasRenderer/GetMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMaterial ()")]
    public class GlyphCanvasRendererGetMaterial : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public Material retValue;
        [GlyphDataPlug(typeof(Material), "ResultGetData", true, "Material", false, false)] public GlyphDataPlug result;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // An inactive target socket is an error, not a skip: the exception stops the node
            // before any call on the renderer.
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            retValue = _refTarget.GetMaterial();
            return base.Execute(addl);
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Returns only the stored retValue and does not call GetMaterial again.
        /// </summary>
        public System.Object ResultGetData() { return retValue; }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"Material CanvasRenderer.GetMaterial()

Gets the current Material assigned to the CanvasRenderer.

indexThe material index to retrieve (0 if this parameter is omitted).
Result.
";
        }
        #endregion
    }
}

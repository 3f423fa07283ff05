/*
 * Wraps CanvasRenderer.GetPopMaterial(index) as an executable node. Execute requires an active
 * renderer socket and takes the index from its socket only when that socket is active. It then
 * calls GetPopMaterial and stores the Material in retValue. The result plug reads that stored
 * value through ResultGetData, so downstream nodes see the result of the most recent Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(System.Int32))]
    [GlyphSupportsSocket(typeof(Material))]
    [GlyphNode("UI/CanvasRenderer/GetPopMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPopMaterial (index)")]
    public class GlyphCanvasRendererGetPopMaterial : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This is the index used when indexSocket is inactive. Because it is a field, it carries
        /// over from the previous run instead of resetting.
        /// </summary>
        public System.Int32 local_index;
        [GlyphDataSocket(typeof(System.Int32), true, "index", "local_index", false, true, false)] public GlyphDataSocket indexSocket;
        public Material retValue;
        [GlyphDataPlug(typeof(Material), "ResultGetData", true, "Material", false, false)] public GlyphDataPlug result;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            if(indexSocket.isItemActive) { local_index = indexSocket.GetData<int>(); }
            retValue = _refTarget.GetPopMaterial(local_index);
            return base.Execute(addl);
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Returns the stored retValue without touching the renderer, so it reflects the last
        /// Execute and not the renderer's current state.
        /// </summary>
        public System.Object ResultGetData() { return retValue; }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"Material CanvasRenderer.GetPopMaterial(Int index)

Gets the current Material assigned to the CanvasRenderer. Used internally for masking.

index
";
        }
        #endregion
    }
}

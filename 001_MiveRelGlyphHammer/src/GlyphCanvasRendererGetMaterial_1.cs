/*
 * The same node as the parameterless GetMaterial, with an added index input. Execute takes the
 * renderer from the required socket, takes the index only when its socket is active, calls
 * GetMaterial(index) and keeps the Material in retValue for the result plug. The two classes share
 * one node path and differ in functionSignature.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(System.Int32))]
    [GlyphSupportsSocket(typeof(Material))]
    [GlyphNode("UI/CanvasRenderer/GetMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMaterial (index)")]
    public class GlyphCanvasRendererGetMaterial_1 : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Backs the index socket, whose attribute names this field. It keeps its value between
        /// runs, so it holds its default of 0 until an index is read and then holds the last index
        /// read.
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
            // An inactive index socket leaves local_index unchanged. For example, with the socket
            // off and local_index at 2, the call becomes GetMaterial(2).
            if(indexSocket.isItemActive) { local_index = indexSocket.GetData<int>(); }
            retValue = _refTarget.GetMaterial(local_index);
            return base.Execute(addl);
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Reads the value cached by the last Execute; pulling the plug never queries the renderer.
        /// </summary>
        public System.Object ResultGetData() { return retValue; }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"Material CanvasRenderer.GetMaterial(Int index)

Gets the current Material assigned to the CanvasRenderer.

indexThe material index to retrieve (0 if this parameter is omitted).
Result.
";
        }
        #endregion
    }
}

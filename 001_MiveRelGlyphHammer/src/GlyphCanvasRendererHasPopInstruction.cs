/*
 * Setter node for CanvasRenderer.hasPopInstruction. Execute requires an active renderer socket,
 * then writes local_hasPopInstruction to the property; the input socket overwrites that field only
 * when it is active. The node has no output plug and shares its node path with the _Get reader,
 * told apart by functionSignature.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(System.Boolean))]
    [GlyphNode("UI/CanvasRenderer/HasPopInstruction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasPopInstruction_Set")]
    public class GlyphCanvasRendererHasPopInstruction : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// This value is written on every Execute. It defaults to false and is kept from the last
        /// run when the socket is inactive.
        /// </summary>
        public System.Boolean local_hasPopInstruction;
        [GlyphDataSocket(typeof(System.Boolean), true, "hasPopInstruction", "local_hasPopInstruction", false, true, false)] public GlyphDataSocket hasPopInstructionSocket;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            if(hasPopInstructionSocket.isItemActive) { local_hasPopInstruction = hasPopInstructionSocket.GetData<bool>(); }
            // The assignment runs every time, even when the socket was inactive, so the property
            // is set to the stored field value on each run.
            _refTarget.hasPopInstruction = local_hasPopInstruction;
            return base.Execute(addl);
        }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"hasPopInstruction

Enable 'render stack' pop draw call.

";
        }
        #endregion
    }
}

/*
 * Node that calls CanvasRenderer.SetColor. Execute fails on an inactive renderer socket, takes the
 * Color from its socket only when that socket is active, and always calls SetColor with
 * local_color. Apart from the control flow returned by base.Execute, it outputs nothing.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(Color))]
    [GlyphNode("UI/CanvasRenderer/SetColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetColor (color)")]
    public class GlyphCanvasRendererSetColor : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Struct that backs the color socket. It defaults to all components 0, so a fresh node
        /// with the socket inactive sets transparent black. Later runs reuse the last color read.
        /// </summary>
        public Color local_color;
        [GlyphDataSocket(typeof(Color), true, "color", "local_color", false, true, false)] public GlyphDataSocket colorSocket;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            if(colorSocket.isItemActive) { local_color = colorSocket.GetData<Color>(); }
            _refTarget.SetColor(local_color);
            return base.Execute(addl);
        }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"Void CanvasRenderer.SetColor(Color color)

Set the color of the renderer. Will be multiplied with the UIVertex color and the Canvas color.

colorRenderer multiply color.
";
        }
        #endregion
    }
}

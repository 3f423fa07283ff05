/*
 * Node that calls CanvasRenderer.SetAlphaTexture with a texture from its socket. Execute requires
 * an active renderer socket, reads the texture only when its socket is active and then always
 * makes the call. An inactive texture socket therefore reuses whatever local_texture already
 * holds.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(Texture))]
    [GlyphNode("UI/CanvasRenderer/SetAlphaTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetAlphaTexture (texture)")]
    public class GlyphCanvasRendererSetAlphaTexture : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public Texture local_texture;
        /// <summary>
        /// This attribute passes null where the value-type sockets in these nodes pass the name of
        /// their backing field, so it does not name local_texture.
        /// </summary>
        [GlyphDataSocket(typeof(Texture), true, "texture", null, false, true, false)] public GlyphDataSocket textureSocket;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            if(textureSocket.isItemActive) { local_texture = textureSocket.GetData<Texture>(); }
            _refTarget.SetAlphaTexture(local_texture);
            return base.Execute(addl);
        }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"Void CanvasRenderer.SetAlphaTexture(Texture texture)

The Alpha Texture that will be passed to the Shader under the _AlphaTex property.

textureThe Texture to be passed.
";
        }
        #endregion
    }
}

/*
 * Calls the Graphics.Blit overload that takes a scale and an offset, copying source into dest with
 * transformed source coordinates. All four inputs are read from their sockets when active and
 * otherwise come from the stored local_ fields, so settings persist between runs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Shares the "Graphics/Blit" path with the other Blit nodes; the functionSignature names which
    /// overload this is.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(Texture), typeof(RenderTexture), typeof(Vector2), typeof(Vector2)})]
    [GlyphNodeAttribute("Graphics/Blit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Blit (source, dest, scale, offset)")]
    public class GlyphGraphicsBlit_1 : GlyphOp
    {
        public Texture local_source = default(Texture);
        [GlyphDataSocketAttribute(typeof(Texture), true, "source", null, false, true, false)] public GlyphDataSocket sourceSocket;
        public RenderTexture local_dest = default(RenderTexture);
        [GlyphDataSocketAttribute(typeof(RenderTexture), true, "dest", null, false, true, false)] public GlyphDataSocket destSocket;
        public Vector2 local_scale = default(Vector2);
        // Unconnected, scale stays default(Vector2), (0,0), not (1,1); then every output pixel
        // reads the same source point given by offset.
        [GlyphDataSocketAttribute(typeof(Vector2), true, "scale", "local_scale", false, true, false)] public GlyphDataSocket scaleSocket;
        public Vector2 local_offset = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "offset", "local_offset", false, true, false)] public GlyphDataSocket offsetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sourceSocket.isItemActive) { local_source = sourceSocket.GetData<Texture>(); }
            if (destSocket.isItemActive) { local_dest = destSocket.GetData<RenderTexture>(); }
            if (scaleSocket.isItemActive) { local_scale = scaleSocket.GetData<Vector2>(); }
            if (offsetSocket.isItemActive) { local_offset = offsetSocket.GetData<Vector2>(); }

            // With coordinates taken as uv*scale+offset, scale (0.5,0.5) and offset (0.5,0) read
            // source x 0.5–1, y 0–0.5 and stretch that region over all of dest.
            Graphics.Blit(local_source, local_dest, local_scale, local_offset);
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"Void Graphics.Blit(Texture source, RenderTexture dest, Vector2 scale, Vector2 offset)

Copies source texture into destination render texture with a shader.

sourceSource texture.
destThe destination RenderTexture. Set this to null to blit directly to screen. See description for more information.
matMaterial to use. Material's shader could do some post-processing effect, for example.
passIf -1 (default), draws all passes in the material. Otherwise, draws given pass only.
offsetOffset applied to the source texture coordinate.
scaleScale applied to the source texture coordinate.
";
        }
    }
}

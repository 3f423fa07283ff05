/*
 * Runs Unity's Graphics.BlitMultiTap, drawing source into dest with mat, whose shader reads the
 * source at several pixel offsets. Execute refreshes each of the four inputs from its socket when
 * active, else reuses the stored local_ value, makes the call, then returns base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Types follow socket order; the offsets array appears by its element type Vector2.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(Texture), typeof(RenderTexture), typeof(Material), typeof(Vector2)})]
    [GlyphNodeAttribute("Graphics/BlitMultiTap", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlitMultiTap (source, dest, mat, offsets)")]
    public class GlyphGraphicsBlitMultiTap : GlyphOp
    {
        public Texture local_source = default(Texture);
        [GlyphDataSocketAttribute(typeof(Texture), true, "source", null, false, true, false)] public GlyphDataSocket sourceSocket;
        public RenderTexture local_dest = default(RenderTexture);
        [GlyphDataSocketAttribute(typeof(RenderTexture), true, "dest", null, false, true, false)] public GlyphDataSocket destSocket;
        public Material local_mat = default(Material);
        [GlyphDataSocketAttribute(typeof(Material), true, "mat", null, false, true, false)] public GlyphDataSocket matSocket;
        public Vector2[] local_offsets = default(Vector2[]);
        // isArrayConnector marks this as the one array input; local_offsets starts null until the
        // socket has delivered an array.
        [GlyphDataSocketAttribute(typeof(Vector2[]), true, "offsets", null, false, true, false, isArrayConnector = true)] public GlyphDataSocket offsetsSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sourceSocket.isItemActive) { local_source = sourceSocket.GetData<Texture>(); }
            if (destSocket.isItemActive) { local_dest = destSocket.GetData<RenderTexture>(); }
            if (matSocket.isItemActive) { local_mat = matSocket.GetData<Material>(); }
            // Example: offsets {(-1,0),(1,0)} give two taps, one pixel left and one pixel right of
            // each texel.
            if (offsetsSocket.isItemActive) { local_offsets = offsetsSocket.GetData<Vector2[]>(); }

            // A null dest draws to the screen, as with Blit.
            Graphics.BlitMultiTap(local_source, local_dest, local_mat, local_offsets);
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"Void Graphics.BlitMultiTap(Texture source, RenderTexture dest, Material mat, Vector2[] offsets)

Copies source texture into destination, for multi-tap shader.

sourceSource texture.
destDestination RenderTexture, or null to blit directly to screen.
matMaterial to use for copying. Material's shader should do some post-processing effect.
offsetsVariable number of filtering offsets. Offsets are given in pixels.
";
        }
    }
}

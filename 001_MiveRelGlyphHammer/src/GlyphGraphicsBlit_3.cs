/*
 * Draws source into dest through a chosen pass of a material with the Graphics.Blit(source, dest,
 * mat, pass) overload. Execute pulls each of the four inputs from its socket if active, otherwise
 * keeps the stored local_ value, then blits and returns base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Types match the four sockets in order: Texture, RenderTexture, Material, int.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(Texture), typeof(RenderTexture), typeof(Material), typeof(int)})]
    [GlyphNodeAttribute("Graphics/Blit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Blit (source, dest, mat, pass)")]
    public class GlyphGraphicsBlit_3 : GlyphOp
    {
        public Texture local_source = default(Texture);
        [GlyphDataSocketAttribute(typeof(Texture), true, "source", null, false, true, false)] public GlyphDataSocket sourceSocket;
        public RenderTexture local_dest = default(RenderTexture);
        [GlyphDataSocketAttribute(typeof(RenderTexture), true, "dest", null, false, true, false)] public GlyphDataSocket destSocket;
        public Material local_mat = default(Material);
        [GlyphDataSocketAttribute(typeof(Material), true, "mat", null, false, true, false)] public GlyphDataSocket matSocket;
        public int local_pass = default(int);
        // An unconnected pass falls back to local_pass, default 0, which draws only the material's
        // first pass, not all passes as -1 would.
        [GlyphDataSocketAttribute(typeof(int), true, "pass", "local_pass", false, true, false)] public GlyphDataSocket passSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sourceSocket.isItemActive) { local_source = sourceSocket.GetData<Texture>(); }
            if (destSocket.isItemActive) { local_dest = destSocket.GetData<RenderTexture>(); }
            if (matSocket.isItemActive) { local_mat = matSocket.GetData<Material>(); }
            // Example: pass 2 draws only the third pass; set local_pass to -1 or wire -1 in to run
            // them all.
            if (passSocket.isItemActive) { local_pass = passSocket.GetData<int>(); }

            // A null mat, as when its socket has never been active, is handed to Unity unchanged.
            Graphics.Blit(local_source, local_dest, local_mat, local_pass);
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"Void Graphics.Blit(Texture source, RenderTexture dest, Material mat, Int pass)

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

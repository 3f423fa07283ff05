/*
 * Blits source through a material pass using the Graphics.Blit overload that takes no destination,
 * so the output goes to whichever render target is current when Execute runs. Inputs refresh from
 * active sockets and otherwise keep the stored local_ values.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Three input types, in socket order: Texture, Material, int.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(Texture), typeof(Material), typeof(int)})]
    [GlyphNodeAttribute("Graphics/Blit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Blit (source, mat, pass)")]
    public class GlyphGraphicsBlit_5 : GlyphOp
    {
        public Texture local_source = default(Texture);
        [GlyphDataSocketAttribute(typeof(Texture), true, "source", null, false, true, false)] public GlyphDataSocket sourceSocket;
        public Material local_mat = default(Material);
        [GlyphDataSocketAttribute(typeof(Material), true, "mat", null, false, true, false)] public GlyphDataSocket matSocket;
        public int local_pass = default(int);
        // Unconnected, pass stays at local_pass, 0 on a new node, so only the first pass draws; -1
        // draws all.
        [GlyphDataSocketAttribute(typeof(int), true, "pass", "local_pass", false, true, false)] public GlyphDataSocket passSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sourceSocket.isItemActive) { local_source = sourceSocket.GetData<Texture>(); }
            if (matSocket.isItemActive) { local_mat = matSocket.GetData<Material>(); }
            if (passSocket.isItemActive) { local_pass = passSocket.GetData<int>(); }

            // Nothing here sets a render target first, so what ran before this node decides where
            // the output lands.
            Graphics.Blit(local_source, local_mat, local_pass);
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"Void Graphics.Blit(Texture source, Material mat, Int pass)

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

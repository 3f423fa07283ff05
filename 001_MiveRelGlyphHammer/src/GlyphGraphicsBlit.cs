/*
 * Copies a texture into a render texture through Unity's Graphics.Blit, the overload that takes
 * only source and destination. Each socket, if active, refreshes its local_ field; otherwise the
 * field keeps the value from the last run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Input types in socket order: source Texture, then dest RenderTexture.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(Texture), typeof(RenderTexture)})]
    [GlyphNodeAttribute("Graphics/Blit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Blit (source, dest)")]
    public class GlyphGraphicsBlit : GlyphOp
    {
        public Texture local_source = default(Texture);
        [GlyphDataSocketAttribute(typeof(Texture), true, "source", null, false, true, false)] public GlyphDataSocket sourceSocket;
        public RenderTexture local_dest = default(RenderTexture);
        // A dest that was never connected stays null, and Unity treats a null destination as the
        // screen.
        [GlyphDataSocketAttribute(typeof(RenderTexture), true, "dest", null, false, true, false)] public GlyphDataSocket destSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (sourceSocket.isItemActive) { local_source = sourceSocket.GetData<Texture>(); }
            if (destSocket.isItemActive) { local_dest = destSocket.GetData<RenderTexture>(); }

            // Runs during Execute, so the copy happens once per execution, ahead of base.Execute.
            Graphics.Blit(local_source, local_dest);
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"Void Graphics.Blit(Texture source, RenderTexture dest)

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

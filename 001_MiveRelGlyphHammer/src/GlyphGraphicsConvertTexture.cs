/*
 * Converts one texture into another's format and size with Graphics.ConvertTexture and publishes
 * the call's bool result. Execute refreshes src and dst from active sockets, calls Unity, stores
 * the outcome in retValue, then returns base.Execute; ResultGetData reads retValue at any time.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// The plug list gives the two Texture inputs; the socket list gives the bool output.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(Texture), typeof(Texture)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNodeAttribute("Graphics/ConvertTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ConvertTexture (src, dst)")]
    public class GlyphGraphicsConvertTexture : GlyphOp
    {
        public Texture local_src = default(Texture);
        [GlyphDataSocketAttribute(typeof(Texture), true, "src", null, false, true, false)] public GlyphDataSocket srcSocket;
        public Texture local_dst = default(Texture);
        [GlyphDataSocketAttribute(typeof(Texture), true, "dst", null, false, true, false)] public GlyphDataSocket dstSocket;
        // Only Execute writes it, so it is false until the node first runs and then reflects the
        // latest call.
        public bool retValue = default(bool);
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)] public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (srcSocket.isItemActive) { local_src = srcSocket.GetData<Texture>(); }
            if (dstSocket.isItemActive) { local_dst = dstSocket.GetData<Texture>(); }

            // Stored, not returned, so downstream reads through the result plug see it only after
            // this line.
            retValue = Graphics.ConvertTexture(local_src, local_dst);
            return base.Execute(addl);
        }
        
        public object ResultGetData() { return retValue; }

        public override string GetTooltip() {
            return @"Bool Graphics.ConvertTexture(Texture src, Texture dst)

This function provides an efficient way to convert between textures of different formats and dimensions.
The destination texture format should be uncompressed and correspond to a supported RenderTextureFormat.

srcSource texture.
dstDestination texture.
srcElementSource element (e.g. cubemap face).  Set this to 0 for 2d source textures.
dstElementDestination element (e.g. cubemap face or texture array element).
True if the call succeeded.
";
        }
    }
}

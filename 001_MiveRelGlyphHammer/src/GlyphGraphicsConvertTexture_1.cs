/*
 * Converts one element of a source texture into one element of a destination, such as a cubemap
 * face or texture-array slice, via Graphics.ConvertTexture, and exposes the success flag on its
 * result plug. Execute refreshes the four inputs from active sockets, otherwise reusing the local_
 * fields, then stores Unity's answer in retValue for ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Plug types follow socket order src, srcElement, dst, dstElement; bool is the output.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {typeof(Texture), typeof(int), typeof(Texture), typeof(int)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNodeAttribute("Graphics/ConvertTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ConvertTexture (src, srcElement, dst, dstElement)")]
    public class GlyphGraphicsConvertTexture_1 : GlyphOp
    {
        public Texture local_src = default(Texture);
        [GlyphDataSocketAttribute(typeof(Texture), true, "src", null, false, true, false)] public GlyphDataSocket srcSocket;
        public int local_srcElement = default(int);
        // Unconnected, srcElement keeps local_srcElement, 0 on a new node, the value 2D sources
        // need.
        [GlyphDataSocketAttribute(typeof(int), true, "srcElement", "local_srcElement", false, true, false)] public GlyphDataSocket srcElementSocket;
        public Texture local_dst = default(Texture);
        [GlyphDataSocketAttribute(typeof(Texture), true, "dst", null, false, true, false)] public GlyphDataSocket dstSocket;
        public int local_dstElement = default(int);
        // Example: dstElement 2 with a 2D src and srcElement 0 writes into slice 2 of an array
        // dst.
        [GlyphDataSocketAttribute(typeof(int), true, "dstElement", "local_dstElement", false, true, false)] public GlyphDataSocket dstElementSocket;
        public bool retValue = default(bool);
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)] public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (srcSocket.isItemActive) { local_src = srcSocket.GetData<Texture>(); }
            if (srcElementSocket.isItemActive) { local_srcElement = srcElementSocket.GetData<int>(); }
            if (dstSocket.isItemActive) { local_dst = dstSocket.GetData<Texture>(); }
            if (dstElementSocket.isItemActive) { local_dstElement = dstElementSocket.GetData<int>(); }

            // Element indices are passed straight through with no range check here.
            retValue = Graphics.ConvertTexture(local_src, local_srcElement, local_dst, local_dstElement);
            return base.Execute(addl);
        }
        
        // Returns the value from the latest Execute, or false before any run.
        public object ResultGetData() { return retValue; }

        public override string GetTooltip() {
            return @"Bool Graphics.ConvertTexture(Texture src, Int srcElement, Texture dst, Int dstElement)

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

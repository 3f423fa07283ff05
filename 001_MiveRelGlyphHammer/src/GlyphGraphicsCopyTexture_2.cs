/*
 * Wraps the Graphics.CopyTexture overload that copies one element and mip level of a texture into
 * an element and mip level of another. Execute walks the six sockets in parameter order and
 * replaces a local_ field with the socket's data only when that socket is active. It then passes
 * all six fields to the copy and returns base.Execute's result. Because the fields persist between
 * runs, an unconnected input reuses its last value, and int inputs that were never set hold the C#
 * default of 0.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using Object = System.Object;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// The six plug types mirror the call: texture, element and mip for the source, then the same
    /// three for the destination.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(Texture), typeof(int), typeof(int), typeof(Texture), typeof(int), typeof(int)})]    [GlyphNode("Graphics/CopyTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CopyTexture (src, srcElement, srcMip, dst, dstElement, dstMip)")]
    public class GlyphGraphicsCopyTexture_2 : GlyphOp
    {
        //src - src - Texture - 0
        public Texture local_src;
        [GlyphDataSocket(typeof(Texture), true, "src", null, false, true, false)]
        public GlyphDataSocket srcSocket;

        //srcElement - srcElement - Int32 - 1
        public int local_srcElement;
        // The int sockets name their backing local_ field through nameof, while the texture
        // sockets pass null in that slot.
        [GlyphDataSocket(typeof(int), true, "srcElement", nameof(local_srcElement), false, true, false)]
        public GlyphDataSocket srcElementSocket;

        //srcMip - srcMip - Int32 - 2
        public int local_srcMip;
        [GlyphDataSocket(typeof(int), true, "srcMip", nameof(local_srcMip), false, true, false)]
        public GlyphDataSocket srcMipSocket;

        //dst - dst - Texture - 3
        public Texture local_dst;
        [GlyphDataSocket(typeof(Texture), true, "dst", null, false, true, false)]
        public GlyphDataSocket dstSocket;

        //dstElement - dstElement - Int32 - 4
        public int local_dstElement;
        [GlyphDataSocket(typeof(int), true, "dstElement", nameof(local_dstElement), false, true, false)]
        public GlyphDataSocket dstElementSocket;

        //dstMip - dstMip - Int32 - 5
        public int local_dstMip;
        [GlyphDataSocket(typeof(int), true, "dstMip", nameof(local_dstMip), false, true, false)]
        public GlyphDataSocket dstMipSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			//src - src - Texture - 0

            if (srcSocket.isItemActive) {
                local_src = srcSocket.GetData<Texture>();
            }
			
            
			//srcElement - srcElement - Int32 - 1

            if (srcElementSocket.isItemActive) {
                // An element picks a cubemap face, an array layer or a 3D depth slice. For
                // example, srcElement 2 with srcMip 1 reads element 2 at its second mip level.
                local_srcElement = srcElementSocket.GetData<int>();
            }
			
            
			//srcMip - srcMip - Int32 - 2

            if (srcMipSocket.isItemActive) {
                // Mip 0 is the full-size level, and each higher level halves the size, so a
                // 256-pixel-wide mip 0 is 128 wide at mip 1 and 64 at mip 2.
                local_srcMip = srcMipSocket.GetData<int>();
            }
			
            
			//dst - dst - Texture - 3

            if (dstSocket.isItemActive) {
                local_dst = dstSocket.GetData<Texture>();
            }
			
            
			//dstElement - dstElement - Int32 - 4

            if (dstElementSocket.isItemActive) {
                local_dstElement = dstElementSocket.GetData<int>();
            }
			
            
			//dstMip - dstMip - Int32 - 5

            if (dstMipSocket.isItemActive) {
                local_dstMip = dstMipSocket.GetData<int>();
            }
			
            
			//dstMip - dstMip - Int32 - 5

			//name=CopyTexture - outputType=void

			Graphics.CopyTexture(local_src,local_srcElement,local_srcMip,local_dst,local_dstElement,local_dstMip);
			
            // Control moves on to whatever the base class returns, after the copy has already been
            // issued.
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            // This is fixed help text and does not reflect the current socket values.
            return
                "Void Graphics.CopyTexture(Texture src, Int srcElement, Int srcMip, Texture dst, Int dstElement, Int dstMip)\r\n\r\nCopy texture contents.\r\n\r\nsrcSource texture.\r\ndstDestination texture.\r\nsrcElementSource texture element (cubemap face, texture array layer or 3D texture depth slice).\r\nsrcMipSource texture mipmap level.\r\ndstElementDestination texture element (cubemap face, texture array layer or 3D texture depth slice).\r\ndstMipDestination texture mipmap level.\r\nsrcXX coordinate of source texture region to copy (left side is zero).\r\nsrcYY coordinate of source texture region to copy (bottom is zero).\r\nsrcWidthWidth of source texture region to copy.\r\nsrcHeightHeight of source texture region to copy.\r\ndstXX coordinate of where to copy region in destination texture (left side is zero).\r\ndstYY coordinate of where to copy region in destination texture (bottom is zero).\r\n";
        }
    }
}

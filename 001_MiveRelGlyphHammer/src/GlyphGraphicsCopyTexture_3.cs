/*
 * Wraps the region form of Graphics.CopyTexture, which copies a rectangle from one element and mip
 * of a source texture to a position on an element and mip of a destination. Execute refreshes
 * twelve local_ fields in call order, each only when its socket is active, then issues the copy
 * with them and returns base.Execute's result. Inactive sockets keep the value from the previous
 * run, so a region set once stays in force until a connected socket overrides it. Ints that were
 * never set are 0, which gives a zero-sized region for srcWidth and srcHeight.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using Object = System.Object;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// The plug types list the source texture and its six ints (element, mip, x, y, width, height),
    /// then the destination texture and its four ints (element, mip, x, y). The destination has no
    /// size inputs because the copied area is always srcWidth by srcHeight.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(Texture), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(Texture), typeof(int), typeof(int), typeof(int), typeof(int)})]    [GlyphNode("Graphics/CopyTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CopyTexture (src, srcElement, srcMip, srcX, srcY, srcWidth, srcHeight, dst, dstElement, dstMip, dstX, dstY)")]
    public class GlyphGraphicsCopyTexture_3 : GlyphOp
    {
        //src - src - Texture - 0
        public Texture local_src;
        [GlyphDataSocket(typeof(Texture), true, "src", null, false, true, false)]
        public GlyphDataSocket srcSocket;

        //srcElement - srcElement - Int32 - 1
        public int local_srcElement;
        [GlyphDataSocket(typeof(int), true, "srcElement", nameof(local_srcElement), false, true, false)]
        public GlyphDataSocket srcElementSocket;

        //srcMip - srcMip - Int32 - 2
        public int local_srcMip;
        [GlyphDataSocket(typeof(int), true, "srcMip", nameof(local_srcMip), false, true, false)]
        public GlyphDataSocket srcMipSocket;

        //srcX - srcX - Int32 - 3
        public int local_srcX;
        // srcX and srcY mark the region's lower-left corner, measured from the left and bottom
        // edges of the chosen source mip.
        [GlyphDataSocket(typeof(int), true, "srcX", nameof(local_srcX), false, true, false)]
        public GlyphDataSocket srcXSocket;

        //srcY - srcY - Int32 - 4
        public int local_srcY;
        [GlyphDataSocket(typeof(int), true, "srcY", nameof(local_srcY), false, true, false)]
        public GlyphDataSocket srcYSocket;

        //srcWidth - srcWidth - Int32 - 5
        public int local_srcWidth;
        // For example, srcX 16, srcY 0, srcWidth 32 and srcHeight 8 take columns 16 to 47 and rows
        // 0 to 7 of the source mip.
        [GlyphDataSocket(typeof(int), true, "srcWidth", nameof(local_srcWidth), false, true, false)]
        public GlyphDataSocket srcWidthSocket;

        //srcHeight - srcHeight - Int32 - 6
        public int local_srcHeight;
        [GlyphDataSocket(typeof(int), true, "srcHeight", nameof(local_srcHeight), false, true, false)]
        public GlyphDataSocket srcHeightSocket;

        //dst - dst - Texture - 7
        public Texture local_dst;
        [GlyphDataSocket(typeof(Texture), true, "dst", null, false, true, false)]
        public GlyphDataSocket dstSocket;

        //dstElement - dstElement - Int32 - 8
        public int local_dstElement;
        [GlyphDataSocket(typeof(int), true, "dstElement", nameof(local_dstElement), false, true, false)]
        public GlyphDataSocket dstElementSocket;

        //dstMip - dstMip - Int32 - 9
        public int local_dstMip;
        [GlyphDataSocket(typeof(int), true, "dstMip", nameof(local_dstMip), false, true, false)]
        public GlyphDataSocket dstMipSocket;

        //dstX - dstX - Int32 - 10
        public int local_dstX;
        // The destination corner receives a block the same size as the source region. With the
        // example above plus dstX 100 and dstY 50, the block lands on columns 100 to 131 and rows
        // 50 to 57.
        [GlyphDataSocket(typeof(int), true, "dstX", nameof(local_dstX), false, true, false)]
        public GlyphDataSocket dstXSocket;

        //dstY - dstY - Int32 - 11
        public int local_dstY;
        [GlyphDataSocket(typeof(int), true, "dstY", nameof(local_dstY), false, true, false)]
        public GlyphDataSocket dstYSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			//src - src - Texture - 0

            if (srcSocket.isItemActive) {
                // Texture inputs pass null where the int sockets name their backing field.
                local_src = srcSocket.GetData<Texture>();
            }
			
            
			//srcElement - srcElement - Int32 - 1

            if (srcElementSocket.isItemActive) {
                local_srcElement = srcElementSocket.GetData<int>();
            }
			
            
			//srcMip - srcMip - Int32 - 2

            if (srcMipSocket.isItemActive) {
                local_srcMip = srcMipSocket.GetData<int>();
            }
			
            
			//srcX - srcX - Int32 - 3

            if (srcXSocket.isItemActive) {
                local_srcX = srcXSocket.GetData<int>();
            }
			
            
			//srcY - srcY - Int32 - 4

            if (srcYSocket.isItemActive) {
                local_srcY = srcYSocket.GetData<int>();
            }
			
            
			//srcWidth - srcWidth - Int32 - 5

            if (srcWidthSocket.isItemActive) {
                // The reads do not depend on each other, because no step consults another field
                // before the call, so the order only mirrors the parameter list.
                local_srcWidth = srcWidthSocket.GetData<int>();
            }
			
            
			//srcHeight - srcHeight - Int32 - 6

            if (srcHeightSocket.isItemActive) {
                local_srcHeight = srcHeightSocket.GetData<int>();
            }
			
            
			//dst - dst - Texture - 7

            if (dstSocket.isItemActive) {
                local_dst = dstSocket.GetData<Texture>();
            }
			
            
			//dstElement - dstElement - Int32 - 8

            if (dstElementSocket.isItemActive) {
                local_dstElement = dstElementSocket.GetData<int>();
            }
			
            
			//dstMip - dstMip - Int32 - 9

            if (dstMipSocket.isItemActive) {
                local_dstMip = dstMipSocket.GetData<int>();
            }
			
            
			//dstX - dstX - Int32 - 10

            if (dstXSocket.isItemActive) {
                // The coordinates are plain ints with no clamping in this node, so they reach
                // Unity exactly as given.
                local_dstX = dstXSocket.GetData<int>();
            }
			
            
			//dstY - dstY - Int32 - 11

            if (dstYSocket.isItemActive) {
                local_dstY = dstYSocket.GetData<int>();
            }
			
            
			//dstY - dstY - Int32 - 11

			//name=CopyTexture - outputType=void

			Graphics.CopyTexture(local_src,local_srcElement,local_srcMip,local_srcX,local_srcY,local_srcWidth,local_srcHeight,local_dst,local_dstElement,local_dstMip,local_dstX,local_dstY);
			
            // The base class supplies the returned plugs after the copy, so downstream nodes run
            // once the copy has been issued.
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            // This is fixed help text describing the parameters and is not built from the sockets.
            return
                "Void Graphics.CopyTexture(Texture src, Int srcElement, Int srcMip, Int srcX, Int srcY, Int srcWidth, Int srcHeight, Texture dst, Int dstElement, Int dstMip, Int dstX, Int dstY)\r\n\r\nCopy texture contents.\r\n\r\nsrcSource texture.\r\ndstDestination texture.\r\nsrcElementSource texture element (cubemap face, texture array layer or 3D texture depth slice).\r\nsrcMipSource texture mipmap level.\r\ndstElementDestination texture element (cubemap face, texture array layer or 3D texture depth slice).\r\ndstMipDestination texture mipmap level.\r\nsrcXX coordinate of source texture region to copy (left side is zero).\r\nsrcYY coordinate of source texture region to copy (bottom is zero).\r\nsrcWidthWidth of source texture region to copy.\r\nsrcHeightHeight of source texture region to copy.\r\ndstXX coordinate of where to copy region in destination texture (left side is zero).\r\ndstYY coordinate of where to copy region in destination texture (bottom is zero).\r\n";
        }
    }
}

/*
 * Wraps Unity's Graphics.CopyTexture(src, dst) as a graph node that copies the whole contents of
 * one texture into another. Execute refreshes local_src and local_dst from their sockets only when
 * those sockets are active, and otherwise keeps the earlier field values. It then makes the copy
 * and hands control on through base.Execute. The node has no data output.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using Object = System.Object;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// The plug types follow the call's parameter order, source then destination. The
    /// "Graphics/CopyTexture" path is shared with the element/mip and region overloads, which are
    /// told apart by functionSignature.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(Texture), typeof(Texture)})]    [GlyphNode("Graphics/CopyTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CopyTexture (src, dst)")]
    public class GlyphGraphicsCopyTexture : GlyphOp
    {
        //src - src - Texture - 0
        public Texture local_src;
        [GlyphDataSocket(typeof(Texture), true, "src", null, false, true, false)]
        public GlyphDataSocket srcSocket;

        //dst - dst - Texture - 1
        public Texture local_dst;
        [GlyphDataSocket(typeof(Texture), true, "dst", null, false, true, false)]
        public GlyphDataSocket dstSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			//src - src - Texture - 0

            if (srcSocket.isItemActive) {
                // An inactive socket leaves local_src as it was, so a texture from an earlier run,
                // or one set on the field directly, is copied again.
                local_src = srcSocket.GetData<Texture>();
            }
			
            
			//dst - dst - Texture - 1

            if (dstSocket.isItemActive) {
                local_dst = dstSocket.GetData<Texture>();
            }
			
            
			//dst - dst - Texture - 1

			//name=CopyTexture - outputType=void

			Graphics.CopyTexture(local_src,local_dst);
			
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return
                "Void Graphics.CopyTexture(Texture src, Texture dst)\r\n\r\nCopy texture contents.\r\n\r\nsrcSource texture.\r\ndstDestination texture.\r\nsrcElementSource texture element (cubemap face, texture array layer or 3D texture depth slice).\r\nsrcMipSource texture mipmap level.\r\ndstElementDestination texture element (cubemap face, texture array layer or 3D texture depth slice).\r\ndstMipDestination texture mipmap level.\r\nsrcXX coordinate of source texture region to copy (left side is zero).\r\nsrcYY coordinate of source texture region to copy (bottom is zero).\r\nsrcWidthWidth of source texture region to copy.\r\nsrcHeightHeight of source texture region to copy.\r\ndstXX coordinate of where to copy region in destination texture (left side is zero).\r\ndstYY coordinate of where to copy region in destination texture (bottom is zero).\r\n";
        }
    }
}

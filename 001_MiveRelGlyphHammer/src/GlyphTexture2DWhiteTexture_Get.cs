/*
 * Provides Unity's built-in white texture as a data output with no inputs. Each pull of the plug
 * calls whiteTexture_GetData, which returns the static Texture2D.whiteTexture property, and
 * nothing is stored on the node.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2D whiteTexture get
    /// </summary>
    [GlyphSupportsSocket(new Type[] { typeof(Texture2D), })]
    [GlyphNode("Texture2D/WhiteTexture",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="WhiteTexture_Get")]
    public class GlyphTexture2DWhiteTexture_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Texture2D), "whiteTexture_GetData",true, "whiteTexture", false,false)]
        public GlyphDataPlug whiteTexturePlug;
        public object whiteTexture_GetData()
        {
            // There is no socket to validate, so this getter never throws the invalid-data
            // exception that the other getters raise.
            return Texture2D.whiteTexture;
        }
        public override string GetTooltip()
        {
            return @"whiteTexture

Get a small texture with all white pixels.

";
        }
    }
}

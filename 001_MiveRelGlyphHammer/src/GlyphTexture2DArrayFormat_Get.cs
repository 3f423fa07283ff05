/*
 * Exposes a texture array's pixel format as a data output read on demand. Each query calls
 * format_GetData, which reads the target socket, stores the array in _refTarget and returns the
 * TextureFormat value boxed as an object; the class overrides no Execute.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2DArray format get
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2DArray), })]
    [GlyphSupportsSocket(new Type[] { typeof(TextureFormat), })]
    [GlyphNode("Texture2DArray/Format",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="Format_Get")]
    public class GlyphTexture2DArrayFormat_Get : GlyphNoOp
    {
        public Texture2DArray _refTarget;
        [GlyphDataSocket(typeof(Texture2DArray), true, "Texture2DArray", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(TextureFormat), "format_GetData",true, "format", false,false)]
        public GlyphDataPlug formatPlug;
        public object format_GetData()
        {
            // When the target socket has no active item, this throws rather than returning a
            // fallback format.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2DArray>();
            return _refTarget.format;
        }
        public override string GetTooltip()
        {
            return @"format

Texture format (Read Only).

";
        }
    }
}

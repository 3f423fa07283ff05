/*
 * Reports a texture's general wrap mode when read. It does nothing on execution because it derives
 * from GlyphNoOp. wrapMode_GetData, reached through wrapModePlug, fetches the texture from the
 * priority socket each time and returns its wrapMode boxed as object. The per-axis getters cover
 * the U, V and W modes separately.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/WrapMode",
                        100,
                        100,
                        0,
                        8,
                        0,
                        20,
                        0,
                        false,
                        false,
                        false,
                        true,
                        null,
                        functionSignature = "WrapMode_Get")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.TextureWrapMode) })]
    public class GlyphTextureWrapMode_Get : GlyphNoOp
    {
        // Texture from the most recent wrapMode_GetData call; not read elsewhere.
        public UnityEngine.Texture _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Texture),
                      			  true,
                                  "Texture",
                                  (string)null,
                                  false,
                                  true,
                                  false,
                                  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The plug reaches wrapMode_GetData only through this string, so both must change
        // together.
        [GlyphDataPlugAttribute(typeof(UnityEngine.TextureWrapMode),
                                "wrapMode_GetData",
                                true,
                                "wrapMode",
                                false,
                                false)
        ]
        public GlyphDataPlug wrapModePlug;


        public object wrapMode_GetData()
        {
            // Checked on each call, so no earlier success is assumed.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }
			// Boxed to object because the plug getter is untyped.
			return _refTarget.wrapMode;
        }

        public override string GetTooltip()
        {
            // Verbatim string matching the setter's tooltip.
            return @"wrapMode

Texture coordinate wrapping mode.

";
        }

    }//GlyphTextureWrapMode_Get

} //MiveRel.GlyphHammer

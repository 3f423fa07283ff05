/*
 * Reports the U-axis wrap mode of a texture when read. Being a GlyphNoOp, it does nothing during
 * execution. wrapModeU_GetData, reached through wrapModeUPlug, fetches the texture from the
 * priority socket on every call and returns its wrapModeU boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/WrapModeU",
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
                        functionSignature = "WrapModeU_Get")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.TextureWrapMode) })]
    public class GlyphTextureWrapModeU_Get : GlyphNoOp
    {
        // Texture of the most recent read, not used elsewhere.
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

        // The plug is bound to wrapModeU_GetData only through this string.
        [GlyphDataPlugAttribute(typeof(UnityEngine.TextureWrapMode),
                                "wrapModeU_GetData",
                                true,
                                "wrapModeU",
                                false,
                                false)
        ]
        public GlyphDataPlug wrapModeUPlug;


        public object wrapModeU_GetData()
        {
            // Checked again on every call, so there is no carry-over from earlier reads.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }
			// The enum is boxed to object for the untyped getter.
			return _refTarget.wrapModeU;
        }

        public override string GetTooltip()
        {
            // Verbatim string matching the setter's tooltip.
            return @"wrapModeU

Texture U coordinate wrapping mode.

";
        }

    }//GlyphTextureWrapModeU_Get

} //MiveRel.GlyphHammer

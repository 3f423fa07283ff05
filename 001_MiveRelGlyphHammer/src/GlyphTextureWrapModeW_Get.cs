/*
 * Reports the W-axis wrap mode of a texture on request. The GlyphNoOp base means nothing happens
 * on execution. wrapModeW_GetData, called through wrapModeWPlug, reads the texture from the
 * priority socket on each call and returns its wrapModeW boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/WrapModeW",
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
                        functionSignature = "WrapModeW_Get")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.TextureWrapMode) })]
    public class GlyphTextureWrapModeW_Get : GlyphNoOp
    {
        // Holds the texture of the last read only; unused elsewhere.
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

        // The string "wrapModeW_GetData" must stay in step with the method's name.
        [GlyphDataPlugAttribute(typeof(UnityEngine.TextureWrapMode),
                                "wrapModeW_GetData",
                                true,
                                "wrapModeW",
                                false,
                                false)
        ]
        public GlyphDataPlug wrapModeWPlug;


        public object wrapModeW_GetData()
        {
            // Validated on every call, so an unplugged texture fails even after earlier successful
            // reads.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }
			// The enum value is boxed for the untyped getter.
			return _refTarget.wrapModeW;
        }

        public override string GetTooltip()
        {
            // Verbatim text identical to the setter's tooltip.
            return @"wrapModeW

Texture W coordinate wrapping mode for Texture3D.

";
        }

    }//GlyphTextureWrapModeW_Get

} //MiveRel.GlyphHammer

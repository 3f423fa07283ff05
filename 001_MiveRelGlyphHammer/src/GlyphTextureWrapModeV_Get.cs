/*
 * Reports the V-axis wrap mode of a texture when read. Execution is a no-op through GlyphNoOp.
 * wrapModeV_GetData runs when wrapModeVPlug is read, fetches the texture from the priority socket
 * each time, and returns its wrapModeV boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/WrapModeV",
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
                        functionSignature = "WrapModeV_Get")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.TextureWrapMode) })]
    public class GlyphTextureWrapModeV_Get : GlyphNoOp
    {
        // Texture captured by the latest read; no other member reads it.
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

        // "wrapModeV_GetData" links this plug to the method below by name.
        [GlyphDataPlugAttribute(typeof(UnityEngine.TextureWrapMode),
                                "wrapModeV_GetData",
                                true,
                                "wrapModeV",
                                false,
                                false)
        ]
        public GlyphDataPlug wrapModeVPlug;


        public object wrapModeV_GetData()
        {
            // Each call validates the socket itself rather than trusting a previous read.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }
			// Boxed to object to match the untyped plug getter.
			return _refTarget.wrapModeV;
        }

        public override string GetTooltip()
        {
            // Same verbatim text as the setter.
            return @"wrapModeV

Texture V coordinate wrapping mode.

";
        }

    }//GlyphTextureWrapModeV_Get

} //MiveRel.GlyphHammer

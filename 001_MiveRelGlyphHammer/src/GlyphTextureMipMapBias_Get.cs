/*
 * Reports a texture's mip map bias when read. As a GlyphNoOp it has no execution effect.
 * mipMapBias_GetData, reached through mipMapBiasPlug, fetches the texture from the priority socket
 * on each call and returns the bias as a boxed float.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/MipMapBias",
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
                        functionSignature = "MipMapBias_Get")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(float) })]
    public class GlyphTextureMipMapBias_Get : GlyphNoOp
    {
        // Texture of the most recent read; nothing else here uses it.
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

        // "mipMapBias_GetData" ties the plug to the method below by name only.
        [GlyphDataPlugAttribute(typeof(float),
                                "mipMapBias_GetData",
                                true,
                                "mipMapBias",
                                false,
                                false)
        ]
        public GlyphDataPlug mipMapBiasPlug;


        public object mipMapBias_GetData()
        {
            // Every call validates the socket on its own, so an earlier success is not carried
            // over.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }
			// Boxed to object to fit the untyped getter.
			return _refTarget.mipMapBias;
        }

        public override string GetTooltip()
        {
            // Same verbatim text as the setter.
            return @"mipMapBias

Mip map bias of the texture.

";
        }

    }//GlyphTextureMipMapBias_Get

} //MiveRel.GlyphHammer

/*
 * Supplies a texture's content hash on request. Being a GlyphNoOp, it does nothing when executed.
 * imageContentsHash_GetData runs when imageContentsHashPlug is read, fetches the texture from the
 * priority socket each time, and returns its Hash128 boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/ImageContentsHash",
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
                        functionSignature = "ImageContentsHash_Get")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Hash128) })]
    public class GlyphTextureImageContentsHash_Get : GlyphNoOp
    {
        // Remembers the texture of the last read only; the class does not read it again.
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

        // The getter is referenced by the string "imageContentsHash_GetData", which must match the
        // method name.
        [GlyphDataPlugAttribute(typeof(UnityEngine.Hash128),
                                "imageContentsHash_GetData",
                                true,
                                "imageContentsHash",
                                false,
                                false)
        ]
        public GlyphDataPlug imageContentsHashPlug;


        public object imageContentsHash_GetData()
        {
            // Re-checked per call, so there is no stale success from an earlier read.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }
			// The Hash128 struct is boxed to object for the plug's untyped getter.
			return _refTarget.imageContentsHash;
        }

        public override string GetTooltip()
        {
            // Verbatim text identical to the setter's tooltip.
            return @"imageContentsHash

The hash value of the Texture.

";
        }

    }//GlyphTextureImageContentsHash_Get

} //MiveRel.GlyphHammer

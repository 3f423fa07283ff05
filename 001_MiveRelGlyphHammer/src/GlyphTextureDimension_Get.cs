/*
 * Reads a texture's dimension on demand. As a GlyphNoOp it does no work when executed. The value
 * is produced only when dimension_GetData is called through dimensionPlug. That method fetches the
 * texture from the priority socket on each call and returns its dimension boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/Dimension",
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
                        functionSignature = "Dimension_Get")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Rendering.TextureDimension) })]
    public class GlyphTextureDimension_Get : GlyphNoOp
    {
        // Cache of the texture from the latest dimension_GetData call; nothing else in this class
        // reads it.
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

        // The second argument names dimension_GetData by string, so renaming that method means
        // changing this string too.
        [GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.TextureDimension),
                                "dimension_GetData",
                                true,
                                "dimension",
                                false,
                                false)
        ]
        public GlyphDataPlug dimensionPlug;


        public object dimension_GetData()
        {
            // Checked on every read, so a texture unplugged after an earlier successful read still
            // fails here with GlyphInvalidDataException.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }
			// The enum value is boxed to object to fit the untyped getter that the plug calls.
			return _refTarget.dimension;
        }

        public override string GetTooltip()
        {
            // Same verbatim text as the setter node's tooltip, line breaks included.
            return @"dimension

Dimensionality (type) of the texture (Read Only).

";
        }

    }//GlyphTextureDimension_Get

} //MiveRel.GlyphHammer

/*
 * Reports a texture's filtering mode on request. Nothing happens during execution because the
 * class derives from GlyphNoOp. A consumer of filterModePlug triggers filterMode_GetData, which
 * reads the texture from the priority socket each time and returns its mode boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/FilterMode",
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
                        functionSignature = "FilterMode_Get")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.FilterMode) })]
    public class GlyphTextureFilterMode_Get : GlyphNoOp
    {
        // Holds the texture seen by the latest filterMode_GetData call and is not read anywhere
        // else here.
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

        // "filterMode_GetData" must keep matching the method name below, since the attribute
        // refers to it only by string.
        [GlyphDataPlugAttribute(typeof(UnityEngine.FilterMode),
                                "filterMode_GetData",
                                true,
                                "filterMode",
                                false,
                                false)
        ]
        public GlyphDataPlug filterModePlug;


        public object filterMode_GetData()
        {
            // Each read validates the socket again, so no earlier success is relied on.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }
			// Boxed as object because the plug getter is untyped; the caller receives a FilterMode
			// inside it.
			return _refTarget.filterMode;
        }

        public override string GetTooltip()
        {
            // Verbatim text shared with the setter node.
            return @"filterMode

Filtering mode of the texture.

";
        }

    }//GlyphTextureFilterMode_Get

} //MiveRel.GlyphHammer

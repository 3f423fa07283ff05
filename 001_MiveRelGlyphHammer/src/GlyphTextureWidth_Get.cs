/*
 * Returns a texture's width in pixels when read. It performs no work on execution because it is a
 * GlyphNoOp. width_GetData, called through widthPlug, re-reads the texture from the priority
 * socket on each call and returns the width boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/Width",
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
                        functionSignature = "Width_Get")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(int) })]
    public class GlyphTextureWidth_Get : GlyphNoOp
    {
        // Latest texture read by width_GetData; unused elsewhere in the class.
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

        // "width_GetData" must keep matching the method name below.
        [GlyphDataPlugAttribute(typeof(int),
                                "width_GetData",
                                true,
                                "width",
                                false,
                                false)
        ]
        public GlyphDataPlug widthPlug;


        public object width_GetData()
        {
            // Validated afresh per call, so an unplugged texture fails even after earlier
            // successful reads.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }
			// The int is boxed for the untyped plug getter.
			return _refTarget.width;
        }

        public override string GetTooltip()
        {
            // Same verbatim text as the setter node.
            return @"width

Width of the texture in pixels. (Read Only)

";
        }

    }//GlyphTextureWidth_Get

} //MiveRel.GlyphHammer

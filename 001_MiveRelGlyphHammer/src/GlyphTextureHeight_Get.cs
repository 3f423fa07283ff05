/*
 * Returns a texture's height in pixels when asked. The GlyphNoOp base means execution does nothing
 * here. heightPlug's getter height_GetData re-reads the texture from the priority socket on each
 * call and returns the height as a boxed int.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/Height",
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
                        functionSignature = "Height_Get")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(int) })]
    public class GlyphTextureHeight_Get : GlyphNoOp
    {
        // Texture from the most recent height_GetData call; not read elsewhere in the class.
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

        // The string "height_GetData" binds this plug to the method below, so renames must change
        // both.
        [GlyphDataPlugAttribute(typeof(int),
                                "height_GetData",
                                true,
                                "height",
                                false,
                                false)
        ]
        public GlyphDataPlug heightPlug;


        public object height_GetData()
        {
            // Validated on each call rather than once, so unplugging the texture later makes
            // subsequent reads throw.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }
			// The int is boxed to object for the untyped getter.
			return _refTarget.height;
        }

        public override string GetTooltip()
        {
            // Same verbatim text as the setter node.
            return @"height

Height of the texture in pixels. (Read Only)

";
        }

    }//GlyphTextureHeight_Get

} //MiveRel.GlyphHammer

/*
 * Sets the W-axis wrap mode of a texture, the third coordinate used by 3D textures. Execute needs
 * a texture on the priority socket and refreshes local_wrapModeW from wrapModeWSocket when that
 * socket is active. It then writes the value to wrapModeW and returns the base GlyphOp result. An
 * unplugged mode socket reapplies the stored value.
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
                        functionSignature = "WrapModeW_Set")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture), typeof(UnityEngine.TextureWrapMode) })]
    public class GlyphTextureWrapModeW : GlyphOp
    {
        // Reassigned at the start of each Execute.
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

        [GlyphDataSocketAttribute(typeof(UnityEngine.TextureWrapMode),
                      			  true,
                                  "wrapModeW",
                                  "local_wrapModeW",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket wrapModeWSocket;
        // Persisting fallback for the W mode, referenced by string from the socket attribute.
        public UnityEngine.TextureWrapMode local_wrapModeW;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// No texture means GlyphInvalidDataException and no write to wrapModeW.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			// For example, a mode stored from an earlier connected run is written again while this
			// socket stays unplugged.
			if (wrapModeWSocket.isItemActive)
            {
                local_wrapModeW = wrapModeWSocket.GetData<UnityEngine.TextureWrapMode>();
            }
			_refTarget.wrapModeW = local_wrapModeW;
			// Returns whatever plugs the base GlyphOp produces.
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim string, shared with the W getter.
            return @"wrapModeW

Texture W coordinate wrapping mode for Texture3D.

";
        }

    }//GlyphTextureWrapModeW

} //MiveRel.GlyphHammer

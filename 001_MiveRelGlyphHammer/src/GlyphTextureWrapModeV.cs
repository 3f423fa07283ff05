/*
 * Sets the V-axis wrap mode of a texture. Execute takes the texture from the priority socket,
 * throwing if it is absent, and refreshes local_wrapModeV from wrapModeVSocket only when that
 * socket is active. It then writes the value to wrapModeV and returns the base GlyphOp result. The
 * U and W axes are left alone by this node.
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
                        functionSignature = "WrapModeV_Set")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture), typeof(UnityEngine.TextureWrapMode) })]
    public class GlyphTextureWrapModeV : GlyphOp
    {
        // Reassigned before use on every Execute.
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
                                  "wrapModeV",
                                  "local_wrapModeV",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket wrapModeVSocket;
        // Persisting fallback for the V mode; the socket attribute names it as "local_wrapModeV".
        public UnityEngine.TextureWrapMode local_wrapModeV;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// An inactive texture socket ends the run with an exception and no write.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			// When inactive, the stored mode is reused; when active, the new value is both applied
			// and stored.
			if (wrapModeVSocket.isItemActive)
            {
                local_wrapModeV = wrapModeVSocket.GetData<UnityEngine.TextureWrapMode>();
            }
			_refTarget.wrapModeV = local_wrapModeV;
			// The base GlyphOp determines the next execution plugs.
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim tooltip, identical to the V getter's.
            return @"wrapModeV

Texture V coordinate wrapping mode.

";
        }

    }//GlyphTextureWrapModeV

} //MiveRel.GlyphHammer

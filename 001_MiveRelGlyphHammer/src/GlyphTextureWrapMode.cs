/*
 * Sets a texture's general wrap mode as a graph step. Execute demands a texture on the priority
 * socket and refreshes local_wrapMode from wrapModeSocket when that socket is active. It then
 * assigns the mode to the texture's wrapMode and returns the base GlyphOp result. The per-axis
 * setters in the U, V and W files follow the same path on their own properties.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/WrapMode",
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
                        functionSignature = "WrapMode_Set")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture), typeof(UnityEngine.TextureWrapMode) })]
    public class GlyphTextureWrapMode : GlyphOp
    {
        // Overwritten on every Execute before being used.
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
                                  "wrapMode",
                                  "local_wrapMode",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket wrapModeSocket;
        // Persisting fallback mode applied whenever wrapModeSocket is inactive; the socket
        // attribute names it by string.
        public UnityEngine.TextureWrapMode local_wrapMode;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// No texture means an exception, and wrapMode is left unchanged.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			// A connected mode wins for this run and is kept for later runs without a connection.
			if (wrapModeSocket.isItemActive)
            {
                local_wrapMode = wrapModeSocket.GetData<UnityEngine.TextureWrapMode>();
            }
			_refTarget.wrapMode = local_wrapMode;
			// Execution continues through the base GlyphOp.
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim string identical to the getter's tooltip.
            return @"wrapMode

Texture coordinate wrapping mode.

";
        }

    }//GlyphTextureWrapMode

} //MiveRel.GlyphHammer

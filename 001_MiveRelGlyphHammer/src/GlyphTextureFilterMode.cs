/*
 * Writes a texture's filtering mode as a graph step. Execute requires a texture on the priority
 * socket and refreshes local_filterMode from filterModeSocket only when that socket is active. It
 * then assigns local_filterMode to the texture and returns the base GlyphOp result. An unplugged
 * mode socket therefore reapplies the last stored mode.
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
                        functionSignature = "FilterMode_Set")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture), typeof(UnityEngine.FilterMode) })]
    public class GlyphTextureFilterMode : GlyphOp
    {
        // Reassigned from the socket on every Execute before use; it holds the most recent target
        // only.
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

        [GlyphDataSocketAttribute(typeof(UnityEngine.FilterMode),
                      			  true,
                                  "filterMode",
                                  "local_filterMode",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket filterModeSocket;
        // Persisting fallback for the mode; the socket attribute refers to it by the string
        // "local_filterMode", so a rename must change both.
        public UnityEngine.FilterMode local_filterMode;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// Throwing here stops the run before any texture property is touched.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			// When inactive, the previous value is kept: for example, a mode stored from an
			// earlier connected run is applied again unchanged.
			if (filterModeSocket.isItemActive)
            {
                local_filterMode = filterModeSocket.GetData<UnityEngine.FilterMode>();
            }
			_refTarget.filterMode = local_filterMode;
			// Control continues through the base GlyphOp; its returned plugs decide what runs
			// next.
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim string; the text is identical to the getter's tooltip.
            return @"filterMode

Filtering mode of the texture.

";
        }

    }//GlyphTextureFilterMode

} //MiveRel.GlyphHammer

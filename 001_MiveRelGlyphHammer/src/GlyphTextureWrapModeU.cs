/*
 * Sets the U-axis wrap mode of a texture. Execute takes the texture from the priority socket,
 * throwing if it is absent, and refreshes local_wrapModeU from wrapModeUSocket only when that
 * socket is active. It then writes the value to wrapModeU and returns the base GlyphOp result.
 * Only the U axis is written here; the V and W axes have their own nodes.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/WrapModeU",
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
                        functionSignature = "WrapModeU_Set")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture), typeof(UnityEngine.TextureWrapMode) })]
    public class GlyphTextureWrapModeU : GlyphOp
    {
        // Reassigned at the start of each run.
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
                                  "wrapModeU",
                                  "local_wrapModeU",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket wrapModeUSocket;
        // Persisting fallback for the U mode, referenced by the string "local_wrapModeU" in the
        // attribute above.
        public UnityEngine.TextureWrapMode local_wrapModeU;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// Throwing here means wrapModeU is not written on this run.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			// For example, a mode stored from an earlier connected run is written again when this
			// socket is now unplugged.
			if (wrapModeUSocket.isItemActive)
            {
                local_wrapModeU = wrapModeUSocket.GetData<UnityEngine.TextureWrapMode>();
            }
			_refTarget.wrapModeU = local_wrapModeU;
			// Outgoing execution plugs come from the base GlyphOp.
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim text shared with the U getter.
            return @"wrapModeU

Texture U coordinate wrapping mode.

";
        }

    }//GlyphTextureWrapModeU

} //MiveRel.GlyphHammer

/*
 * Sets a texture's mip map bias as a graph step. Execute needs a texture on the priority socket
 * and refreshes local_mipMapBias from mipMapBiasSocket when that socket is active. It then writes
 * the float to the texture and returns the base GlyphOp result. With the bias socket unplugged,
 * the last stored bias is applied again.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/MipMapBias",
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
                        functionSignature = "MipMapBias_Set")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture), typeof(float) })]
    public class GlyphTextureMipMapBias : GlyphOp
    {
        // Reassigned on every run before use.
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

        [GlyphDataSocketAttribute(typeof(float),
                      			  true,
                                  "mipMapBias",
                                  "local_mipMapBias",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket mipMapBiasSocket;
        // Persisting float fallback, 0 until set; the socket attribute refers to it as
        // "local_mipMapBias".
        public float local_mipMapBias;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// No texture means an exception and no write.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			// For example, a connected socket delivering -0.5 sets local_mipMapBias to -0.5, and
			// later runs without a connection keep applying -0.5.
			if (mipMapBiasSocket.isItemActive)
            {
                local_mipMapBias = mipMapBiasSocket.GetData<float>();
            }
			_refTarget.mipMapBias = local_mipMapBias;
			// Outgoing execution plugs come from the base GlyphOp.
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim string, so its blank lines stay.
            return @"mipMapBias

Mip map bias of the texture.

";
        }

    }//GlyphTextureMipMapBias

} //MiveRel.GlyphHammer

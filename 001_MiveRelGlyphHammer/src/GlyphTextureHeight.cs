/*
 * Assigns a texture's height as a graph step. Execute demands a texture on the priority socket and
 * overwrites local_height from heightSocket only when that socket is active. It then writes
 * local_height to the texture's height and returns the base GlyphOp result. The setter's tooltip
 * text is the same as the getter's.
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
                        functionSignature = "Height_Set")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture), typeof(int) })]
    public class GlyphTextureHeight : GlyphOp
    {
        // Reassigned on every Execute before use.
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

        [GlyphDataSocketAttribute(typeof(int),
                      			  true,
                                  "height",
                                  "local_height",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket heightSocket;
        // Persisting fallback named by string in the socket attribute above; it defaults to 0
        // until a value is stored.
        public int local_height;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// Missing texture input raises GlyphInvalidDataException, so no height is written.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			// For example, with the socket unplugged and local_height already holding 256, the
			// next line writes 256 again.
			if (heightSocket.isItemActive)
            {
                local_height = heightSocket.GetData<int>();
            }
			_refTarget.height = local_height;
			// The base GlyphOp decides the outgoing execution plugs.
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim string; its line breaks are kept.
            return @"height

Height of the texture in pixels. (Read Only)

";
        }

    }//GlyphTextureHeight

} //MiveRel.GlyphHammer

/*
 * Assigns a texture's width as a graph step. Execute requires a texture from the priority socket
 * and updates local_width from widthSocket only when that socket is active. It then writes
 * local_width to the texture and hands control to the base GlyphOp. An unconnected width socket
 * reapplies the stored width.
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
                        functionSignature = "Width_Set")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture), typeof(int) })]
    public class GlyphTextureWidth : GlyphOp
    {
        // Reassigned at the start of every Execute.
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
                                  "width",
                                  "local_width",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket widthSocket;
        // Persisting int fallback, 0 until set, referenced by string from the socket attribute.
        public int local_width;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// An inactive texture socket aborts the run before any write.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			// For example, with the socket inactive and local_width at 512, the width written is
			// 512.
			if (widthSocket.isItemActive)
            {
                local_width = widthSocket.GetData<int>();
            }
			_refTarget.width = local_width;
			// The base GlyphOp supplies the outgoing plugs.
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim tooltip text, shared with the getter.
            return @"width

Width of the texture in pixels. (Read Only)

";
        }

    }//GlyphTextureWidth

} //MiveRel.GlyphHammer

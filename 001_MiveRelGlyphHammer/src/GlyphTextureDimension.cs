/*
 * Writes a texture's dimension as a graph step. Execute reads the texture from the priority socket
 * and takes the dimension from the second socket when it is active. Otherwise it reuses the value
 * already held in local_dimension, assigns it, and passes control to the base GlyphOp execution.
 * The getter node below shares the same menu path and differs only by functionSignature.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/Dimension",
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
                        functionSignature = "Dimension_Set")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture), typeof(UnityEngine.Rendering.TextureDimension) })]
    public class GlyphTextureDimension : GlyphOp
    {
        // Overwritten at the start of every Execute before it is used, so it only mirrors the
        // texture of the most recent run.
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

        [GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.TextureDimension),
                      			  true,
                                  "dimension",
                                  "local_dimension",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket dimensionSocket;
        // Fallback used whenever dimensionSocket is inactive; it keeps the last value stored here,
        // including one read from the socket on an earlier run. The socket attribute above names
        // this field by string.
        public UnityEngine.Rendering.TextureDimension local_dimension;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// A missing texture is a hard error rather than a skip, so the assignment and
			// base.Execute are not reached.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			if (dimensionSocket.isItemActive)
            {
                local_dimension = dimensionSocket.GetData<UnityEngine.Rendering.TextureDimension>();
            }
			// Both reads come before the assignment, so a connected value wins for this run and is
			// also remembered for later runs with the socket unplugged.
			_refTarget.dimension = local_dimension;
			// Returns whatever execution plugs the base GlyphOp produces; this node adds none of
			// its own.
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim string: its line breaks and the trailing blank line are part of the tooltip
            // text.
            return @"dimension

Dimensionality (type) of the texture (Read Only).

";
        }

    }//GlyphTextureDimension

} //MiveRel.GlyphHammer

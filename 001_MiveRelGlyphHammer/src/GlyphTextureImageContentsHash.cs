/*
 * Assigns a texture's content hash as a graph step. Execute requires a texture from the priority
 * socket and takes a Hash128 from imageContentsHashSocket when that socket is active. Otherwise it
 * keeps the value already in local_imageContentsHash, then writes it to the texture's
 * imageContentsHash. Control then passes to the base GlyphOp.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/ImageContentsHash",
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
                        functionSignature = "ImageContentsHash_Set")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture), typeof(UnityEngine.Hash128) })]
    public class GlyphTextureImageContentsHash : GlyphOp
    {
        // Overwritten at the start of each Execute before being used.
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

        // Unlike the other value sockets here, the fourth argument is null rather than the name of
        // a local field.
        [GlyphDataSocketAttribute(typeof(UnityEngine.Hash128),
                      			  true,
                                  "imageContentsHash",
                                  (string)null,
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket imageContentsHashSocket;
        // Fallback Hash128 applied when the socket is inactive; it holds whatever was last stored,
        // and the struct's default until then.
        public UnityEngine.Hash128 local_imageContentsHash;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// Throws before any write, so the texture is left untouched.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			// A connected hash both wins for this run and is kept for later runs without a
			// connection.
			if (imageContentsHashSocket.isItemActive)
            {
                local_imageContentsHash = imageContentsHashSocket.GetData<UnityEngine.Hash128>();
            }
			_refTarget.imageContentsHash = local_imageContentsHash;
			// Returns the base GlyphOp's execution plugs unchanged.
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim string, shared word for word with the getter node.
            return @"imageContentsHash

The hash value of the Texture.

";
        }

    }//GlyphTextureImageContentsHash

} //MiveRel.GlyphHammer

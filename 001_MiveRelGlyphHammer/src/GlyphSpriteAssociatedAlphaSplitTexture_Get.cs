/*
 * Reads the alpha split texture associated with a Sprite that arrives on the socket, fetching it
 * on demand when the plug calls associatedAlphaSplitTexture_GetData. The result is a Texture2D
 * reference that can be null for sprites without such a texture, so consumers of the plug must
 * handle null.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Sprite))]
	[GlyphSupportsSocket(typeof(UnityEngine.Texture2D))]
	[GlyphNodeAttribute("Sprite/AssociatedAlphaSplitTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AssociatedAlphaSplitTexture_Get")]
	public class GlyphSpriteAssociatedAlphaSplitTexture_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(UnityEngine.Sprite), true, "Sprite", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.Sprite _refTarget;

		[GlyphDataPlug(typeof(UnityEngine.Texture2D), "associatedAlphaSplitTexture_GetData", true, "associatedAlphaSplitTexture", false, false)]
		public GlyphDataPlug associatedAlphaSplitTexturePlug;

		/// <summary>
		/// An inactive Sprite socket raises GlyphInvalidDataException; an active one is re-read and
		/// stored in _refTarget on each call before the property is returned.
		/// </summary>
		public object associatedAlphaSplitTexture_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			return _refTarget.associatedAlphaSplitTexture;
		}

		public override string GetTooltip()
		{
			return @"associatedAlphaSplitTexture

Returns the texture that contains the alpha channel from the source texture. Unity generates this texture under the hood for sprites that have alpha in the source, and need to be compressed using techniques like ETC1." + "\n\n" + @"Returns NULL if there is no associated alpha texture for the source sprite. This is the case if the sprite has not been setup to use ETC1 compression.

";
		}
	}
}

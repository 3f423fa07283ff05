/*
 * Returns a Sprite's border sizes as a Vector4 on demand, taking the sprite from the socket each
 * time the border plug requests data.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Sprite))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector4))]
	[GlyphNodeAttribute("Sprite/Border", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Border_Get")]
	public class GlyphSpriteBorder_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(UnityEngine.Sprite), true, "Sprite", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.Sprite _refTarget;

		[GlyphDataPlug(typeof(UnityEngine.Vector4), "border_GetData", true, "border", false, false)]
		public GlyphDataPlug borderPlug;

		/// <summary>
		/// Throws GlyphInvalidDataException when no sprite is active; otherwise the Vector4 is
		/// boxed into an object, so readers must unbox it as Vector4.
		/// </summary>
		public object border_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			return _refTarget.border;
		}

		public override string GetTooltip()
		{
			return @"border

Returns the border sizes of the sprite.

";
		}
	}
}

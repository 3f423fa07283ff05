/*
 * Data-only node that reports whether a connected Avatar is humanoid. It has no Execute step: each
 * time the isHuman plug is read, isHuman_GetData fetches the Avatar from the socket and returns
 * its isHuman flag, boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (Avatar) })]
	[GlyphSupportsSocket(new System.Type[] { typeof (bool)} )]
	[GlyphNodeAttribute("Animation/Avatar/IsHuman", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="IsHuman_Get" )]
	public class GlyphAvatarIsHuman_Get : GlyphNoOp
	{
		public	 Avatar			 _refTarget;
		[GlyphDataSocketAttribute(typeof(Avatar), true, "Avatar", null, false, true, false, hasPriority = true)]
		public	 GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(bool), "isHuman_GetData", true, "isHuman", false, false)]
		public 	 GlyphDataPlug	 isHumanPlug;

		public	 object isHuman_GetData()
		{
			// No fallback field is used here, so a disconnected Avatar socket raises
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Avatar>();
			return _refTarget.isHuman;
		}
		
		public override string GetTooltip()
		{
			return "isHuman\r\n\r\nReturn true if this avatar is a valid human avatar.\r\n\r\n";
		}
	}
}

/*
 * Data-only node whose isValid plug tells whether a connected Avatar is a valid Mecanim avatar.
 * The value is computed on demand: on every pull, isValid_GetData reads the Avatar from its socket
 * and returns Avatar.isValid boxed as object. There is no execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (Avatar) })]
	[GlyphSupportsSocket(new System.Type[] { typeof (bool)} )]
	[GlyphNodeAttribute("Animation/Avatar/IsValid", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="IsValid_Get" )]
	public class GlyphAvatarIsValid_Get : GlyphNoOp
	{
		// Overwritten on every pull; the shown code only uses it to hold the Avatar just read.
		public	 Avatar			 _refTarget;
		[GlyphDataSocketAttribute(typeof(Avatar), true, "Avatar", null, false, true, false, hasPriority = true)]
		public	 GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(bool), "isValid_GetData", true, "isValid", false, false)]
		public 	 GlyphDataPlug	 isValidPlug;

		public	 object isValid_GetData()
		{
			// A disconnected socket throws rather than reusing the Avatar from an earlier read.
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Avatar>();
			return _refTarget.isValid;
		}
		
		public override string GetTooltip()
		{
			return "isValid\r\n\r\nReturn true if this avatar is a valid mecanim avatar. It can be a generic avatar or a human avatar.\r\n\r\n";
		}
	}
}

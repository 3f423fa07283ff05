/*
 * Data-only node that reads the transformCount of a connected AvatarMask. transformCount_GetData
 * runs each time the plug is pulled and throws GlyphInvalidDataException when no mask is
 * connected. Otherwise it returns the current count boxed as object, so the count itself is not
 * cached between reads.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (AvatarMask)} )]
	[GlyphSupportsSocket(new System.Type[] { typeof (int)} )]
	[GlyphNodeAttribute("Animation/AvatarMask/TransformCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="TransformCount_Get" )]
	public class GlyphAvatarMaskTransformCount_Get : GlyphNoOp
	{
		public	 AvatarMask		 _refTarget;
		[GlyphDataSocketAttribute(typeof(AvatarMask), true, "AvatarMask", null, false, true, false, hasPriority = true)]
		public	 GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(int), "transformCount_GetData", true, "transformCount", false, false)]
		public 	 GlyphDataPlug	 transformCountPlug;

		public	 object transformCount_GetData()
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AvatarMask>();
			// Read live from the mask on each pull.
			return _refTarget.transformCount;
		}
		
		public override string GetTooltip()
		{
			return "transformCount\r\n\r\nNumber of transforms.\r\n\r\n";
		}
	}
}

/*
 * Data-only node that returns the boneName of a connected HumanBone. Each pull of the boneName
 * plug runs boneName_GetData. That method throws GlyphInvalidDataException if the socket is
 * inactive, and otherwise reads the bone from the socket and returns its name as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (HumanBone)} )]
	[GlyphSupportsSocket(new System.Type[] { typeof (string)} )]
	[GlyphNodeAttribute("Animation/HumanBone/BoneName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BoneName_Get" )]
	public class GlyphHumanBoneBoneName_Get : GlyphNoOp
	{
		public	 HumanBone		 _refTarget;
		[GlyphDataSocketAttribute(typeof(HumanBone), true, "HumanBone", null, false, true, false, hasPriority = true)]
		public	 GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(string), "boneName_GetData", true, "boneName", false, false)]
		public 	 GlyphDataPlug	 boneNamePlug;

		public	 object boneName_GetData()
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Each pull reads the bone anew, overwriting the copy kept from the previous read.
			_refTarget = _refTargetSocket.GetData<HumanBone>();
			return _refTarget.boneName;
		}
		
		public override string GetTooltip()
		{
			return "boneName\r\n\r\nThe name of the bone to which the Mecanim human bone is mapped.\r\n\r\n";
		}
	}
}

/*
 * Reads a WheelJoint2D's current joint translation on demand. Reading the jointTranslation plug
 * calls jointTranslation_GetData, which fetches the joint from its socket and returns the
 * translation boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(WheelJoint2D) })]
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode("Physics/WheelJoint2D/JointTranslation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "JointTranslation_Get")]
	public class GlyphWheelJoint2DJointTranslation_Get : GlyphNoOp
	{
		public WheelJoint2D _refTarget;

		[GlyphDataSocket(typeof(WheelJoint2D), true, "WheelJoint2D", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Single), "jointTranslation_GetData", true, "jointTranslation", false, false)]
		public GlyphDataPlug jointTranslationPlug;

		// The plug attribute names this method by string, so renaming it means changing the
		// attribute too. Without a connected joint the call throws GlyphInvalidDataException
		// rather than returning zero.
		public object jointTranslation_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelJoint2D>();
			return _refTarget.jointTranslation;
		}

		
		public override String GetTooltip()
		{
			return "jointTranslation\r\n\r\nThe current joint translation.\r\n\r\n";
		}
	}
}

/*
 * Sets the collision skin width of a CharacterController on execution. It requires the controller
 * socket and takes the width from its own socket if active, or from local_skinWidth otherwise. It
 * then assigns the width to the controller and returns the execution plugs from base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController), typeof(float))]
	[GlyphNode("Physics/CharacterController/SkinWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SkinWidth_Set")]
	public class GlyphCharacterControllerSkinWidth : GlyphOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_skinWidth;
		[GlyphDataSocket(typeof(float), true, "skinWidth", "local_skinWidth", false, true, false)]
		public GlyphDataSocket skinWidthSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// Example: if the socket supplies 0.08 and is then disconnected, every later execution
			// writes 0.08 again from local_skinWidth.
			if (skinWidthSocket.isItemActive) local_skinWidth = skinWidthSocket.GetData<float>();

			_refTarget.skinWidth = local_skinWidth;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "skinWidth\r\n\r\nThe character's collision skin width.\r\n\r\n";
		}
	}
}

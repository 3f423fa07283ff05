/*
 * Assigns the height of a CharacterController's capsule on execution. The target controller is
 * mandatory and is resolved on every run. The height comes from its socket when that socket is
 * active and from local_height otherwise, and Execute then returns the base class's execution
 * plugs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController), typeof(float))]
	[GlyphNode("Physics/CharacterController/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Height_Set")]
	public class GlyphCharacterControllerHeight : GlyphOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_height;
		[GlyphDataSocket(typeof(float), true, "height", "local_height", false, true, false)]
		public GlyphDataSocket heightSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// Example: if the socket feeds 2.0 once and is then disconnected, later executions
			// keep writing 2.0 from local_height.
			if (heightSocket.isItemActive) local_height = heightSocket.GetData<float>();

			_refTarget.height = local_height;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "height\r\n\r\nThe height of the character's capsule.\r\n\r\n";
		}
	}
}

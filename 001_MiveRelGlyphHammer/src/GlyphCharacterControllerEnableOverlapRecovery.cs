/*
 * Switches overlap recovery (depenetration of the controller from static objects) on or off for a
 * CharacterController whenever the node executes. Execute checks the controller socket first and
 * throws GlyphInvalidDataException if it is inactive, so nothing is read or written for a missing
 * target. Otherwise it takes the flag from the flag socket or from local_enableOverlapRecovery and
 * assigns it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController), typeof(bool))]
	[GlyphNode("Physics/CharacterController/EnableOverlapRecovery", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EnableOverlapRecovery_Set")]
	public class GlyphCharacterControllerEnableOverlapRecovery : GlyphOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Used as the flag while its socket is inactive. It also keeps the last wired value,
		/// because each active read overwrites it.
		/// </summary>
		public bool local_enableOverlapRecovery;
		[GlyphDataSocket(typeof(bool), true, "enableOverlapRecovery", "local_enableOverlapRecovery", false, true, false)]
		public GlyphDataSocket enableOverlapRecoverySocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			if (enableOverlapRecoverySocket.isItemActive) local_enableOverlapRecovery = enableOverlapRecoverySocket.GetData<bool>();

			_refTarget.enableOverlapRecovery = local_enableOverlapRecovery;

			return base.Execute(addl);
		}

		/// <summary>
		/// The returned text is the property name, a blank line, and then the description,
		/// separated by CRLF pairs.
		/// </summary>
		public override string GetTooltip()
		{
			return "enableOverlapRecovery\r\n\r\nEnables or disables overlap recovery.\n Enables or disables overlap recovery. Used to depenetrate character controllers from static objects when an overlap is detected.\r\n\r\n";
		}
	}
}

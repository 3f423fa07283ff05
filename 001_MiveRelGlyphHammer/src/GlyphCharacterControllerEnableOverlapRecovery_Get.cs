/*
 * Reads whether overlap recovery is enabled on a CharacterController, through a bool data plug
 * that pulls the value on demand. The node keeps no copy of the flag; after each read, only the
 * resolved controller is left in _refTarget.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Physics/CharacterController/EnableOverlapRecovery", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EnableOverlapRecovery_Get")]
	public class GlyphCharacterControllerEnableOverlapRecovery_Get : GlyphNoOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "enableOverlapRecovery_GetData", true, "enableOverlapRecovery", false, false)]
		public GlyphDataPlug enableOverlapRecoveryPlug;
		/// <summary>
		/// The string enableOverlapRecovery_GetData in the plug attribute matches this method's
		/// name.
		/// </summary>
		public object enableOverlapRecovery_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// The bool is returned boxed as object.
			return _refTarget.enableOverlapRecovery;
		}

		public override string GetTooltip()
		{
			return "enableOverlapRecovery\r\n\r\nEnables or disables overlap recovery.\n Enables or disables overlap recovery. Used to depenetrate character controllers from static objects when an overlap is detected.\r\n\r\n";
		}
	}
}

/*
 * Provides a CharacterController's capsule height as a float data plug that is evaluated when
 * read. It shares the menu path of the height setter node and differs by its Height_Get function
 * signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/CharacterController/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Height_Get")]
	public class GlyphCharacterControllerHeight_Get : GlyphNoOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "height_GetData", true, "height", false, false)]
		public GlyphDataPlug heightPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException if the controller socket is inactive; otherwise returns
		/// the height boxed as object.
		/// </summary>
		public object height_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			return _refTarget.height;
		}

		public override string GetTooltip()
		{
			return "height\r\n\r\nThe height of the character's capsule.\r\n\r\n";
		}
	}
}

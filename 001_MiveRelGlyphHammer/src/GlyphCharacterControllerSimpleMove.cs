/*
 * Calls CharacterController.SimpleMove with a speed vector when executed and makes the returned
 * bool available through a data plug. Execute writes the result to retValue, and ResultGetData
 * only returns that field. Reading the plug before the first execution therefore gives false.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController), typeof(Vector3))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Physics/CharacterController/SimpleMove", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SimpleMove (speed)")]
	public class GlyphCharacterControllerSimpleMove : GlyphOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public Vector3 local_speed;
		[GlyphDataSocket(typeof(Vector3), true, "speed", "local_speed", false, true, false)]
		public GlyphDataSocket speedSocket;

		public bool retValue;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// Without an active speed socket, local_speed is used: either the value from an
			// earlier execution or its default zero vector.
			if (speedSocket.isItemActive) local_speed = speedSocket.GetData<Vector3>();
			// SimpleMove treats the vector as speed per second, applies gravity itself and ignores
			// the Y component. The returned bool tells whether the controller is grounded.
			retValue = _refTarget.SimpleMove(local_speed);

			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool CharacterController.SimpleMove(Vector3 speed)\r\n\r\nMoves the character with speed.\r\n\r\nspeed\r\n";
		}
	}
}

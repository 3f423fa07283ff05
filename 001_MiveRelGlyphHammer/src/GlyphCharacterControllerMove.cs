/*
 * Calls CharacterController.Move with a motion vector when executed and exposes the resulting
 * CollisionFlags through a data plug. Execute stores the flags in retValue, and ResultGetData
 * reads that field. The plug therefore holds a fresh value only after this node has executed.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CharacterController), typeof(Vector3))]
	[GlyphSupportsSocket(typeof(CollisionFlags))]
	[GlyphNode("Physics/CharacterController/Move", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Move (motion)")]
	public class GlyphCharacterControllerMove : GlyphOp
	{
		public CharacterController _refTarget;
		[GlyphDataSocket(typeof(CharacterController), true, "CharacterController", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public Vector3 local_motion;
		[GlyphDataSocket(typeof(Vector3), true, "motion", "local_motion", false, true, false)]
		public GlyphDataSocket motionSocket;

		/// <summary>
		/// Holds the flags from the last Move made by this node. Before any execution it is the
		/// enum default 0, which is CollisionFlags.None.
		/// </summary>
		public CollisionFlags retValue;
		[GlyphDataPlug(typeof(CollisionFlags), "ResultGetData", true, "CollisionFlags", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CharacterController>();
			// An inactive motion socket repeats the previous local_motion, so a disconnected input
			// keeps moving the controller by the same delta on every execution.
			if (motionSocket.isItemActive) local_motion = motionSocket.GetData<Vector3>();
			// Move takes an absolute delta, not a velocity. For example, motion (0,0,1) moves one
			// unit along z per call, regardless of frame time.
			retValue = _refTarget.Move(local_motion);

			return base.Execute(addl);
		}

		/// <summary>
		/// Does not call Move; reading the plug twice without executing returns the same flags.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "CollisionFlags CharacterController.Move(Vector3 motion)\r\n\r\nA more complex move function taking absolute movement deltas.\r\n\r\nmotion\r\n";
		}
	}
}

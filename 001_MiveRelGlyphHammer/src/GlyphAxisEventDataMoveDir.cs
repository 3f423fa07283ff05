/*
 * Writes a MoveDirection into the moveDir of an AxisEventData. Execute throws
 * GlyphInvalidDataException for an inactive target socket. It reads the direction from
 * moveDirSocket if that socket is active, and otherwise uses local_moveDir unchanged. It then
 * assigns the direction and defers to the base Execute.
 */
using UnityEngine.EventSystems;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AxisEventData/MoveDir", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MoveDir_Set")]
	[GlyphSupportsPlug(typeof(AxisEventData), typeof(MoveDirection))]
	public class GlyphAxisEventDataMoveDir : GlyphOp
	{
		public AxisEventData _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AxisEventData), true, "AxisEventData", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		/// <summary>
		/// Starts at the MoveDirection default, whose underlying value is 0. It keeps the last
		/// socket value, which is reused whenever the socket is inactive.
		/// </summary>
		public MoveDirection local_moveDir;
		[GlyphDataSocket(typeof(MoveDirection), true, "moveDir", "local_moveDir", false, true, false)]
		public GlyphDataSocket moveDirSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<AxisEventData>();

			if (moveDirSocket.isItemActive)
			{
				local_moveDir = moveDirSocket.GetData<MoveDirection>();
			}

			_refTarget.moveDir = local_moveDir;

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "moveDir\r\n\r\n" +
					"MoveDirection for this event.\r\n\r\n";
				}
	}
}

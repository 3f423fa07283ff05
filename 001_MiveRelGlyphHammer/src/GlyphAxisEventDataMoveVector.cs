/*
 * Sets the Vector2 moveVector of an AxisEventData. Once the target socket is confirmed active, the
 * vector comes from moveVectorSocket when that socket is active, and otherwise from
 * local_moveVector. The vector is assigned before the base Execute runs.
 */
using UnityEngine.EventSystems;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AxisEventData/MoveVector", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MoveVector_Set")]
	[GlyphSupportsPlug(typeof(AxisEventData), typeof(Vector2))]
	public class GlyphAxisEventDataMoveVector : GlyphOp
	{
		public AxisEventData _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AxisEventData), true, "AxisEventData", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		public Vector2 local_moveVector;
		[GlyphDataSocket(typeof(Vector2), true, "moveVector", "local_moveVector", false, true, false)]
		public GlyphDataSocket moveVectorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<AxisEventData>();

			if (moveVectorSocket.isItemActive)
			{
				local_moveVector = moveVectorSocket.GetData<Vector2>();
			}

			// Vector2 is a struct, so the target receives a copy. Later changes to
			// local_moveVector do not reach the target until the node runs again.
			_refTarget.moveVector = local_moveVector;

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "moveVector\r\n\r\n" +
					"Raw input vector associated with this event.\r\n\r\n";
				}
	}
}

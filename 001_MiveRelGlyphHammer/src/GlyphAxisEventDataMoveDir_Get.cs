/*
 * Exposes the moveDir of an AxisEventData through the plug whose attribute names moveDir_GetData.
 * That method checks the target socket and throws when it is inactive. Otherwise it stores the
 * target in _refTarget and returns the direction boxed as an object.
 */
using UnityEngine.EventSystems;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AxisEventData/MoveDir", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MoveDir_Get")]
	[GlyphSupportsPlug(typeof(AxisEventData))]
	[GlyphSupportsSocket(typeof(MoveDirection))]
	public class GlyphAxisEventDataMoveDir_Get : GlyphNoOp
	{
		public AxisEventData _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AxisEventData), true, "AxisEventData", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(MoveDirection), "moveDir_GetData", true, "moveDir")]
		public GlyphDataPlug moveDirPlug;

		public object moveDir_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			// _refTarget is overwritten on each read, so it mirrors the target of the most recent
			// query.
			_refTarget = _refTargetSocket.GetData<AxisEventData>();
			return _refTarget.moveDir;
		}

				public override string GetTooltip()
				{
					return "moveDir\r\n\r\n" +
					"MoveDirection for this event.\r\n\r\n";
				}
	}
}

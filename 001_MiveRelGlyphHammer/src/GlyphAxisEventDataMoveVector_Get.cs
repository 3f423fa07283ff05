/*
 * Reads the moveVector of an AxisEventData for other nodes. moveVector_GetData, which the plug
 * attribute names, throws GlyphInvalidDataException when the target socket is inactive. Otherwise
 * it caches the target and returns the vector.
 */
using UnityEngine.EventSystems;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AxisEventData/MoveVector", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MoveVector_Get")]
	[GlyphSupportsPlug(typeof(AxisEventData))]
	[GlyphSupportsSocket(typeof(Vector2))]
	public class GlyphAxisEventDataMoveVector_Get : GlyphNoOp
	{
		public AxisEventData _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AxisEventData), true, "AxisEventData", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(Vector2), "moveVector_GetData", true, "moveVector")]
		public GlyphDataPlug moveVectorPlug;

		public object moveVector_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<AxisEventData>();
			// Returning the Vector2 as object boxes a copy. A vector of (1, 0) read here stays (1,
			// 0) even if the event's vector changes later.
			return _refTarget.moveVector;
		}

				public override string GetTooltip()
				{
					return "moveVector\r\n\r\n" +
					"Raw input vector associated with this event.\r\n\r\n";
				}
	}
}

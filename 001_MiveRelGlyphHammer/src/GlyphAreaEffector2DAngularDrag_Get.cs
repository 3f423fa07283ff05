/*
 * Reads an AreaEffector2D's angularDrag on demand. The data plug names angularDrag_GetData, which
 * gets the target from the required socket and returns the current float boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/AreaEffector2D/AngularDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularDrag_Get")]
	public class GlyphAreaEffector2DAngularDrag_Get : GlyphNoOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "angularDrag_GetData", true, "angularDrag", false, false)]
		public GlyphDataPlug angularDragPlug;


		#region Get / Set / Callback

		/// <summary>
		/// Throws GlyphInvalidDataException with the socket when no target is active. Otherwise it
		/// refreshes _refTarget on each call and reads the property fresh every time.
		/// </summary>
		public object angularDrag_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			return _refTarget.angularDrag;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"angularDrag

The angular drag to apply to rigid-bodies.

";
		}
	}
}

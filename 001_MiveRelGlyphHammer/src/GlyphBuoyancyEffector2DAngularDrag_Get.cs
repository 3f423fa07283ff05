/*
 * Reads a BuoyancyEffector2D's angularDrag as a float output. angularDrag_GetData, named by string
 * in the plug attribute, throws GlyphInvalidDataException when the target socket is inactive.
 * Otherwise it stores the effector in _refTarget and returns the property boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(BuoyancyEffector2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/BuoyancyEffector2D/AngularDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularDrag_Get")]
	public class GlyphBuoyancyEffector2DAngularDrag_Get : GlyphNoOp
	{
		public UnityEngine.BuoyancyEffector2D _refTarget;
		[GlyphDataSocket(typeof(BuoyancyEffector2D), true, "BuoyancyEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "angularDrag_GetData", true, "angularDrag", false, false)]
		public GlyphDataPlug angularDragPlug;


		#region Get / Set / Callback

		public object angularDrag_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Resolved again on every call, so the next read uses whichever effector the socket
			// then supplies.
			_refTarget = _refTargetSocket.GetData<BuoyancyEffector2D>();

			return _refTarget.angularDrag;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"angularDrag

A force applied to slow angular movement of any Collider2D in contact with the effector.

";
		}
	}
}

/*
 * Exposes an AreaEffector2D's current drag as a float output. drag_GetData, named in the plug
 * attribute, gets the target from the required socket and returns the property boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/AreaEffector2D/Drag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Drag_Get")]
	public class GlyphAreaEffector2DDrag_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten with the resolved effector on every read.
		/// </summary>
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "drag_GetData", true, "drag", false, false)]
		public GlyphDataPlug dragPlug;


		#region Get / Set / Callback

		public object drag_GetData()
		{
			// With no active target, GlyphInvalidDataException is thrown and nothing is read.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			return _refTarget.drag;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"drag

The linear drag to apply to rigid-bodies.

";
		}
	}
}

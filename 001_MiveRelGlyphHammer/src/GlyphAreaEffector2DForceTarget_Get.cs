/*
 * Reads an AreaEffector2D's forceTarget for the graph. forceTarget_GetData, named in the plug
 * attribute, checks and resolves the target socket, then returns the EffectorSelection2D value
 * boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D))]
	[GlyphSupportsSocket(typeof(EffectorSelection2D))]
	[GlyphNode("Physics/AreaEffector2D/ForceTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceTarget_Get")]
	public class GlyphAreaEffector2DForceTarget_Get : GlyphNoOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(EffectorSelection2D), "forceTarget_GetData", true, "forceTarget", false, false)]
		public GlyphDataPlug forceTargetPlug;


		#region Get / Set / Callback

		public object forceTarget_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			// Read fresh on each call, so a value written to the effector since the last request
			// shows up on the next one.
			return _refTarget.forceTarget;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"forceTarget

The target for where the effector applies any force.

";
		}
	}
}

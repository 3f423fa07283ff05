/*
 * Sets an AreaEffector2D's useGlobalAngle flag when the node executes, then returns the base op's
 * Execute result. The effector must come through an active target socket. The bool comes from
 * useGlobalAngleSocket if it is active, otherwise from local_useGlobalAngle.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D), typeof(bool))]
	[GlyphNode("Physics/AreaEffector2D/UseGlobalAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseGlobalAngle_Set")]
	public class GlyphAreaEffector2DUseGlobalAngle : GlyphOp
	{
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Starts false, and Execute changes it only when the socket is active, so unconnected runs
		/// repeat the last flag Execute read.
		/// </summary>
		public bool local_useGlobalAngle;
		[GlyphDataSocket(typeof(bool), true, "useGlobalAngle", "local_useGlobalAngle", false, true, false)]
		public GlyphDataSocket useGlobalAngleSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			if (useGlobalAngleSocket.isItemActive)
			{
				local_useGlobalAngle = useGlobalAngleSocket.GetData<bool>();
			}

			_refTarget.useGlobalAngle = local_useGlobalAngle;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"useGlobalAngle

Should the forceAngle use global space?

";
		}
	}
}

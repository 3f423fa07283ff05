/*
 * Writes a float into a SurfaceEffector2D's speed each time the node runs. The component comes
 * from a required socket, and the speed comes from its own socket when that is active, or else
 * from the value already stored in local_speed.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Sets the speed to be maintained along the surface.
	/// Inputs:
	/// _refTarget
	/// speed = Speed.
	/// </summary>
	[GlyphNode ("Physics/SurfaceEffector2D/Speed", functionSignature = "Speed_Set"), GlyphSupportsPlug(typeof(SurfaceEffector2D), typeof(float))]
	public class GlyphSurfaceEffector2DSpeed : GlyphOp
	{
		public SurfaceEffector2D _refTarget;
		[GlyphDataSocket(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_speed;
		[GlyphDataSocket(typeof(float), true, "speed", "local_speed", false, true, false)]
		public GlyphDataSocket speedSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<SurfaceEffector2D>();
			// An inactive speed socket leaves local_speed as it is, so a stored 2.5 is written to
			// the component again on every run.
			if(speedSocket.isItemActive)
				local_speed = speedSocket.GetData<float>();
			_refTarget.speed = local_speed;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "speed\r\n\r\nThe speed to be maintained along the surface.\r\n\r\n";
		}
	}
}

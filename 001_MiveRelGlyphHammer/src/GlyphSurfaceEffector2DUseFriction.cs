/*
 * Writes a SurfaceEffector2D's useFriction flag on execution. The target component is mandatory
 * and comes from its socket. The flag is taken from its own socket when active, or else from
 * local_useFriction, which holds the last value used.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Sets should friction be used for any contact with the surface?
	/// Inputs:
	/// _refTarget
	/// useFriction = UseFriction.
	/// </summary>
	[GlyphNode ("Physics/SurfaceEffector2D/UseFriction", functionSignature = "UseFriction_Set"), GlyphSupportsPlug(typeof(SurfaceEffector2D), typeof(bool))]
	public class GlyphSurfaceEffector2DUseFriction : GlyphOp
	{
		public SurfaceEffector2D _refTarget;
		[GlyphDataSocket(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public bool local_useFriction;
		[GlyphDataSocket(typeof(bool), true, "useFriction", "local_useFriction", false, true, false)]
		public GlyphDataSocket useFrictionSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The check comes first, so without a target nothing is read, written or stored before
			// the exception.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<SurfaceEffector2D>();
			if(useFrictionSocket.isItemActive)
				local_useFriction = useFrictionSocket.GetData<bool>();
			_refTarget.useFriction = local_useFriction;
			// Control passes to GlyphOp's Execute only after the flag is written, with addl
			// forwarded unchanged.
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "useFriction\r\n\r\nShould friction be used for any contact with the surface?\r\n\r\n";
		}
	}
}

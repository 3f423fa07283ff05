/*
 * Sets a SurfaceEffector2D's useBounce flag when the node runs. The target component must arrive
 * through its socket. The flag is taken from its socket when active, or else from local_useBounce
 * as it stands.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Sets should bounce be used for any contact with the surface?
	/// Inputs:
	/// _refTarget
	/// useBounce = UseBounce.
	/// </summary>
	[GlyphNode ("Physics/SurfaceEffector2D/UseBounce", functionSignature = "UseBounce_Set"), GlyphSupportsPlug(typeof(SurfaceEffector2D), typeof(bool))]
	public class GlyphSurfaceEffector2DUseBounce : GlyphOp
	{
		public SurfaceEffector2D _refTarget;
		[GlyphDataSocket(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public bool local_useBounce;
		[GlyphDataSocket(typeof(bool), true, "useBounce", "local_useBounce", false, true, false)]
		public GlyphDataSocket useBounceSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is checked before the flag is read, so a missing component throws before
			// local_useBounce can be overwritten, and the stored flag survives a failed run.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<SurfaceEffector2D>();
			if(useBounceSocket.isItemActive)
				local_useBounce = useBounceSocket.GetData<bool>();
			// The bool is assigned directly, with no comparison to the component's current
			// setting.
			_refTarget.useBounce = local_useBounce;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "useBounce\r\n\r\nShould bounce be used for any contact with the surface?\r\n\r\n";
		}
	}
}

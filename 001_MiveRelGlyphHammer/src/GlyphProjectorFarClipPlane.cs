/*
 * Sets a Projector's far clipping distance. Execute demands an active target socket and stores the
 * Projector it supplies in _refTarget. It refreshes local_farClipPlane from its socket when that
 * socket is active, writes farClipPlane and continues through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector), typeof(System.Single) })]
	[GlyphNodeAttribute("Projector/FarClipPlane", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FarClipPlane_Set")]
	public class GlyphProjectorFarClipPlane : GlyphOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Single local_farClipPlane;
		[GlyphDataSocketAttribute(typeof(System.Single), true, "farClipPlane", "local_farClipPlane", false, true, false)]
		public GlyphDataSocket farClipPlaneSocket;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			// A missing target throws GlyphInvalidDataException before the distance is read or
			// written.
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			if( farClipPlaneSocket.isItemActive )
				local_farClipPlane = farClipPlaneSocket.GetData<System.Single>();
			// When the distance socket is inactive, the held local_farClipPlane is written again
			// rather than skipped.
			_refTarget.farClipPlane = local_farClipPlane;
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "farClipPlane\r\n\r\nThe far clipping plane distance.\r\n\r\n";
		}
	}
}

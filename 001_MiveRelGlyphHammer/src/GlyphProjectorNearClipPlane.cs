/*
 * Sets a Projector's near clipping distance. Execute demands an active target socket and stores
 * the supplied Projector in _refTarget. It refreshes local_nearClipPlane from its socket when that
 * socket is active, writes nearClipPlane and continues through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector), typeof(System.Single) })]
	[GlyphNodeAttribute("Projector/NearClipPlane", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NearClipPlane_Set")]
	public class GlyphProjectorNearClipPlane : GlyphOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Single local_nearClipPlane;
		[GlyphDataSocketAttribute(typeof(System.Single), true, "nearClipPlane", "local_nearClipPlane", false, true, false)]
		public GlyphDataSocket nearClipPlaneSocket;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			// With no Projector connected, the node throws GlyphInvalidDataException and neither
			// reads nor writes the distance.
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			if( nearClipPlaneSocket.isItemActive )
				local_nearClipPlane = nearClipPlaneSocket.GetData<System.Single>();
			// The value is written as given, without any comparison to farClipPlane.
			_refTarget.nearClipPlane = local_nearClipPlane;
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "nearClipPlane\r\n\r\nThe near clipping plane distance.\r\n\r\n";
		}
	}
}

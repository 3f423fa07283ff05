/*
 * Assigns a Projector's aspect ratio when the node runs. Execute requires an active target socket
 * and fetches the Projector from it into _refTarget. It takes the ratio from its socket if that
 * socket is active, or else keeps local_aspectRatio, then writes the property and continues
 * through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector), typeof(System.Single) })]
	[GlyphNodeAttribute("Projector/AspectRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AspectRatio_Set")]
	public class GlyphProjectorAspectRatio : GlyphOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Single local_aspectRatio;
		[GlyphDataSocketAttribute(typeof(System.Single), true, "aspectRatio", "local_aspectRatio", false, true, false)]
		public GlyphDataSocket aspectRatioSocket;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			// The target is checked before anything else, so an unconnected Projector throws and
			// leaves no property changed.
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			if( aspectRatioSocket.isItemActive )
				local_aspectRatio = aspectRatioSocket.GetData<System.Single>();
			// The ratio is width over height; for example, 16/9 gives about 1.78.
			_refTarget.aspectRatio = local_aspectRatio;
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "aspectRatio\r\n\r\nThe aspect ratio of the projection.\r\n\r\n";
		}
	}
}

/*
 * Exposes a Projector's aspect ratio on a data plug; the class has no Execute of its own. Each
 * call to aspectRatio_GetData re-reads the target socket and throws if that socket is inactive. It
 * then caches the Projector in _refTarget and returns the current ratio boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.Single) })]
	[GlyphNodeAttribute("Projector/AspectRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AspectRatio_Get")]
	public class GlyphProjectorAspectRatio_Get : GlyphNoOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(System.Single), "aspectRatio_GetData", true, "aspectRatio", false, false)]
		public GlyphDataPlug aspectRatioPlug;
		
		public object aspectRatio_GetData( ) {
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			// The ratio is read live on every request, so it reflects changes made after the graph
			// last ran.
			return _refTarget.aspectRatio;
		}
		
		public override string GetTooltip () {
			return "aspectRatio\r\n\r\nThe aspect ratio of the projection.\r\n\r\n";
		}
	}
}

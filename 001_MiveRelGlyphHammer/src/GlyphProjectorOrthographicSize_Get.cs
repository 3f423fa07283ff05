/*
 * Publishes a Projector's orthographic half-size on a data plug. orthographicSize_GetData fetches
 * the Projector from its socket on each call and throws GlyphInvalidDataException if that socket
 * is inactive. It then caches the Projector in _refTarget and returns the size boxed as a float.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.Single) })]
	[GlyphNodeAttribute("Projector/OrthographicSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OrthographicSize_Get")]
	public class GlyphProjectorOrthographicSize_Get : GlyphNoOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(System.Single), "orthographicSize_GetData", true, "orthographicSize", false, false)]
		public GlyphDataPlug orthographicSizePlug;
		
		public object orthographicSize_GetData( ) {
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			// The full projected extent is twice this value; for example, 2.5 here means 5 units
			// across.
			return _refTarget.orthographicSize;
		}
		
		public override string GetTooltip () {
			return "orthographicSize\r\n\r\nProjection's half-size when in orthographic mode.\r\n\r\n";
		}
	}
}

/*
 * Publishes a Projector's field of view, in degrees, on a data plug. fieldOfView_GetData
 * re-fetches the Projector from its socket on each call and throws GlyphInvalidDataException if
 * that socket is inactive. It then caches the reference in _refTarget and returns the angle boxed.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.Single) })]
	[GlyphNodeAttribute("Projector/FieldOfView", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FieldOfView_Get")]
	public class GlyphProjectorFieldOfView_Get : GlyphNoOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(System.Single), "fieldOfView_GetData", true, "fieldOfView", false, false)]
		public GlyphDataPlug fieldOfViewPlug;
		
		public object fieldOfView_GetData( ) {
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			// The angle is read at request time, not frozen when the graph executed.
			return _refTarget.fieldOfView;
		}
		
		public override string GetTooltip () {
			return "fieldOfView\r\n\r\nThe field of view of the projection in degrees.\r\n\r\n";
		}
	}
}

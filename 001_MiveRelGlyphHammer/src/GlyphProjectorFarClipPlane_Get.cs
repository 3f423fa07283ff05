/*
 * Publishes a Projector's far clipping distance on a data plug. farClipPlane_GetData is named by
 * string in the plug attribute. On every call it fetches the Projector from its socket, throws
 * GlyphInvalidDataException when that socket is inactive, and returns the distance boxed as a
 * float.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.Single) })]
	[GlyphNodeAttribute("Projector/FarClipPlane", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FarClipPlane_Get")]
	public class GlyphProjectorFarClipPlane_Get : GlyphNoOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(System.Single), "farClipPlane_GetData", true, "farClipPlane", false, false)]
		public GlyphDataPlug farClipPlanePlug;
		
		public object farClipPlane_GetData( ) {
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			// _refTarget is overwritten on each read, so it holds only the Projector requested
			// most recently.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			return _refTarget.farClipPlane;
		}
		
		public override string GetTooltip () {
			return "farClipPlane\r\n\r\nThe far clipping plane distance.\r\n\r\n";
		}
	}
}

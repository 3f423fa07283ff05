/*
 * Publishes a Projector's near clipping distance on a data plug. nearClipPlane_GetData is
 * referenced by name in the plug attribute. On each call it re-fetches the Projector from its
 * socket, throws GlyphInvalidDataException when that socket is inactive, and returns the distance
 * boxed as a float.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.Single) })]
	[GlyphNodeAttribute("Projector/NearClipPlane", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NearClipPlane_Get")]
	public class GlyphProjectorNearClipPlane_Get : GlyphNoOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(System.Single), "nearClipPlane_GetData", true, "nearClipPlane", false, false)]
		public GlyphDataPlug nearClipPlanePlug;
		
		public object nearClipPlane_GetData( ) {
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			// Because _refTarget is overwritten here, the field holds whichever Projector was read
			// most recently.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			return _refTarget.nearClipPlane;
		}
		
		public override string GetTooltip () {
			return "nearClipPlane\r\n\r\nThe near clipping plane distance.\r\n\r\n";
		}
	}
}

/*
 * Publishes a Projector's ignored-layer mask on a data plug. ignoreLayers_GetData fetches the
 * Projector from its socket on each call and throws GlyphInvalidDataException if that socket is
 * inactive. It then caches the Projector in _refTarget and returns the mask boxed as an Int32.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("Projector/IgnoreLayers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IgnoreLayers_Get")]
	public class GlyphProjectorIgnoreLayers_Get : GlyphNoOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(System.Int32), "ignoreLayers_GetData", true, "ignoreLayers", false, false)]
		public GlyphDataPlug ignoreLayersPlug;
		
		public object ignoreLayers_GetData( ) {
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			// Each set bit is one ignored layer; for example, 5 (binary 101) means layers 0 and 2.
			return _refTarget.ignoreLayers;
		}
		
		public override string GetTooltip () {
			return "ignoreLayers\r\n\r\nWhich object layers are ignored by the projector.\r\n\r\n";
		}
	}
}

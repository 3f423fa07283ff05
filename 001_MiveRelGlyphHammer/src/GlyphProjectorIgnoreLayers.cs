/*
 * Sets which layers a Projector skips. Execute requires an active target socket and stores the
 * supplied Projector in _refTarget. It takes the mask from its socket when that socket is active,
 * or else keeps local_ignoreLayers, then assigns it and continues through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector), typeof(System.Int32) })]
	[GlyphNodeAttribute("Projector/IgnoreLayers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IgnoreLayers_Set")]
	public class GlyphProjectorIgnoreLayers : GlyphOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Int32 local_ignoreLayers;
		[GlyphDataSocketAttribute(typeof(System.Int32), true, "ignoreLayers", "local_ignoreLayers", false, true, false)]
		public GlyphDataSocket ignoreLayersSocket;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			// A missing target throws before the mask is touched.
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			if( ignoreLayersSocket.isItemActive )
				local_ignoreLayers = ignoreLayersSocket.GetData<System.Int32>();
			// The int is a bit mask of layers: 256, which is 1 << 8, ignores only layer 8, and 0
			// ignores none.
			_refTarget.ignoreLayers = local_ignoreLayers;
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "ignoreLayers\r\n\r\nWhich object layers are ignored by the projector.\r\n\r\n";
		}
	}
}

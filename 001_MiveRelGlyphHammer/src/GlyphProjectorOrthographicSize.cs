/*
 * Sets a Projector's orthographic half-size. Execute requires an active target socket and stores
 * the supplied Projector in _refTarget. It refreshes local_orthographicSize from its socket when
 * that socket is active, writes the property and continues through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector), typeof(System.Single) })]
	[GlyphNodeAttribute("Projector/OrthographicSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OrthographicSize_Set")]
	public class GlyphProjectorOrthographicSize : GlyphOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Single local_orthographicSize;
		[GlyphDataSocketAttribute(typeof(System.Single), true, "orthographicSize", "local_orthographicSize", false, true, false)]
		public GlyphDataSocket orthographicSizeSocket;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			// The target is checked first, so an absent Projector throws before the size socket is
			// read.
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			if( orthographicSizeSocket.isItemActive )
				local_orthographicSize = orthographicSizeSocket.GetData<System.Single>();
			// Because this is a half-size, a value of 5 gives a projection 10 units across; it
			// matters only in orthographic mode.
			_refTarget.orthographicSize = local_orthographicSize;
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "orthographicSize\r\n\r\nProjection's half-size when in orthographic mode.\r\n\r\n";
		}
	}
}

/*
 * Sets a Projector's field of view. Execute insists on an active target socket and stores the
 * supplied Projector in _refTarget. It takes the angle from its socket when that socket is active,
 * or else keeps local_fieldOfView, then assigns it and continues through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector), typeof(System.Single) })]
	[GlyphNodeAttribute("Projector/FieldOfView", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FieldOfView_Set")]
	public class GlyphProjectorFieldOfView : GlyphOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Single local_fieldOfView;
		[GlyphDataSocketAttribute(typeof(System.Single), true, "fieldOfView", "local_fieldOfView", false, true, false)]
		public GlyphDataSocket fieldOfViewSocket;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			// Throwing here stops the node before the angle socket is even read.
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			if( fieldOfViewSocket.isItemActive )
				local_fieldOfView = fieldOfViewSocket.GetData<System.Single>();
			// The value is in degrees, so 60 means a 60-degree projection, not 60 radians.
			_refTarget.fieldOfView = local_fieldOfView;
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "fieldOfView\r\n\r\nThe field of view of the projection in degrees.\r\n\r\n";
		}
	}
}

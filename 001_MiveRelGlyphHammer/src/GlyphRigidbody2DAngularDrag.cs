/*
 * Sets a Rigidbody2D's angularDrag when the node executes, then continues through the base
 * Execute. The body must come through the active priority socket. The coefficient is read from its
 * socket when that is active and is otherwise reused from the field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D), typeof(System.Single) } ),
	GlyphNode("Physics/Rigidbody2D/AngularDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AngularDrag_Set") ]
	public class GlyphRigidbody2DAngularDrag : GlyphOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		public System.Single local_angularDrag;
		[ GlyphDataSocket( typeof(System.Single), true, "angularDrag", "local_angularDrag") ]
		public GlyphDataSocket angularDragSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();

			// When inactive, the previous coefficient is written again: 0 on the first run, which
			// leaves rotation without any drag.
			if( angularDragSocket.isItemActive == true )
			{
				local_angularDrag = angularDragSocket.GetData<System.Single>();
			}

			_refTarget.angularDrag = local_angularDrag;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "angularDrag\r\n\r\nCoefficient of angular drag.\r\n\r\n";
		}
	}
}

/*
 * Writes a vector into a RelativeJoint2D's linearOffset when the node executes, then hands control
 * on through the base Execute. The joint comes from the priority socket and must be active. The
 * vector comes from its own socket when that socket is active, and otherwise from the last value
 * held in the local field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.RelativeJoint2D), typeof(UnityEngine.Vector2) } ),
	GlyphNode("Physics/RelativeJoint2D/LinearOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LinearOffset_Set") ]
	public class GlyphRelativeJoint2DLinearOffset : GlyphOp
	{
		public UnityEngine.RelativeJoint2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.RelativeJoint2D), true, "RelativeJoint2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		// Fallback used when linearOffsetSocket is inactive: it starts as (0,0), and after a run
		// that read (1,2) it stays (1,2) for later runs that get no input.
		public UnityEngine.Vector2 local_linearOffset;
		[ GlyphDataSocket( typeof(UnityEngine.Vector2), true, "linearOffset", "local_linearOffset") ]
		public GlyphDataSocket linearOffsetSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.RelativeJoint2D>();

			// Checked only after the joint is fetched, so an inactive joint socket throws before
			// this input is ever read.
			if( linearOffsetSocket.isItemActive == true )
			{
				local_linearOffset = linearOffsetSocket.GetData<UnityEngine.Vector2>();
			}

			_refTarget.linearOffset = local_linearOffset;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "linearOffset\r\n\r\nThe current linear offset between the Rigidbody2D that the joint connects.\r\n\r\n";
		}
	}
}

/*
 * Assigns a RelativeJoint2D's maxTorque during execution, then passes control on through the base
 * Execute. The joint must arrive through the active priority socket. The torque is read from its
 * socket when that socket is active and is otherwise reused from the stored field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.RelativeJoint2D), typeof(System.Single) } ),
	GlyphNode("Physics/RelativeJoint2D/MaxTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MaxTorque_Set") ]
	public class GlyphRelativeJoint2DMaxTorque : GlyphOp
	{
		public UnityEngine.RelativeJoint2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.RelativeJoint2D), true, "RelativeJoint2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		public System.Single local_maxTorque;
		[ GlyphDataSocket( typeof(System.Single), true, "maxTorque", "local_maxTorque") ]
		public GlyphDataSocket maxTorqueSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.RelativeJoint2D>();

			if( maxTorqueSocket.isItemActive == true )
			{
				// Stored here so that later runs without input reuse this value; before any read
				// it is 0.
				local_maxTorque = maxTorqueSocket.GetData<System.Single>();
			}

			_refTarget.maxTorque = local_maxTorque;

			// Reached only after the joint has been updated; an exception from either socket ends
			// the chain before this call.
			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "maxTorque\r\n\r\nThe maximum torque that can be generated when trying to maintain the relative joint constraint.\r\n\r\n";
		}
	}
}

/*
 * Sets a RelativeJoint2D's maxForce when the node runs and then continues through the base
 * Execute. An inactive joint socket throws GlyphInvalidDataException before any other socket is
 * read or the joint is changed, so nothing downstream runs in that case.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.RelativeJoint2D), typeof(System.Single) } ),
	GlyphNode("Physics/RelativeJoint2D/MaxForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MaxForce_Set") ]
	public class GlyphRelativeJoint2DMaxForce : GlyphOp
	{
		public UnityEngine.RelativeJoint2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.RelativeJoint2D), true, "RelativeJoint2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		public System.Single local_maxForce;
		[ GlyphDataSocket( typeof(System.Single), true, "maxForce", "local_maxForce") ]
		public GlyphDataSocket maxForceSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.RelativeJoint2D>();

			// Without an active input, local_maxForce is written as it stands: 0 on the first run,
			// or the last float read.
			if( maxForceSocket.isItemActive == true )
			{
				local_maxForce = maxForceSocket.GetData<System.Single>();
			}

			_refTarget.maxForce = local_maxForce;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "maxForce\r\n\r\nThe maximum force that can be generated when trying to maintain the relative joint constraint.\r\n\r\n";
		}
	}
}

/*
 * Exposes a RelativeJoint2D's maxTorque as a data output. A downstream node pulls it through the
 * plug, which calls maxTorque_GetData. That method validates the joint socket each time and
 * returns the live value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.RelativeJoint2D) } ),
	GlyphSupportsSocket( new System.Type[]{ typeof(System.Single) } ),
	GlyphNode("Physics/RelativeJoint2D/MaxTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MaxTorque_Get") ]
	public class GlyphRelativeJoint2DMaxTorque_Get : GlyphNoOp
	{
		public UnityEngine.RelativeJoint2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.RelativeJoint2D), true, "RelativeJoint2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[ GlyphDataPlug( typeof(System.Single), "maxTorque_GetData", true, "maxTorque" ) ]
		public GlyphDataPlug maxTorquePlug;

		// Returns the float boxed as an object, so callers must unbox it as a float; it throws
		// rather than returning a default when no joint is connected.
		public object maxTorque_GetData()
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.RelativeJoint2D>();
			return _refTarget.maxTorque;
		}

		public override string GetTooltip()
		{
			return "maxTorque\r\n\r\nThe maximum torque that can be generated when trying to maintain the relative joint constraint.\r\n\r\n";
		}
	}
}

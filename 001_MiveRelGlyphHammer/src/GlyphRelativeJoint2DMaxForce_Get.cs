/*
 * Supplies a RelativeJoint2D's current maxForce as a boxed float through its data plug whenever a
 * downstream node asks for it. The joint socket is checked on every call, and an inactive one
 * raises GlyphInvalidDataException instead of returning a value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.RelativeJoint2D) } ),
	GlyphSupportsSocket( new System.Type[]{ typeof(System.Single) } ),
	GlyphNode("Physics/RelativeJoint2D/MaxForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MaxForce_Get") ]
	public class GlyphRelativeJoint2DMaxForce_Get : GlyphNoOp
	{
		public UnityEngine.RelativeJoint2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.RelativeJoint2D), true, "RelativeJoint2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[ GlyphDataPlug( typeof(System.Single), "maxForce_GetData", true, "maxForce" ) ]
		public GlyphDataPlug maxForcePlug;

		public object maxForce_GetData()
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// Overwritten on each call, so this field holds the joint from the latest read.
			_refTarget = _refTargetSocket.GetData<UnityEngine.RelativeJoint2D>();
			return _refTarget.maxForce;
		}

		public override string GetTooltip()
		{
			return "maxForce\r\n\r\nThe maximum force that can be generated when trying to maintain the relative joint constraint.\r\n\r\n";
		}
	}
}

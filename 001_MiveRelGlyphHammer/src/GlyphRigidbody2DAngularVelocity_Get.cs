/*
 * Provides a Rigidbody2D's angularVelocity on the angularVelocity plug. Each request validates the
 * body socket and then reads the body's current value, with nothing cached between calls.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D) } ),
	GlyphSupportsSocket( new System.Type[]{ typeof(System.Single) } ),
	GlyphNode("Physics/Rigidbody2D/AngularVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AngularVelocity_Get") ]
	public class GlyphRigidbody2DAngularVelocity_Get : GlyphNoOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[ GlyphDataPlug( typeof(System.Single), "angularVelocity_GetData", true, "angularVelocity" ) ]
		public GlyphDataPlug angularVelocityPlug;

		// Returns the float boxed as an object; it throws GlyphInvalidDataException when no active
		// body is connected.
		public object angularVelocity_GetData()
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			return _refTarget.angularVelocity;
		}

		public override string GetTooltip()
		{
			return "angularVelocity\r\n\r\nAngular velocity in degrees per second.\r\n\r\n";
		}
	}
}

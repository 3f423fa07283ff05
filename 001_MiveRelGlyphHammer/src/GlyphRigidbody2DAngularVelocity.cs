/*
 * Writes a Rigidbody2D's angularVelocity on execution, then hands control on through the base
 * Execute. The required body socket is checked first. The velocity comes from its socket when
 * active, or otherwise from the stored field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D), typeof(System.Single) } ),
	GlyphNode("Physics/Rigidbody2D/AngularVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AngularVelocity_Set") ]
	public class GlyphRigidbody2DAngularVelocity : GlyphOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		public System.Single local_angularVelocity;
		[ GlyphDataSocket( typeof(System.Single), true, "angularVelocity", "local_angularVelocity") ]
		public GlyphDataSocket angularVelocitySocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();

			if( angularVelocitySocket.isItemActive == true )
			{
				local_angularVelocity = angularVelocitySocket.GetData<System.Single>();
			}

			// Replaces the body's spin outright rather than adding to it; 0 from an unfed first
			// run stops all rotation.
			_refTarget.angularVelocity = local_angularVelocity;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "angularVelocity\r\n\r\nAngular velocity in degrees per second.\r\n\r\n";
		}
	}
}

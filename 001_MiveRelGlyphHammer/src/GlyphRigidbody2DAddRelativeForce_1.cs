/*
 * Adds a force to a Rigidbody2D in the body's own coordinate frame on each execution, then
 * continues through the base Execute. A missing body throws before either optional socket is read.
 * The relative force and mode fall back to the last values stored in the fields when their sockets
 * are inactive.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Vector2), typeof(UnityEngine.ForceMode2D) } ),
	GlyphNode("Physics/Rigidbody2D/AddRelativeForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AddRelativeForce (relativeForce, mode)") ]
	public class GlyphRigidbody2DAddRelativeForce_1 : GlyphOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		// Stays (0,0) until a value arrives, so an unfed first run applies nothing.
		public UnityEngine.Vector2 local_relativeForce;
		[ GlyphDataSocket( typeof(UnityEngine.Vector2), true, "relativeForce", "local_relativeForce") ]
		public GlyphDataSocket relativeForceSocket;

		public UnityEngine.ForceMode2D local_mode;
		[ GlyphDataSocket( typeof(UnityEngine.ForceMode2D), true, "mode", "local_mode") ]
		public GlyphDataSocket modeSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();

			if( relativeForceSocket.isItemActive == true )
			{
				local_relativeForce = relativeForceSocket.GetData<UnityEngine.Vector2>();
			}
			if( modeSocket.isItemActive == true )
			{
				local_mode = modeSocket.GetData<UnityEngine.ForceMode2D>();
			}

			// The vector is expressed in the body's local axes: with the body rotated 90 degrees,
			// (1,0) pushes along world (0,1).
			_refTarget.AddRelativeForce( local_relativeForce, local_mode );

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return "Void Rigidbody2D.AddRelativeForce(Vector2 relativeForce, ForceMode2D mode)\r\n\r\nAdds a force to the rigidbody2D relative to its coordinate system.\r\n\r\nrelativeForceComponents of the force in the X and Y axes.\r\nmodeThe method used to apply the specified force.\r\n";
		}

	}
}

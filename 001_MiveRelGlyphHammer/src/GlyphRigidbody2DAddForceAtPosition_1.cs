/*
 * Applies a force to a Rigidbody2D at a chosen point when the node executes, then passes control
 * on through the base Execute. The body comes from a required priority socket. Force, position and
 * mode each come from their own socket when it is active, or else from the matching local field.
 * The three optional inputs are checked independently, so any mix of live and stored values can
 * reach the call.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2), typeof(UnityEngine.ForceMode2D) } ),
	GlyphNode("Physics/Rigidbody2D/AddForceAtPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AddForceAtPosition (force, position, mode)") ]
	public class GlyphRigidbody2DAddForceAtPosition_1 : GlyphOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		public UnityEngine.Vector2 local_force;
		[ GlyphDataSocket( typeof(UnityEngine.Vector2), true, "force", "local_force") ]
		public GlyphDataSocket forceSocket;

		// Read as a world-space point; if nothing has ever been supplied, it is the origin (0,0).
		public UnityEngine.Vector2 local_position;
		[ GlyphDataSocket( typeof(UnityEngine.Vector2), true, "position", "local_position") ]
		public GlyphDataSocket positionSocket;

		// Holds ForceMode2D.Force, the enum's zero value, until a mode is read; after that the
		// last mode read persists.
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

			if( forceSocket.isItemActive == true )
			{
				local_force = forceSocket.GetData<UnityEngine.Vector2>();
			}
			if( positionSocket.isItemActive == true )
			{
				local_position = positionSocket.GetData<UnityEngine.Vector2>();
			}
			if( modeSocket.isItemActive == true )
			{
				local_mode = modeSocket.GetData<UnityEngine.ForceMode2D>();
			}

			// A point away from the body's centre of mass makes this force turn the body as well
			// as push it.
			_refTarget.AddForceAtPosition( local_force, local_position, local_mode );

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return "Void Rigidbody2D.AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode)\r\n\r\nApply a force at a given position in space.\r\n\r\nforceComponents of the force in the X and Y axes.\r\npositionPosition in world space to apply the force.\r\nmodeThe method used to apply the specified force.\r\n";
		}

	}
}

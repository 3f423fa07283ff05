/*
 * Pushes a Rigidbody2D with AddForce each time the node executes, then continues through the base
 * Execute. The body socket must be active, or GlyphInvalidDataException is thrown before anything
 * is applied. Force and mode are taken from their sockets when those are active; otherwise the
 * stored fields are reused.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Vector2), typeof(UnityEngine.ForceMode2D) } ),
	GlyphNode("Physics/Rigidbody2D/AddForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AddForce (force, mode)") ]
	public class GlyphRigidbody2DAddForce_1 : GlyphOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		// With no input on the first run this stays (0,0), so the call adds no force.
		public UnityEngine.Vector2 local_force;
		[ GlyphDataSocket( typeof(UnityEngine.Vector2), true, "force", "local_force") ]
		public GlyphDataSocket forceSocket;

		// ForceMode2D.Force, the enum's zero value, until a mode is read; a mode read once is kept
		// for later runs.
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
			if( modeSocket.isItemActive == true )
			{
				local_mode = modeSocket.GetData<UnityEngine.ForceMode2D>();
			}

			_refTarget.AddForce( local_force, local_mode );

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return "Void Rigidbody2D.AddForce(Vector2 force, ForceMode2D mode)\r\n\r\nApply a force to the rigidbody.\r\n\r\nforceComponents of the force in the X and Y axes.\r\nmodeThe method used to apply the specified force.\r\n";
		}

	}
}

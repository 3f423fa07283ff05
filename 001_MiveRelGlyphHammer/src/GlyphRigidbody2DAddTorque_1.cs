/*
 * Applies torque to a Rigidbody2D during execution and then hands control on through the base
 * Execute. The required body socket is checked first. Torque and mode come from their sockets when
 * active, or otherwise from the stored fields.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D), typeof(System.Single), typeof(UnityEngine.ForceMode2D) } ),
	GlyphNode("Physics/Rigidbody2D/AddTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AddTorque (torque, mode)") ]
	public class GlyphRigidbody2DAddTorque_1 : GlyphOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		// Positive values turn the body counterclockwise; the zero default means an unfed first
		// run applies no torque.
		public System.Single local_torque;
		[ GlyphDataSocket( typeof(System.Single), true, "torque", "local_torque") ]
		public GlyphDataSocket torqueSocket;

		// Starts as ForceMode2D.Force, the zero value of the enum.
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

			if( torqueSocket.isItemActive == true )
			{
				local_torque = torqueSocket.GetData<System.Single>();
			}
			if( modeSocket.isItemActive == true )
			{
				local_mode = modeSocket.GetData<UnityEngine.ForceMode2D>();
			}

			_refTarget.AddTorque( local_torque, local_mode );

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return "Void Rigidbody2D.AddTorque(Float torque, ForceMode2D mode)\r\n\r\nApply a torque at the rigidbody's centre of mass.\r\n\r\ntorqueTorque to apply.\r\nmodeThe force mode to use.\r\n";
		}

	}
}

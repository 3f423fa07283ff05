/*
 * Setter node for Rigidbody2D.isKinematic: Execute checks the body socket, reads the flag from its
 * socket when active, writes it to the body and then continues through base.Execute. No result
 * plug is offered.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// bool Rigidbody2D.isKinematic { get; set; }

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(bool)})] 
	[GlyphNode("Physics/Rigidbody2D/IsKinematic", 100, 100, functionSignature = "IsKinematic_Set")]
	public class GlyphRigidbody2DIsKinematic : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(bool), true, "isKinematic", "local_isKinematic")] 
		public GlyphDataSocket isKinematicSocket;

		public UnityEngine.Rigidbody2D _refTarget;

		// Applied on every run; with its socket inactive, the flag already stored here is written
		// again, so an unconnected input does not leave the body untouched.
		public bool local_isKinematic;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			if(isKinematicSocket.isItemActive)
			{
				local_isKinematic = isKinematicSocket.GetData<bool> ();
			}
			
			// Set before base.Execute, so later steps see the new mode.
			_refTarget.isKinematic = local_isKinematic;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "isKinematic\r\n\r\nShould this rigidbody be taken out of physics control?\r\n\r\n";
		}
	}

}

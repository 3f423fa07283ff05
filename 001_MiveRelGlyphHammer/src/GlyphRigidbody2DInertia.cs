/*
 * Setter node for Rigidbody2D.inertia: Execute requires the body socket, reads the new inertia
 * when its socket is active, writes it to the body and passes on to base.Execute. No value is
 * returned to the graph.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// float Rigidbody2D.inertia { get; set; }

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(float)})] 
	[GlyphNode("Physics/Rigidbody2D/Inertia", 100, 100, functionSignature = "Inertia_Set")]
	public class GlyphRigidbody2DInertia : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(float), true, "inertia", "local_inertia")] 
		public GlyphDataSocket inertiaSocket;

		public UnityEngine.Rigidbody2D _refTarget;

		// Applied on each run whether or not its socket is active, so an unconnected input
		// reapplies the stored value.
		public float local_inertia;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			if(inertiaSocket.isItemActive)
			{
				local_inertia = inertiaSocket.GetData<float> ();
			}
			
			// Runs after the socket checks, so a missing body throws before any change.
			_refTarget.inertia = local_inertia;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "inertia\r\n\r\nThe rigidBody rotational inertia.\r\n\r\n";
		}
	}

}

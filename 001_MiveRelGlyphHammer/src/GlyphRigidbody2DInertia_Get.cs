using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// float Rigidbody2D.inertia { get; set; }

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D)})] 
	[GlyphSupportsSocket(new Type[] { typeof(float)})] 
	[GlyphNode("Physics/Rigidbody2D/Inertia", 100, 100, functionSignature = "Inertia_Get")]
	public class GlyphRigidbody2DInertia_Get : GlyphNoOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		// The getter below is called by this name on each read.
		[GlyphDataPlug(typeof(float), "inertia_GetData", true, "inertia")] 
		public GlyphDataPlug inertiaPlug;

		public UnityEngine.Rigidbody2D _refTarget;

		public object inertia_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			// Resolved on every read, so it always reflects the currently linked body.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			// Returned as a boxed float.
			return _refTarget.inertia;
		}

		public override string GetTooltip()
		{
			return "inertia\r\n\r\nThe rigidBody rotational inertia.\r\n\r\n";
		}
	}

}

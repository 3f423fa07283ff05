/*
 * Getter node for Rigidbody2D.isKinematic. Being a GlyphNoOp, it declares no Execute; the
 * isKinematic plug's attribute names isKinematic_GetData, which validates the body socket and
 * returns the flag boxed as object each time it is read.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// bool Rigidbody2D.isKinematic { get; set; }

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D)})] 
	[GlyphSupportsSocket(new Type[] { typeof(bool)})] 
	[GlyphNode("Physics/Rigidbody2D/IsKinematic", 100, 100, functionSignature = "IsKinematic_Get")]
	public class GlyphRigidbody2DIsKinematic_Get : GlyphNoOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "isKinematic_GetData", true, "isKinematic")] 
		public GlyphDataPlug isKinematicPlug;

		public UnityEngine.Rigidbody2D _refTarget;

		// Reads live on each call with no cached copy, so the value matches the body at the moment
		// the plug is read.
		public object isKinematic_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			return _refTarget.isKinematic;
		}

		public override string GetTooltip()
		{
			return "isKinematic\r\n\r\nShould this rigidbody be taken out of physics control?\r\n\r\n";
		}
	}

}

/*
 * Getter node for Rigidbody2D.gravityScale. It derives from GlyphNoOp and declares no Execute, so
 * the work happens on demand in gravityScale_GetData, which the plug's attribute names. Each read
 * checks the body socket, fetches the body and returns its current scale boxed as object.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// float Rigidbody2D.gravityScale { get; set; }

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D)})] 
	[GlyphSupportsSocket(new Type[] { typeof(float)})] 
	[GlyphNode("Physics/Rigidbody2D/GravityScale", 100, 100, functionSignature = "GravityScale_Get")]
	public class GlyphRigidbody2DGravityScale_Get : GlyphNoOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "gravityScale_GetData", true, "gravityScale")] 
		public GlyphDataPlug gravityScalePlug;

		public UnityEngine.Rigidbody2D _refTarget;

		// Reads fresh on every call instead of caching, so the value tracks later changes to the
		// body.
		public object gravityScale_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			return _refTarget.gravityScale;
		}

		public override string GetTooltip()
		{
			return "gravityScale\r\n\r\nThe degree to which this object is affected by gravity.\r\n\r\n";
		}
	}

}

/*
 * Wraps Rigidbody2D.GetContacts(Collider2D[]) as a graph node. Execute reads the body from its
 * required socket and the receiving array from an optional socket, then calls GetContacts. It
 * stores the count in retValue, which ResultGetData hands to the result plug. Execute must run
 * before the plug is read, or the plug reports the previous run's count (0 before any run).
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// int Rigidbody2D::GetContacts(Collider2D[] collidersInput)

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(UnityEngine.Collider2D)})] 
	[GlyphSupportsSocket(new Type[] { typeof(int)})] 
	[GlyphNode("Physics/Rigidbody2D/GetContacts", 100, 100, functionSignature = "GetContacts (colliders)")]
	public class GlyphRigidbody2DGetContacts_2 : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(UnityEngine.Collider2D[]), true, "colliders", isArrayConnector = true)] 
		public GlyphDataSocket collidersSocket;

		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32")] 
		public GlyphDataPlug result;

		public UnityEngine.Rigidbody2D _refTarget;

		// Overwritten only when the colliders socket is active; otherwise the array from an
		// earlier run is reused. GetContacts writes into this array rather than returning a new
		// one.
		public UnityEngine.Collider2D[] local_colliders;

		public int retValue;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			if(collidersSocket.isItemActive)
			{
				local_colliders = collidersSocket.GetData<UnityEngine.Collider2D[]> ();
			}
			
			retValue = _refTarget.GetContacts  (local_colliders);
			return base.Execute(addl);
		}
        
		public object ResultGetData() 
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Int Rigidbody2D.GetContacts(Collider2D[] colliders)\r\n\r\nRetrieves all colliders in contact with any of the collider(s) attached to this rigidbody.\r\n\r\ncollidersAn array of Collider2D used to receive the results.\r\nReturns the number of colliders placed in the colliders array.\r\n";
		}
	}

}

/*
 * Wraps Rigidbody2D.GetContacts(ContactFilter2D, Collider2D[]) as a graph node with a required
 * body input and optional filter and array inputs. Execute pulls each active input into its local_
 * field and calls GetContacts with the filter to fill the array. It keeps the returned count in
 * retValue for ResultGetData, which the result plug names. Reading the plug before Execute has run
 * yields the last stored count, 0 at first.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// int Rigidbody2D::GetContacts(ContactFilter2D contactFilter,Collider2D[] collidersInput)

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(UnityEngine.ContactFilter2D),typeof(UnityEngine.Collider2D)})] 
	[GlyphSupportsSocket(new Type[] { typeof(int)})] 
	[GlyphNode("Physics/Rigidbody2D/GetContacts", 100, 100, functionSignature = "GetContacts (contactFilter, colliders)")]
	public class GlyphRigidbody2DGetContacts_3 : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter")] 
		public GlyphDataSocket contactFilterSocket;

		[GlyphDataSocket(typeof(UnityEngine.Collider2D[]), true, "colliders", isArrayConnector = true)] 
		public GlyphDataSocket collidersSocket;

		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32")] 
		public GlyphDataPlug result;

		public UnityEngine.Rigidbody2D _refTarget;

		// ContactFilter2D is a struct, so when its socket stays inactive the filter held here from
		// an earlier run, or its stored value, is passed again.
		public UnityEngine.ContactFilter2D local_contactFilter;

		public UnityEngine.Collider2D[] local_colliders;

		public int retValue;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			if(contactFilterSocket.isItemActive)
			{
				local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D> ();
			}
			
			if(collidersSocket.isItemActive)
			{
				local_colliders = collidersSocket.GetData<UnityEngine.Collider2D[]> ();
			}
			
			// The count is bounded by the array length: with a 3-slot array and 5 filtered
			// contacts, 3 are written and 3 is returned.
			retValue = _refTarget.GetContacts  (local_contactFilter,local_colliders);
			return base.Execute(addl);
		}
        
		public object ResultGetData() 
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Int Rigidbody2D.GetContacts(ContactFilter2D contactFilter, Collider2D[] colliders)\r\n\r\nRetrieves all colliders in contact with any of the collider(s) attached to this rigidbody, with the results filtered by the ContactFilter2D.\r\n\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\ncollidersAn array of Collider2D used to receive the results.\r\nReturns the number of colliders placed in the colliders array.\r\n";
		}
	}

}

/*
 * Checks whether two specific 2D colliders touch, counting only contacts that pass a
 * ContactFilter2D. Execute refreshes the two colliders and the filter from whichever sockets are
 * active and keeps earlier values for the rest. It then calls the three-argument
 * Physics2D.IsTouching and caches the bool in retValue. ResultGetData exposes that cached bool to
 * the output plug, so readers see the answer from the most recent run.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new [] {typeof(UnityEngine.Collider2D), typeof(UnityEngine.Collider2D), typeof(UnityEngine.ContactFilter2D) })]
	[GlyphSupportsSocket(new [] {typeof(bool) })]

	
	[GlyphNode("Physics/Physics2D/IsTouching", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="IsTouching (collider1, collider2, contactFilter)")]
	public class GlyphPhysics2DIsTouching_1: GlyphOp
	{
		public UnityEngine.Collider2D local_collider1;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider1",null, false, true, false)]
		public GlyphDataSocket collider1Socket;
		public UnityEngine.Collider2D local_collider2;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider2",null, false, true, false)]
		public GlyphDataSocket collider2Socket;
		// This is a struct, so until an active socket supplies one it is default(ContactFilter2D),
		// with every field zero or false. A filter received once stays in use on later runs, even
		// after the socket goes inactive.
		public UnityEngine.ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter",null, false, true, false)]
		public GlyphDataSocket contactFilterSocket;
		public bool retValue;
		[GlyphDataPlug(typeof(bool),"ResultGetData", true, "Boolean",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (collider1Socket.isItemActive)
			{
				local_collider1 = (UnityEngine.Collider2D)collider1Socket.GetData<UnityEngine.Collider2D>(); 
			}
			if (collider2Socket.isItemActive)
			{
				local_collider2 = (UnityEngine.Collider2D)collider2Socket.GetData<UnityEngine.Collider2D>(); 
			}
			if (contactFilterSocket.isItemActive)
			{
				local_contactFilter = (UnityEngine.ContactFilter2D)contactFilterSocket.GetData<UnityEngine.ContactFilter2D>(); 
			}
			// The filter can reject a contact that the unfiltered two-collider overload would
			// report, so false here does not prove the colliders are apart.
			retValue = UnityEngine.Physics2D.IsTouching(local_collider1, local_collider2, local_contactFilter);
			return base.Execute(addl);
		}
		public object ResultGetData() 
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Bool Physics2D.IsTouching(Collider2D collider1, Collider2D collider2, ContactFilter2D contactFilter)\r\n\r\nChecks whether the passed colliders are in contact or not.\r\n\r\ncollider1The collider to check if it is touching collider2.\r\ncollider2The collider to check if it is touching collider1.\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\nWhether collider1 is touching collider2 or not.\r\n";
		}
	}
}

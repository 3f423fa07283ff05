/*
 * Checks whether one 2D collider touches any other collider that passes a ContactFilter2D, without
 * naming a second collider. Execute refreshes the collider and the filter from active sockets and
 * keeps prior values otherwise. It calls the two-argument Physics2D.IsTouching and stores the bool
 * in retValue, which ResultGetData returns to the output plug.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new [] {typeof(UnityEngine.Collider2D), typeof(UnityEngine.ContactFilter2D) })]
	[GlyphSupportsSocket(new [] {typeof(bool) })]

	
	[GlyphNode("Physics/Physics2D/IsTouching", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="IsTouching (collider, contactFilter)")]
	public class GlyphPhysics2DIsTouching_2: GlyphOp
	{
		public UnityEngine.Collider2D local_collider;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider",null, false, true, false)]
		public GlyphDataSocket colliderSocket;
		// Starts as default(ContactFilter2D), with all fields zero or false. The filter's
		// settings, such as its layer mask, decide which other colliders count.
		public UnityEngine.ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter",null, false, true, false)]
		public GlyphDataSocket contactFilterSocket;
		public bool retValue;
		[GlyphDataPlug(typeof(bool),"ResultGetData", true, "Boolean",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (colliderSocket.isItemActive)
			{
				local_collider = (UnityEngine.Collider2D)colliderSocket.GetData<UnityEngine.Collider2D>(); 
			}
			if (contactFilterSocket.isItemActive)
			{
				local_contactFilter = (UnityEngine.ContactFilter2D)contactFilterSocket.GetData<UnityEngine.ContactFilter2D>(); 
			}
			// Any single collider that passes the filter makes the result true, and which one it
			// was is not reported.
			retValue = UnityEngine.Physics2D.IsTouching(local_collider, local_contactFilter);
			return base.Execute(addl);
		}
		public object ResultGetData() 
		{
			// Returns a boxed copy of the last result, or false before the first Execute.
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Bool Physics2D.IsTouching(Collider2D collider, ContactFilter2D contactFilter)\r\n\r\nChecks whether the passed colliders are in contact or not.\r\n\r\ncolliderThe collider to check if it is touching any other collider filtered by the contactFilter.\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\nWhether the collider is touching any other collider filtered by the contactFilter or not.\r\n";
		}
	}
}

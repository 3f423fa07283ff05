/*
 * Reports whether two 2D colliders are in contact. Execute takes each collider from its socket
 * when that socket is active, and otherwise keeps the reference from the previous run. It then
 * calls Physics2D.IsTouching and stores the answer in retValue, and ResultGetData hands that
 * stored value to the Boolean output plug.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new [] {typeof(UnityEngine.Collider2D), typeof(UnityEngine.Collider2D) })]
	[GlyphSupportsSocket(new [] {typeof(bool) })]

	
	[GlyphNode("Physics/Physics2D/IsTouching", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="IsTouching (collider1, collider2)")]
	public class GlyphPhysics2DIsTouching: GlyphOp
	{
		// The socket attribute passes null where the numeric sockets pass a field name. These
		// references start as null and change only when an active socket supplies one.
		public UnityEngine.Collider2D local_collider1;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider1",null, false, true, false)]
		public GlyphDataSocket collider1Socket;
		public UnityEngine.Collider2D local_collider2;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider2",null, false, true, false)]
		public GlyphDataSocket collider2Socket;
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
			// This runs on every execution, so retValue holds contact as of this call and is not
			// refreshed later. Readers between executions get the old result.
			retValue = UnityEngine.Physics2D.IsTouching(local_collider1, local_collider2);
			return base.Execute(addl);
		}
		// Boxes the stored bool, so it returns false before the first Execute.
		public object ResultGetData() 
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Bool Physics2D.IsTouching(Collider2D collider1, Collider2D collider2)\r\n\r\nChecks whether the passed colliders are in contact or not.\r\n\r\ncollider1The collider to check if it is touching collider2.\r\ncollider2The collider to check if it is touching collider1.\r\nWhether collider1 is touching collider2 or not.\r\n";
		}
	}
}

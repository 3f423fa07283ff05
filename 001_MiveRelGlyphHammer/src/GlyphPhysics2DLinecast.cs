/*
 * Casts a 2D line segment between two world points and collects the hits that pass a
 * ContactFilter2D into a caller-supplied array. Execute refreshes start, end, filter and the
 * results array from whichever sockets are active. It then calls Physics2D.Linecast and keeps the
 * hit count in retValue. ResultGetData hands that count to the Int32 plug, while the hits
 * themselves are written into the array that the results socket supplied.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new [] {typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2), typeof(UnityEngine.ContactFilter2D), typeof(UnityEngine.RaycastHit2D) })]
	[GlyphSupportsSocket(new [] {typeof(int) })]

	
	[GlyphNode("Physics/Physics2D/Linecast", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="Linecast (start, end, contactFilter, results)")]
	public class GlyphPhysics2DLinecast: GlyphOp
	{
		public UnityEngine.Vector2 local_start;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "start","local_start", false, true, false)]
		public GlyphDataSocket startSocket;
		public UnityEngine.Vector2 local_end;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "end","local_end", false, true, false)]
		public GlyphDataSocket endSocket;
		public UnityEngine.ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter",null, false, true, false)]
		public GlyphDataSocket contactFilterSocket;
		// The array is filled in place, so its length caps the hit count: a 4-element array with 6
		// colliders on the line gives a count of 4. The same array instance is reused on later
		// runs until the socket supplies another.
		public UnityEngine.RaycastHit2D[] local_results;
		[GlyphDataSocket(typeof(UnityEngine.RaycastHit2D[]), true, "results", null, false, true, false, isArrayConnector=true)]
		public GlyphDataSocket resultsSocket;
		public int retValue;
		[GlyphDataPlug(typeof(int),"ResultGetData", true, "Int32",false,false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (startSocket.isItemActive)
			{
				local_start = (UnityEngine.Vector2)startSocket.GetData<UnityEngine.Vector2>(); 
			}
			if (endSocket.isItemActive)
			{
				local_end = (UnityEngine.Vector2)endSocket.GetData<UnityEngine.Vector2>(); 
			}
			if (contactFilterSocket.isItemActive)
			{
				local_contactFilter = (UnityEngine.ContactFilter2D)contactFilterSocket.GetData<UnityEngine.ContactFilter2D>(); 
			}
			if (resultsSocket.isItemActive)
			{
				local_results = (UnityEngine.RaycastHit2D[])resultsSocket.GetData<UnityEngine.RaycastHit2D[]>(); 
			}
			// Entries past the returned count are not part of this cast's results, so readers
			// should stop at retValue.
			retValue = UnityEngine.Physics2D.Linecast(local_start, local_end, local_contactFilter, local_results);
			return base.Execute(addl);
		}
		// Boxes the count, which is 0 before the first Execute or when nothing passes the filter.
		public object ResultGetData() 
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Int Physics2D.Linecast(Vector2 start, Vector2 end, ContactFilter2D contactFilter, RaycastHit2D[] results)\r\n\r\nCasts a line segment against colliders in the Scene with results filtered by ContactFilter2D.\r\n\r\nstartThe start point of the line in world space.\r\nendThe end point of the line in world space.\r\nresultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\nReturns the number of results placed in the results array.\r\n";
		}
	}
}

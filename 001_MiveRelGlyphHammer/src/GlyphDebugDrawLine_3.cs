/*
 * Draws a debug line between two points using only start and end. Execute refreshes each point
 * from its socket when active, keeps the last value otherwise, calls the two-argument
 * Debug.DrawLine and returns the base result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/DrawLine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawLine (start, end)")]
	[GlyphSupportsPlug(new Type[] {	typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3) })]
	public class GlyphDebugDrawLine_3 : GlyphOp
	{
		// Starts at the origin. A point pulled once is kept for runs in which the socket is
		// inactive.
		public UnityEngine.Vector3 local_start = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "start", "local_start", false, true, false)]
		public GlyphDataSocket startSocket;
	
		public UnityEngine.Vector3 local_end = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "end", "local_end", false, true, false)]
		public GlyphDataSocket endSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if(startSocket.isItemActive ) {
				this.local_start = startSocket.GetData<UnityEngine.Vector3>();
			}
			if(endSocket.isItemActive ) {
				this.local_end = endSocket.GetData<UnityEngine.Vector3>();
			}
			// With both sockets inactive and the fields unchanged, start and end are both (0,0,0)
			// and the line has zero length.
			Debug.DrawLine(  local_start,  local_end);

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.DrawLine(Vector3 start, Vector3 end)

Draws a line between specified start and end points.

startPoint in world space where the line should start.
endPoint in world space where the line should end.
colorColor of the line.
durationHow long the line should be visible for.
depthTestShould the line be obscured by objects closer to the camera?
"; }
	}
}

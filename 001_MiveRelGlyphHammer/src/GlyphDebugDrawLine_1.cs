/*
 * Draws a debug line from start to end with a color and duration, then logs the four values used.
 * Execute refreshes each value from its socket when active and keeps the stored one otherwise. It
 * calls Debug.DrawLine, writes four console entries and returns the base result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/DrawLine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawLine (start, end, color, duration)")]
	[GlyphSupportsPlug(new Type[] {	typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Color), typeof(float) })]
	public class GlyphDebugDrawLine_1 : GlyphOp
	{
		// Starts at the origin and keeps the last pulled point when the socket is inactive.
		public UnityEngine.Vector3 local_start = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "start", "local_start", false, true, false)]
		public GlyphDataSocket startSocket;
	
		public UnityEngine.Vector3 local_end = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "end", "local_end", false, true, false)]
		public GlyphDataSocket endSocket;
	
		// Every component, alpha included, is zero until a color is supplied.
		public UnityEngine.Color local_color = new UnityEngine.Color(   );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)]
		public GlyphDataSocket colorSocket;
	
		// Stays 0 unless a duration arrives through the socket.
		public float local_duration = new float();
		[GlyphDataSocketAttribute(typeof(float), true, "duration", "local_duration", false, true, false)]
		public GlyphDataSocket durationSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if(startSocket.isItemActive ) {
				this.local_start = startSocket.GetData<UnityEngine.Vector3>();
			}
			if(endSocket.isItemActive ) {
				this.local_end = endSocket.GetData<UnityEngine.Vector3>();
			}
			if(colorSocket.isItemActive ) {
				this.local_color = colorSocket.GetData<UnityEngine.Color>();
			}
			if(durationSocket.isItemActive ) {
				this.local_duration = durationSocket.GetData<float>();
			}
			// Called with four arguments, so this overload takes no depth-test flag.
			Debug.DrawLine(  local_start,  local_end,  local_color,  local_duration);
			// Each run adds four separate console entries: start, end, color and duration, in that
			// order.
			Debug.Log(  local_start );
			Debug.Log(  local_end );
			Debug.Log(  local_color );
			Debug.Log(  local_duration );

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.DrawLine(Vector3 start, Vector3 end, Color color, Float duration)

Draws a line between specified start and end points.

startPoint in world space where the line should start.
endPoint in world space where the line should end.
colorColor of the line.
durationHow long the line should be visible for.
depthTestShould the line be obscured by objects closer to the camera?
"; }
	}
}

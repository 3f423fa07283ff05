/*
 * Draws a debug ray that begins at start and extends by dir, with a color and duration. Execute
 * takes each value from its socket when active and keeps the local field otherwise. It then calls
 * Debug.DrawRay and returns the base result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/DrawRay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawRay (start, dir, color, duration)")]
	[GlyphSupportsPlug(new Type[] {	typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Color), typeof(float) })]
	public class GlyphDebugDrawRay : GlyphOp
	{
		// Defaults to the origin and holds the last point read from the socket.
		public UnityEngine.Vector3 local_start = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "start", "local_start", false, true, false)]
		public GlyphDataSocket startSocket;
	
		// Gives both the direction and the length. For example, start (1,0,0) with dir (0,2,0)
		// draws from (1,0,0) to (1,2,0).
		public UnityEngine.Vector3 local_dir = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "dir", "local_dir", false, true, false)]
		public GlyphDataSocket dirSocket;
	
		// Zero in every component, alpha included, until a color is supplied.
		public UnityEngine.Color local_color = new UnityEngine.Color(   );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)]
		public GlyphDataSocket colorSocket;
	
		// Stays 0 unless the socket provides another value.
		public float local_duration = new float();
		[GlyphDataSocketAttribute(typeof(float), true, "duration", "local_duration", false, true, false)]
		public GlyphDataSocket durationSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if(startSocket.isItemActive ) {
				this.local_start = startSocket.GetData<UnityEngine.Vector3>();
			}
			if(dirSocket.isItemActive ) {
				this.local_dir = dirSocket.GetData<UnityEngine.Vector3>();
			}
			if(colorSocket.isItemActive ) {
				this.local_color = colorSocket.GetData<UnityEngine.Color>();
			}
			if(durationSocket.isItemActive ) {
				this.local_duration = durationSocket.GetData<float>();
			}
			// The ray's far end is start plus dir, so a zero dir gives a zero-length line at
			// start.
			Debug.DrawRay(  local_start,  local_dir,  local_color,  local_duration);

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.DrawRay(Vector3 start, Vector3 dir, Color color, Float duration)

Draws a line from start to start + dir in world coordinates.

startPoint in world space where the ray should start.
dirDirection and length of the ray.
colorColor of the drawn line.
durationHow long the line will be visible for (in seconds).
depthTestShould the line be obscured by other objects closer to the camera?
"; }
	}
}

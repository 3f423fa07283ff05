/*
 * Draws a debug line from start to end with a color, duration and depth-test flag. Execute takes
 * each of the five values from its socket when that socket is active and keeps the local field
 * otherwise. It then calls Debug.DrawLine with all five and returns the base result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/DrawLine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawLine (start, end, color, duration, depthTest)")]
	[GlyphSupportsPlug(new Type[] {	typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Color), typeof(float), typeof(bool) })]
	public class GlyphDebugDrawLine : GlyphOp
	{
		// Defaults to the origin. The value survives between runs, so a disconnected start reuses
		// the last point pulled.
		public UnityEngine.Vector3 local_start = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "start", "local_start", false, true, false)]
		public GlyphDataSocket startSocket;
	
		public UnityEngine.Vector3 local_end = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "end", "local_end", false, true, false)]
		public GlyphDataSocket endSocket;
	
		// new Color() sets all four components to zero, so alpha is 0. An unconnected color with
		// the field unchanged draws with a fully transparent color.
		public UnityEngine.Color local_color = new UnityEngine.Color(   );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)]
		public GlyphDataSocket colorSocket;
	
		// Defaults to 0 and holds the last duration read from the socket.
		public float local_duration = new float();
		[GlyphDataSocketAttribute(typeof(float), true, "duration", "local_duration", false, true, false)]
		public GlyphDataSocket durationSocket;
	
		// Defaults to false. With the socket inactive and the field unchanged, this node draws
		// with depthTest set to false.
		public bool local_depthTest = new bool();
		[GlyphDataSocketAttribute(typeof(bool), true, "depthTest", "local_depthTest", false, true, false)]
		public GlyphDataSocket depthTestSocket;
	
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
			if(depthTestSocket.isItemActive ) {
				this.local_depthTest = depthTestSocket.GetData<bool>();
			}
			// Passes the five values in signature order. For example, start (0,0,0), end (1,1,0)
			// and the default color give a line across one unit diagonal with zero alpha.
			Debug.DrawLine(  local_start,  local_end,  local_color,  local_duration,  local_depthTest);

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.DrawLine(Vector3 start, Vector3 end, Color color, Float duration, Bool depthTest)

Draws a line between specified start and end points.

startPoint in world space where the line should start.
endPoint in world space where the line should end.
colorColor of the line.
durationHow long the line should be visible for.
depthTestShould the line be obscured by objects closer to the camera?
"; }
	}
}

/*
 * Draws a colored debug line between two points. Execute refreshes start, end and color from their
 * sockets when active, keeps stored values otherwise, calls the three-argument Debug.DrawLine and
 * returns the base result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/DrawLine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawLine (start, end, color)")]
	[GlyphSupportsPlug(new Type[] {	typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Color) })]
	public class GlyphDebugDrawLine_2 : GlyphOp
	{
		// Both endpoints default to the zero vector. Without inputs, start and end coincide, so
		// the line has zero length.
		public UnityEngine.Vector3 local_start = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "start", "local_start", false, true, false)]
		public GlyphDataSocket startSocket;
	
		public UnityEngine.Vector3 local_end = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "end", "local_end", false, true, false)]
		public GlyphDataSocket endSocket;
	
		// Default color has zero alpha; for example, r, g, b and a are all 0 unless a color is
		// supplied or the field is preset.
		public UnityEngine.Color local_color = new UnityEngine.Color(   );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)]
		public GlyphDataSocket colorSocket;
	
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
			// No duration or depth-test flag is passed, so this call uses the three-parameter
			// DrawLine overload.
			Debug.DrawLine(  local_start,  local_end,  local_color);

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.DrawLine(Vector3 start, Vector3 end, Color color)

Draws a line between specified start and end points.

startPoint in world space where the line should start.
endPoint in world space where the line should end.
colorColor of the line.
durationHow long the line should be visible for.
depthTestShould the line be obscured by objects closer to the camera?
"; }
	}
}

/*
 * Draws a colored debug ray from start along dir. Execute refreshes start, dir and color from
 * their sockets when active, reuses stored values otherwise, calls the three-argument
 * Debug.DrawRay and returns the base result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/DrawRay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawRay (start, dir, color)")]
	[GlyphSupportsPlug(new Type[] {	typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Color) })]
	public class GlyphDebugDrawRay_1 : GlyphOp
	{
		// The origin by default, and kept between runs when the socket is inactive.
		public UnityEngine.Vector3 local_start = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "start", "local_start", false, true, false)]
		public GlyphDataSocket startSocket;
	
		// Sets both the direction and the length. For example, dir (0,0,3) from start (0,1,0)
		// reaches (0,1,3).
		public UnityEngine.Vector3 local_dir = new UnityEngine.Vector3( 	 );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "dir", "local_dir", false, true, false)]
		public GlyphDataSocket dirSocket;
	
		// With no color input and the field unchanged, all four components are zero, so alpha is
		// 0.
		public UnityEngine.Color local_color = new UnityEngine.Color(   );
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)]
		public GlyphDataSocket colorSocket;
	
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
			// No duration is passed here, so this call uses the three-parameter overload.
			Debug.DrawRay(  local_start,  local_dir,  local_color);

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.DrawRay(Vector3 start, Vector3 dir, Color color)

Draws a line from start to start + dir in world coordinates.

startPoint in world space where the ray should start.
dirDirection and length of the ray.
colorColor of the drawn line.
durationHow long the line will be visible for (in seconds).
depthTestShould the line be obscured by other objects closer to the camera?
"; }
	}
}

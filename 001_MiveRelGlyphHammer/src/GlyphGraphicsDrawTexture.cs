/*
 * Exposes Graphics.DrawTexture with a screen rectangle, a texture and a material as a graph node.
 * Execute reads each active socket into its local_ field, draws the texture, and returns the base
 * GlyphOp.Execute result. Fields keep their values between runs when sockets are inactive.
 */
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new [] { typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Material) })]
	[GlyphNode( "Graphics/DrawTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "DrawTexture (screenRect, texture, mat)")]
	public class GlyphGraphicsDrawTexture : GlyphOp {


		// Per the tooltip, this is in pixels with (0, 0) at the upper-left corner. Left unset, it
		// is a zero-size rectangle at the origin, so nothing visible is drawn.
		public UnityEngine.Rect local_screenRect; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Rect), true, "screenRect", null, false, true, false)] public GlyphDataSocket screenRectSocket; // param/arg

		public UnityEngine.Texture local_texture; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Texture), true, "texture", null, false, true, false)] public GlyphDataSocket textureSocket; // param/arg

		// The tooltip states that a null material falls back to a default GUI texture material;
		// null is also this field's default.
		public UnityEngine.Material local_mat; // local var/param/arg
		[GlyphDataSocket(typeof(UnityEngine.Material), true, "mat", null, false, true, false)] public GlyphDataSocket matSocket; // param/arg


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Each read is guarded, so an inactive socket reuses the rectangle, texture or
			// material from the previous run.
			if( screenRectSocket.isItemActive ) local_screenRect = screenRectSocket.GetData<UnityEngine.Rect>(); // is param/arg
			if( textureSocket.isItemActive ) local_texture = textureSocket.GetData<UnityEngine.Texture>(); // is param/arg
			if( matSocket.isItemActive ) local_mat = matSocket.GetData<UnityEngine.Material>(); // is param/arg
		
			// All three values are gathered before this one call.
			UnityEngine.Graphics.DrawTexture( local_screenRect, local_texture, local_mat ) ;
		
			return base.Execute( addl );
		}
		
		
		#region USER CODE
		
		// Returns fixed help text. It also lists the sourceRect, border, color and pass
		// parameters, which this three-argument call does not take.
		public override string GetTooltip() {
			return @"Void Graphics.DrawTexture(Rect screenRect, Texture texture, Material mat)

Draw a texture in screen coordinates.

screenRectRectangle on the screen to use for the texture. In pixel coordinates with (0,0) in the upper-left corner.
textureTexture to draw.
sourceRectRegion of the texture to use. In normalized coordinates with (0,0) in the bottom-left corner.
leftBorderNumber of pixels from the left that are not affected by scale.
rightBorderNumber of pixels from the right that are not affected by scale.
topBorderNumber of pixels from the top that are not affected by scale.
bottomBorderNumber of pixels from the bottom that are not affected by scale.
colorColor that modulates the output. The neutral value is (0.5, 0.5, 0.5, 0.5). Set as vertex color for the shader.
matCustom Material that can be used to draw the texture. If null is passed, a default material with the Internal-GUITexture.shader is used.
passIf -1 (default), draws all passes in the material. Otherwise, draws given pass only.
";
		}
		#endregion
	}
}

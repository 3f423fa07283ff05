/*
 * Wraps the four-argument Graphics.DrawTexture overload (screen rectangle, texture, material,
 * pass) as a GlyphOp graph node under the shared Graphics/DrawTexture path. Each argument has a
 * public local_ field and a matching GlyphDataSocket. Execute refreshes a field from its socket
 * only when that socket is active, draws once with the four fields, and returns what the base
 * GlyphOp Execute returns.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using UnityEngine.Video;


using System;
using MiveRel.GlyphHammer;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Graphics/DrawTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
		 functionSignature = "DrawTexture (screenRect, texture, mat, pass)")]
		[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Material), typeof(int) })]
	public class GlyphGraphicsDrawTexture_2 : GlyphOp
	{		
		// Fields persist between runs, so an inactive socket reuses the previous value. A
		// screenRect that was never set is (0,0,0,0) and covers no pixels.
		public  UnityEngine.Rect local_screenRect;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rect), true, "screenRect", null, false, true, false )]
		public GlyphDataSocket screenRectSocket;
		
		public  UnityEngine.Texture local_texture;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Texture), true, "texture", null, false, true, false )]
		public GlyphDataSocket textureSocket;
		
		public  UnityEngine.Material local_mat;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "mat", null, false, true, false )]
		public GlyphDataSocket matSocket;
		
		public  int local_pass;
		[GlyphDataSocketAttribute(typeof(int), true, "pass", "local_pass", false, true, false )]
		public GlyphDataSocket passSocket;
		

		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if( screenRectSocket.isItemActive ){
				local_screenRect = screenRectSocket.GetData<UnityEngine.Rect>();
			}
			if( textureSocket.isItemActive ){
				local_texture = textureSocket.GetData<UnityEngine.Texture>();
			}
			if( matSocket.isItemActive ){
				local_mat = matSocket.GetData<UnityEngine.Material>();
			}
			if( passSocket.isItemActive ){
				// An unset local_pass is 0, so only pass 0 of the material is drawn unless the
				// socket or the field supplies -1 for all passes.
				local_pass = passSocket.GetData<int>();
			}

			UnityEngine.Graphics.DrawTexture(local_screenRect, local_texture, local_mat, local_pass);
			// Called only after the draw, so the base result is produced once this node has
			// rendered.
			return base.Execute (addl);
		}
		
		// Returns constant text that does not depend on the node's current inputs.
		public override string GetTooltip()
		{
			return "Void Graphics.DrawTexture(Rect screenRect, Texture texture, Material mat, Int pass)\r\n\r\nDraw a texture in screen coordinates.\r\n\r\nscreenRectRectangle on the screen to use for the texture. In pixel coordinates with (0,0) in the upper-left corner.\r\ntextureTexture to draw.\r\nsourceRectRegion of the texture to use. In normalized coordinates with (0,0) in the bottom-left corner.\r\nleftBorderNumber of pixels from the left that are not affected by scale.\r\nrightBorderNumber of pixels from the right that are not affected by scale.\r\ntopBorderNumber of pixels from the top that are not affected by scale.\r\nbottomBorderNumber of pixels from the bottom that are not affected by scale.\r\ncolorColor that modulates the output. The neutral value is (0.5, 0.5, 0.5, 0.5). Set as vertex color for the shader.\r\nmatCustom Material that can be used to draw the texture. If null is passed, a default material with the Internal-GUITexture.shader is used.\r\npassIf -1 (default), draws all passes in the material. Otherwise, draws given pass only.\r\n";
		}

	}
}

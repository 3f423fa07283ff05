/*
 * Wraps the Graphics.DrawTexture overload that takes a screen rectangle, a texture, a source
 * region, four pixel borders and a material as a GlyphOp graph node; this overload has no color or
 * pass. The attributes give the Graphics/DrawTexture path, this signature and the eight argument
 * types in call order. Every argument is held in a public local_ field fed by its own
 * GlyphDataSocket. Execute copies data from each active socket into its field, makes one draw call
 * with all eight fields, then returns what the base GlyphOp Execute returns.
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
	/// <summary>
	/// Keep the two Rect entries in this type list in order: the first is screenRect, the second
	/// sourceRect, as in functionSignature and the draw call.
	/// </summary>
	[GlyphNodeAttribute("Graphics/DrawTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
		 functionSignature = "DrawTexture (screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, mat)")]
		[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Rect), typeof(int), typeof(int), typeof(int), typeof(int), typeof(UnityEngine.Material) })]
	public class GlyphGraphicsDrawTexture_6 : GlyphOp
	{		
		public  UnityEngine.Rect local_screenRect;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rect), true, "screenRect", null, false, true, false )]
		public GlyphDataSocket screenRectSocket;
		
		public  UnityEngine.Texture local_texture;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Texture), true, "texture", null, false, true, false )]
		public GlyphDataSocket textureSocket;
		
		// sourceRect is in normalized texture coordinates: (0,0,1,1) is the whole texture and
		// (0,0,0.5,0.5) one quarter. Left unset, it is (0,0,0,0), a region of zero size.
		public  UnityEngine.Rect local_sourceRect;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rect), true, "sourceRect", null, false, true, false )]
		public GlyphDataSocket sourceRectSocket;
		
		public  int local_leftBorder;
		[GlyphDataSocketAttribute(typeof(int), true, "leftBorder", "local_leftBorder", false, true, false )]
		public GlyphDataSocket leftBorderSocket;
		
		public  int local_rightBorder;
		[GlyphDataSocketAttribute(typeof(int), true, "rightBorder", "local_rightBorder", false, true, false )]
		public GlyphDataSocket rightBorderSocket;
		
		public  int local_topBorder;
		[GlyphDataSocketAttribute(typeof(int), true, "topBorder", "local_topBorder", false, true, false )]
		public GlyphDataSocket topBorderSocket;
		
		public  int local_bottomBorder;
		[GlyphDataSocketAttribute(typeof(int), true, "bottomBorder", "local_bottomBorder", false, true, false )]
		public GlyphDataSocket bottomBorderSocket;
		
		public  UnityEngine.Material local_mat;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "mat", null, false, true, false )]
		public GlyphDataSocket matSocket;
		

		// Fields are overwritten only for active sockets, so values set earlier or in the field
		// survive runs where a socket is inactive. All reads finish before the draw.
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			if( screenRectSocket.isItemActive ){
				local_screenRect = screenRectSocket.GetData<UnityEngine.Rect>();
			}
			if( textureSocket.isItemActive ){
				local_texture = textureSocket.GetData<UnityEngine.Texture>();
			}
			if( sourceRectSocket.isItemActive ){
				local_sourceRect = sourceRectSocket.GetData<UnityEngine.Rect>();
			}
			if( leftBorderSocket.isItemActive ){
				local_leftBorder = leftBorderSocket.GetData<int>();
			}
			if( rightBorderSocket.isItemActive ){
				local_rightBorder = rightBorderSocket.GetData<int>();
			}
			if( topBorderSocket.isItemActive ){
				local_topBorder = topBorderSocket.GetData<int>();
			}
			if( bottomBorderSocket.isItemActive ){
				local_bottomBorder = bottomBorderSocket.GetData<int>();
			}
			if( matSocket.isItemActive ){
				local_mat = matSocket.GetData<UnityEngine.Material>();
			}

			// Example: sourceRect (0.5,0,0.5,1) with screenRect (0,0,128,256) draws the right half
			// of the texture into a 128 by 256 pixel area.
			UnityEngine.Graphics.DrawTexture(local_screenRect, local_texture, local_sourceRect, local_leftBorder, local_rightBorder, local_topBorder, local_bottomBorder, local_mat);
			return base.Execute (addl);
		}
		
		public override string GetTooltip()
		{
			return "Void Graphics.DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, Int leftBorder, Int rightBorder, Int topBorder, Int bottomBorder, Material mat)\r\n\r\nDraw a texture in screen coordinates.\r\n\r\nscreenRectRectangle on the screen to use for the texture. In pixel coordinates with (0,0) in the upper-left corner.\r\ntextureTexture to draw.\r\nsourceRectRegion of the texture to use. In normalized coordinates with (0,0) in the bottom-left corner.\r\nleftBorderNumber of pixels from the left that are not affected by scale.\r\nrightBorderNumber of pixels from the right that are not affected by scale.\r\ntopBorderNumber of pixels from the top that are not affected by scale.\r\nbottomBorderNumber of pixels from the bottom that are not affected by scale.\r\ncolorColor that modulates the output. The neutral value is (0.5, 0.5, 0.5, 0.5). Set as vertex color for the shader.\r\nmatCustom Material that can be used to draw the texture. If null is passed, a default material with the Internal-GUITexture.shader is used.\r\npassIf -1 (default), draws all passes in the material. Otherwise, draws given pass only.\r\n";
		}

	}
}

/*
 * Wraps the ten-argument Graphics.DrawTexture overload as a GlyphOp graph node; that overload
 * takes a source region, four borders, a color, a material and a pass. The class attributes give
 * the node the path Graphics/DrawTexture, this call signature and the argument types in call
 * order. The other DrawTexture node classes share that path and differ only in signature and
 * types. Each argument has a public local_ field paired with a GlyphDataSocket. Execute copies
 * data from every active socket into its field, calls Graphics.DrawTexture with all ten fields,
 * then returns the result of the base GlyphOp Execute.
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
	/// The GlyphSupportsPlug type list follows the DrawTexture argument order: Rect, Texture, Rect,
	/// four ints, Color, Material, int. Change it together with functionSignature and the socket
	/// fields.
	/// </summary>
	[GlyphNodeAttribute("Graphics/DrawTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
		 functionSignature = "DrawTexture (screenRect, texture, sourceRect, leftBorder, rightBorder, topBorder, bottomBorder, color, mat, pass)")]
		[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.Rect), typeof(int), typeof(int), typeof(int), typeof(int), typeof(UnityEngine.Color), typeof(UnityEngine.Material), typeof(int) })]
	public class GlyphGraphicsDrawTexture_11 : GlyphOp
	{		
		// A local_ field keeps its value across runs. When its socket is inactive, the draw reuses
		// the last value read. If no value was ever set, it uses the C# default, so screenRect
		// would be a zero-size (0,0,0,0) rectangle.
		public  UnityEngine.Rect local_screenRect;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rect), true, "screenRect", null, false, true, false )]
		public GlyphDataSocket screenRectSocket;
		
		public  UnityEngine.Texture local_texture;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Texture), true, "texture", null, false, true, false )]
		public GlyphDataSocket textureSocket;
		
		public  UnityEngine.Rect local_sourceRect;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rect), true, "sourceRect", null, false, true, false )]
		public GlyphDataSocket sourceRectSocket;
		
		public  int local_leftBorder;
		// Only the int and Color sockets name their backing local_ field in the attribute; the
		// Rect, Texture and Material sockets pass null in that slot.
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
		
		// Left unset, this is (0,0,0,0) rather than the neutral grey the tooltip names.
		public  UnityEngine.Color local_color;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false )]
		public GlyphDataSocket colorSocket;
		
		public  UnityEngine.Material local_mat;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "mat", null, false, true, false )]
		public GlyphDataSocket matSocket;
		
		public  int local_pass;
		[GlyphDataSocketAttribute(typeof(int), true, "pass", "local_pass", false, true, false )]
		public GlyphDataSocket passSocket;
		

		// All socket reads happen before the single draw call, so every argument reflects this
		// run's active inputs. The order of the reads does not matter, since each one touches only
		// its own field.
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
			if( colorSocket.isItemActive ){
				local_color = colorSocket.GetData<UnityEngine.Color>();
			}
			if( matSocket.isItemActive ){
				local_mat = matSocket.GetData<UnityEngine.Material>();
			}
			if( passSocket.isItemActive ){
				local_pass = passSocket.GetData<int>();
			}

			// Example: with sourceRect at its default (0,0,0,0), the sampled region has zero size,
			// while (0,0,1,1) uses the whole texture. An unset pass of 0 draws only pass 0, not
			// all passes as -1 would.
			UnityEngine.Graphics.DrawTexture(local_screenRect, local_texture, local_sourceRect, local_leftBorder, local_rightBorder, local_topBorder, local_bottomBorder, local_color, local_mat, local_pass);
			return base.Execute (addl);
		}
		
		public override string GetTooltip()
		{
			return "Void Graphics.DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, Int leftBorder, Int rightBorder, Int topBorder, Int bottomBorder, Color color, Material mat, Int pass)\r\n\r\nDraw a texture in screen coordinates.\r\n\r\nscreenRectRectangle on the screen to use for the texture. In pixel coordinates with (0,0) in the upper-left corner.\r\ntextureTexture to draw.\r\nsourceRectRegion of the texture to use. In normalized coordinates with (0,0) in the bottom-left corner.\r\nleftBorderNumber of pixels from the left that are not affected by scale.\r\nrightBorderNumber of pixels from the right that are not affected by scale.\r\ntopBorderNumber of pixels from the top that are not affected by scale.\r\nbottomBorderNumber of pixels from the bottom that are not affected by scale.\r\ncolorColor that modulates the output. The neutral value is (0.5, 0.5, 0.5, 0.5). Set as vertex color for the shader.\r\nmatCustom Material that can be used to draw the texture. If null is passed, a default material with the Internal-GUITexture.shader is used.\r\npassIf -1 (default), draws all passes in the material. Otherwise, draws given pass only.\r\n";
		}

	}
}

/*
 * Builds a new Sprite from graph inputs through the seven-argument UnityEngine.Sprite.Create.
 * Execute copies each of the seven sockets into its matching local_ field, but only when that
 * socket is active. It then passes all seven fields to Sprite.Create and stores the new sprite in
 * retValue, which ResultGetData returns to the result plug. No input is required, so an inactive
 * socket leaves its field at the last assigned value or the type's default. Execute has to run
 * before the result plug gives anything but null.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Texture2D), typeof(UnityEngine.Rect), typeof(UnityEngine.Vector2), typeof(System.Single), typeof(System.UInt32), typeof(UnityEngine.SpriteMeshType), typeof(UnityEngine.Vector4) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphNodeAttribute("Sprite/Create",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Create (texture, rect, pivot, pixelsPerUnit, extrude, meshType, border)")]
	public class GlyphSpriteCreate : GlyphOp
	{
		// Input parameters
		public UnityEngine.Texture2D local_texture; [GlyphDataSocket(typeof(UnityEngine.Texture2D),true,"texture",null,false,true,false)]public GlyphDataSocket textureSocket;
		// The rect is measured in texture pixels from the bottom-left. For example, (0, 0, 64, 64)
		// takes the bottom-left 64 by 64 block of the texture.
		public UnityEngine.Rect local_rect; [GlyphDataSocket(typeof(UnityEngine.Rect),true,"rect",null,false,true,false)]public GlyphDataSocket rectSocket;
		// The pivot is normalized to the rect: (0.5, 0.5) is its center and (0, 0) its bottom-left
		// corner.
		public UnityEngine.Vector2 local_pivot; [GlyphDataSocket(typeof(UnityEngine.Vector2),true,"pivot","local_pivot",false,true,false)]public GlyphDataSocket pivotSocket;
		// This sets the world scale. With pixelsPerUnit at 100, a 200 pixel wide rect comes out 2
		// world units wide.
		public System.Single local_pixelsPerUnit; [GlyphDataSocket(typeof(System.Single),true,"pixelsPerUnit","local_pixelsPerUnit",false,true,false)]public GlyphDataSocket pixelsPerUnitSocket;
		// Being unsigned, extrude can only grow the mesh outward and never carries a negative
		// amount.
		public System.UInt32 local_extrude; [GlyphDataSocket(typeof(System.UInt32),true,"extrude","local_extrude",false,true,false)]public GlyphDataSocket extrudeSocket;
		public UnityEngine.SpriteMeshType local_meshType; [GlyphDataSocket(typeof(UnityEngine.SpriteMeshType),true,"meshType","local_meshType",false,true,false)]public GlyphDataSocket meshTypeSocket;
		public UnityEngine.Vector4 local_border; [GlyphDataSocket(typeof(UnityEngine.Vector4),true,"border",null,false,true,false)]public GlyphDataSocket borderSocket;

		// Output parameters
		public UnityEngine.Sprite retValue;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.Sprite), "ResultGetData", true, "Sprite", false, false)] public GlyphDataPlug result;

		// Functions
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
	        // Each input is read on its own, and none of them throws when missing. This differs
	        // from the sprite-based nodes, whose target socket is mandatory.
	        if (textureSocket.isItemActive == true)
	        {
	            this.local_texture = textureSocket.GetData<UnityEngine.Texture2D>();
	        }
	        if (rectSocket.isItemActive == true)
	        {
	            this.local_rect = rectSocket.GetData<UnityEngine.Rect>();
	        }
	        if (pivotSocket.isItemActive == true)
	        {
	            this.local_pivot = pivotSocket.GetData<UnityEngine.Vector2>();
	        }
	        if (pixelsPerUnitSocket.isItemActive == true)
	        {
	            this.local_pixelsPerUnit = pixelsPerUnitSocket.GetData<System.Single>();
	        }
	        if (extrudeSocket.isItemActive == true)
	        {
	            this.local_extrude = extrudeSocket.GetData<System.UInt32>();
	        }
	        if (meshTypeSocket.isItemActive == true)
	        {
	            this.local_meshType = meshTypeSocket.GetData<UnityEngine.SpriteMeshType>();
	        }
	        if (borderSocket.isItemActive == true)
	        {
	            this.local_border = borderSocket.GetData<UnityEngine.Vector4>();
	        }

			// Each Execute creates a fresh Sprite and overwrites retValue with it.
			retValue = UnityEngine.Sprite.Create( local_texture,local_rect,local_pivot,local_pixelsPerUnit,local_extrude,local_meshType,local_border );

			return base.Execute(addl);
		}
		
		// Returns the sprite from the last Execute, or null before the first run. The string
		// ResultGetData in the plug attribute must match this name.
		public object ResultGetData()
		{
			return retValue;
		}
	
		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "Sprite Sprite.Create(Texture2D texture, Rect rect, Vector2 pivot, Float pixelsPerUnit, UInt32 extrude, SpriteMeshType meshType, Vector4 border)\r\n\r\nCreate a new Sprite object.\r\n\r\ntextureTexture from which to obtain the sprite graphic.\r\nrectRectangular section of the texture to use for the sprite.\r\npivotSprite's pivot point relative to its graphic rectangle.\r\npixelsPerUnitThe number of pixels in the sprite that correspond to one unit in world space.\r\nextrudeAmount by which the sprite mesh should be expanded outwards.\r\nmeshTypeControls the type of mesh generated for the sprite.\r\nborderThe border sizes of the sprite (X=left, Y=bottom, Z=right, W=top).\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}

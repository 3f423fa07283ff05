/*
 * Replaces a sprite's mesh through Sprite.OverrideGeometry. Execute takes the sprite from its
 * required socket and the vertex and triangle arrays from two optional array sockets, then hands
 * both arrays to the sprite. The sprite is changed in place and the node has no output plug, so
 * the effect shows only in nodes that read the same sprite afterwards.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite), typeof(UnityEngine.Vector2), typeof(System.UInt16) })]
	[GlyphNodeAttribute("Sprite/OverrideGeometry",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="OverrideGeometry (vertices, triangles)")]
	public class GlyphSpriteOverrideGeometry : GlyphOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;
		public UnityEngine.Vector2[] local_vertices; [GlyphDataSocket(typeof(UnityEngine.Vector2[]),true,"vertices",null,false,true,false, isArrayConnector=true)]public GlyphDataSocket verticesSocket;
		// Every three entries form one triangle, and each entry indexes into local_vertices. For
		// example, 4 vertices with indices 0,1,2,2,3,0 make a quad of two triangles.
		public System.UInt16[] local_triangles; [GlyphDataSocket(typeof(System.UInt16[]),true,"triangles",null,false,true,false, isArrayConnector=true)]public GlyphDataSocket trianglesSocket;
		// Functions
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
	        // An inactive array socket leaves the array from the previous run in place, or null if
	        // none was ever set.
	        if (verticesSocket.isItemActive == true)
	        {
	            this.local_vertices = verticesSocket.GetData<UnityEngine.Vector2[]>();
	        }
	        if (trianglesSocket.isItemActive == true)
	        {
	            this.local_triangles = trianglesSocket.GetData<System.UInt16[]>();
	        }

			this._refTarget.OverrideGeometry( local_vertices,local_triangles );

			return base.Execute(addl);
		}
	
		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "Void Sprite.OverrideGeometry(Vector2[] vertices, UInt16[] triangles)\r\n\r\nSets up new Sprite geometry.\r\n\r\nverticesArray of vertex positions in Sprite Rect space.\r\ntrianglesArray of sprite mesh triangle indices.\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}

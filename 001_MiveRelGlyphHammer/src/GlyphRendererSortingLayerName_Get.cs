/*
 * Provides a Renderer's sortingLayerName as a string output of a GlyphNoOp node.
 * sortingLayerName_GetData, bound by name in the plug attribute, throws GlyphInvalidDataException
 * when the renderer socket is inactive; otherwise it fetches the renderer into _refTarget and
 * returns the name. The renderer is re-read on every call, so _refTarget only holds the last one
 * used.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("Renderer/SortingLayerName", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "SortingLayerName_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
	[GlyphSupportsSocket(typeof(System.String))]
	public class GlyphRendererSortingLayerName_Get : GlyphNoOp
	{
	
		// Fields
		public Renderer _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Renderer), true, "Renderer", (string)null, default(bool), true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(System.String), "sortingLayerName_GetData", true, "sortingLayerName", false, default(bool))]
		public GlyphDataPlug sortingLayerNamePlug;
		
		// Methods
		public object sortingLayerName_GetData() {
			if ( !this._refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<UnityEngine.Renderer>();
			return this._refTarget.sortingLayerName;
		}
		
		public override string GetTooltip()
		{
			return "sortingLayerName\r\n\r\nName of the Renderer's sorting layer.\r\n\r\n";
		}
	
	}
}

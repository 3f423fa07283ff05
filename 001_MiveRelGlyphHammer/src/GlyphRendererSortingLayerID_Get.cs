/*
 * Reads sortingLayerID from a Renderer supplied by the graph and offers it as an int output of a
 * GlyphNoOp node. sortingLayerID_GetData, which the plug attribute names by string, requires the
 * renderer socket to be active and throws GlyphInvalidDataException otherwise. It then fetches the
 * renderer, stores it in _refTarget and returns its ID boxed.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("Renderer/SortingLayerID", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "SortingLayerID_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	public class GlyphRendererSortingLayerID_Get : GlyphNoOp
	{
	
		// Fields
		public Renderer _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Renderer), true, "Renderer", (string)null, default(bool), true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(System.Int32), "sortingLayerID_GetData", true, "sortingLayerID", false, default(bool))]
		public GlyphDataPlug sortingLayerIDPlug;
		
		// Methods
		public object sortingLayerID_GetData() {
			if ( !this._refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<UnityEngine.Renderer>();
			return this._refTarget.sortingLayerID;
		}
		
		public override string GetTooltip()
		{
			return "sortingLayerID\r\n\r\nUnique ID of the Renderer's sorting layer.\r\n\r\n";
		}
	
	}
}

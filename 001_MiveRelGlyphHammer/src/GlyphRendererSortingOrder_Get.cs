/*
 * Outputs a Renderer's sortingOrder as an int from a GlyphNoOp node. sortingOrder_GetData, which
 * the plug attribute names by string, first requires an active renderer socket and throws
 * GlyphInvalidDataException if not. It then reads the renderer into _refTarget and returns its
 * sortingOrder boxed. Each call reads the renderer and the order afresh.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("Renderer/SortingOrder", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "SortingOrder_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	public class GlyphRendererSortingOrder_Get : GlyphNoOp
	{
	
		// Fields
		public Renderer _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Renderer), true, "Renderer", (string)null, default(bool), true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(System.Int32), "sortingOrder_GetData", true, "sortingOrder", false, default(bool))]
		public GlyphDataPlug sortingOrderPlug;
		
		// Methods
		public object sortingOrder_GetData() {
			if ( !this._refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<UnityEngine.Renderer>();
			return this._refTarget.sortingOrder;
		}
		
		public override string GetTooltip()
		{
			return "sortingOrder\r\n\r\nRenderer\'s order within a sorting layer.\r\n\r\n";
		}
	
	}
}

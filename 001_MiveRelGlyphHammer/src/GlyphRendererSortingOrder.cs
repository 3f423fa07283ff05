/*
 * Sets sortingOrder on a Renderer supplied by the graph when the node executes. The renderer
 * socket must be active or Execute throws GlyphInvalidDataException. The int socket is optional
 * and feeds local_sortingOrder, which persists across runs and is written to the renderer either
 * way.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("Renderer/SortingOrder", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "SortingOrder_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(System.Int32))]
	public class GlyphRendererSortingOrder : GlyphOp
	{
	
		// Fields
		public Renderer _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Renderer), true, "Renderer", (string)null, default(bool), true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public int local_sortingOrder;
		[GlyphDataSocketAttribute(typeof(System.Int32), true, "sortingOrder", "local_sortingOrder", default(bool), true, false)]
		public GlyphDataSocket sortingOrderSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( !this._refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<UnityEngine.Renderer>();
			// Example: with local_sortingOrder at 3 from an earlier run and this socket inactive,
			// the renderer receives 3; with the socket giving -2, the field and the renderer both
			// become -2.
			if ( this.sortingOrderSocket.isItemActive )
			{
				this.local_sortingOrder = this.sortingOrderSocket.GetData<System.Int32>();
			}
			this._refTarget.sortingOrder = this.local_sortingOrder;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "sortingOrder\r\n\r\nRenderer\'s order within a sorting layer.\r\n\r\n";
		}

	}
}

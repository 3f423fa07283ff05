/*
 * Sets sortingLayerID on a Renderer supplied by the graph when the node executes. The renderer
 * socket is required: if it is inactive, Execute throws GlyphInvalidDataException and nothing is
 * changed. The int socket is optional, and local_sortingLayerID carries the last value between
 * runs.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("Renderer/SortingLayerID", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "SortingLayerID_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(System.Int32))]
	public class GlyphRendererSortingLayerID : GlyphOp
	{
	
		// Fields
		public Renderer _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Renderer), true, "Renderer", (string)null, default(bool), true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public int local_sortingLayerID;
		[GlyphDataSocketAttribute(typeof(System.Int32), true, "sortingLayerID", "local_sortingLayerID", default(bool), true, false)]
		public GlyphDataSocket sortingLayerIDSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( !this._refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<UnityEngine.Renderer>();
			// Example: a run with the socket giving 5, followed by a run with it inactive, sets
			// the second renderer's ID to 5 as well; a field never assigned writes 0.
			if ( this.sortingLayerIDSocket.isItemActive )
			{
				this.local_sortingLayerID = this.sortingLayerIDSocket.GetData<System.Int32>();
			}
			this._refTarget.sortingLayerID = this.local_sortingLayerID;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "sortingLayerID\r\n\r\nUnique ID of the Renderer's sorting layer.\r\n\r\n";
		}

	}
}

/*
 * Sets sortingLayerName on a Renderer supplied by the graph when the node executes. An inactive
 * renderer socket makes Execute throw GlyphInvalidDataException before the name is read. The name
 * socket is optional: when it is inactive, local_sortingLayerName keeps its last string, null if
 * nothing has set it, and that string is assigned.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("Renderer/SortingLayerName", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "SortingLayerName_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(System.String))]
	public class GlyphRendererSortingLayerName : GlyphOp
	{
	
		// Fields
		public Renderer _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Renderer), true, "Renderer", (string)null, default(bool), true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_sortingLayerName;
		[GlyphDataSocketAttribute(typeof(System.String), true, "sortingLayerName", "local_sortingLayerName", default(bool), true, false)]
		public GlyphDataSocket sortingLayerNameSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( !this._refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<UnityEngine.Renderer>();
			if ( this.sortingLayerNameSocket.isItemActive )
			{
				this.local_sortingLayerName = this.sortingLayerNameSocket.GetData<System.String>();
			}
			// Runs whether or not the name socket was active, so the stored name is reapplied to
			// each new renderer.
			this._refTarget.sortingLayerName = this.local_sortingLayerName;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "sortingLayerName\r\n\r\nName of the Renderer's sorting layer.\r\n\r\n";
		}

	}
}

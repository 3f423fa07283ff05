/*
 * Sets a material's render queue. Execute needs a connected material and throws without one. It
 * takes the queue number from its socket when active and otherwise keeps the last value held. It
 * then assigns the number to the material and passes control on through the base execution.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(int) })]
	[GlyphNodeAttribute("Material/RenderQueue", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderQueue_Set")]
	public class GlyphMaterialRenderQueue : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_renderQueue;

		[GlyphDataSocketAttribute(typeof(int), true, "renderQueue", "local_renderQueue", false, true, false)]
		public GlyphDataSocket renderQueueSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			// A fresh node whose socket was never active holds 0, and Execute writes that 0 to the
			// material.
			if (renderQueueSocket.isItemActive) { local_renderQueue = renderQueueSocket.GetData<int>(); }

			_refTarget.renderQueue = local_renderQueue;

			return base.Execute(addl);
		}
    // Tooltip

		#region GlyphMaterialRenderQueue.cs
		public override string GetTooltip()
		{
			// The tooltip uses \r\n pairs for its line breaks.
			return "renderQueue\r\n\r\nRender queue of this material.\r\n\r\n";
		}
		#endregion
	}
}
#endregion

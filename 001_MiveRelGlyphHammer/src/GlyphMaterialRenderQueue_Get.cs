/*
 * Reads a material's render queue on demand. Execution does nothing of its own. A pull on the data
 * plug runs renderQueue_GetData, which needs the material socket, fetches the material and returns
 * the queue boxed as an object.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material) })]
	[GlyphSupportsSocket( new Type[] { typeof(int) })]
	[GlyphNodeAttribute("Material/RenderQueue", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderQueue_Get")]
	public class GlyphMaterialRenderQueue_Get : GlyphNoOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

  // Data Plugs

		[GlyphDataPlugAttribute(typeof(int), "renderQueue_GetData", true, "renderQueue", false, false)]
		public GlyphDataPlug renderQueuePlug;
		// The plug attribute names this method by string, so a rename must change both. Each pull
		// reads the material again, so a queue changed elsewhere is seen at once.
		public object renderQueue_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
      
      _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
			return _refTarget.renderQueue;
		}

  // Tooltip

		#region GlyphMaterialRenderQueue_Get.cs
		public override string GetTooltip()
		{
			return "renderQueue\r\n\r\nRender queue of this material.\r\n\r\n";
		}
		#endregion
	}
}
#endregion

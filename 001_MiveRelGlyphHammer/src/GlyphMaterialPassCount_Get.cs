/*
 * Reports how many passes a material has. The node does no work when executed. Pulling its data
 * plug calls passCount_GetData, which needs a material, fetches it and returns the current count
 * boxed as an object.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material) })]
	[GlyphSupportsSocket( new Type[] { typeof(int) })]
	[GlyphNodeAttribute("Material/PassCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PassCount_Get")]
	public class GlyphMaterialPassCount_Get : GlyphNoOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

  // Data Plugs

		[GlyphDataPlugAttribute(typeof(int), "passCount_GetData", true, "passCount", false, false)]
		public GlyphDataPlug passCountPlug;
		// The plug attribute refers to this method by string name, so the two must stay matched.
		// Nothing is cached, so each pull reads the count again from the material.
		public object passCount_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
      
      _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
			return _refTarget.passCount;
		}

  // Tooltip

		#region GlyphMaterialPassCount_Get.cs
		public override string GetTooltip()
		{
			return "passCount\r\n\r\nHow many passes are in this material (Read Only).\r\n\r\n";
		}
		#endregion
	}
}
#endregion

/*
 * Reads a material's global illumination flags on demand. As a no-op node it does no work of its
 * own when executed. Instead, whenever another node pulls the value, the data plug calls
 * globalIlluminationFlags_GetData, which fetches the material from its socket and returns the
 * current flags boxed as an object.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.MaterialGlobalIlluminationFlags) })]
	[GlyphNodeAttribute("Material/GlobalIlluminationFlags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GlobalIlluminationFlags_Get")]
	public class GlyphMaterialGlobalIlluminationFlags_Get : GlyphNoOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

  // Data Plugs

		[GlyphDataPlugAttribute(typeof(UnityEngine.MaterialGlobalIlluminationFlags), "globalIlluminationFlags_GetData", true, "globalIlluminationFlags", false, false)]
		public GlyphDataPlug globalIlluminationFlagsPlug;
		// The plug attribute above names this method as a string, so a rename must change both.
		// The material is fetched again on each call, so every pull sees the flags as they are at
		// that moment.
		public object globalIlluminationFlags_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
      
      _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
			return _refTarget.globalIlluminationFlags;
		}

  // Tooltip

		#region GlyphMaterialGlobalIlluminationFlags_Get.cs
		public override string GetTooltip()
		{
			return "globalIlluminationFlags\r\n\r\nDefines how the material should interact with lightmaps and lightprobes.\r\n\r\n";
		}
		#endregion
	}
}
#endregion

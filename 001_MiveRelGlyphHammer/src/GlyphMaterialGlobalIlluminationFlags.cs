/*
 * Sets a material's global illumination flags as an operation node in the glyph graph. Execute
 * needs a connected material, or it throws. It takes the flags from their socket when that socket
 * is active, and otherwise keeps the value already held in local_globalIlluminationFlags. It then
 * assigns the flags to the material and passes control on through the base execution.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(UnityEngine.MaterialGlobalIlluminationFlags) })]
	[GlyphNodeAttribute("Material/GlobalIlluminationFlags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GlobalIlluminationFlags_Set")]
	public class GlyphMaterialGlobalIlluminationFlags : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public UnityEngine.MaterialGlobalIlluminationFlags local_globalIlluminationFlags;

		[GlyphDataSocketAttribute(typeof(UnityEngine.MaterialGlobalIlluminationFlags), true, "globalIlluminationFlags", "local_globalIlluminationFlags", false, true, false)]
		public GlyphDataSocket globalIlluminationFlagsSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			// A missing material is an error, while the flags socket is optional; the throw
			// happens before any field or material changes.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			// An inactive socket leaves the field at its last value, so a fresh node that never
			// received flags writes the enum's default value of zero.
			if (globalIlluminationFlagsSocket.isItemActive) { local_globalIlluminationFlags = globalIlluminationFlagsSocket.GetData<UnityEngine.MaterialGlobalIlluminationFlags>(); }

			_refTarget.globalIlluminationFlags = local_globalIlluminationFlags;

			return base.Execute(addl);
		}
    // Tooltip

		#region GlyphMaterialGlobalIlluminationFlags.cs
		public override string GetTooltip()
		{
			return "globalIlluminationFlags\r\n\r\nDefines how the material should interact with lightmaps and lightprobes.\r\n\r\n";
		}
		#endregion
	}
}
#endregion

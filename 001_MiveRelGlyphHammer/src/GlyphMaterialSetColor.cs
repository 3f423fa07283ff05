/*
 * Sets a named color property on a material. Execute needs a material and throws if it is missing.
 * It refreshes the property name and the color from whichever of their sockets are active and
 * keeps earlier values for the rest. It then calls SetColor and passes control on through the base
 * execution.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(string), typeof(UnityEngine.Color) })]
	[GlyphNodeAttribute("Material/SetColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetColor (name, value)")]
	public class GlyphMaterialSetColor : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_name;

		[GlyphDataSocketAttribute(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;

		public UnityEngine.Color local_value;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			// An inactive name socket reuses the last name; a fresh node passes null.
			if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }

			// A fresh node's color is the default Color, with all four channels 0, so an
			// unconnected value socket writes transparent black.
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<UnityEngine.Color>(); }

			// For example, name "_Color" with value (1, 0, 0, 1) sets that property to opaque red.
			_refTarget.SetColor(local_name, local_value);

			return base.Execute(addl);
		}
    // Tooltip

		#region GlyphMaterialSetColor.cs
		public override string GetTooltip()
		{
			return "Void Material.SetColor(String name, Color value)\r\n\r\nSets a named color value.\r\n\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nnameProperty name, e.g. \"_Color\".\r\nvalueColor value to set.\r\n";
		}
		#endregion
	}
}
#endregion

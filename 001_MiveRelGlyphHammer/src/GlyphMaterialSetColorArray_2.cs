/*
 * Sets a color array property on a material by name. Execute needs a material and throws without
 * one. It takes the name and the array from whichever of their sockets are active and otherwise
 * reuses earlier values. It then calls SetColorArray and passes control on through the base
 * execution.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(string), typeof(UnityEngine.Color) })]
	[GlyphNodeAttribute("Material/SetColorArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetColorArray (name, values)")]
	public class GlyphMaterialSetColorArray_2 : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_name;

		[GlyphDataSocketAttribute(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;

		public UnityEngine.Color[] local_values;

		// The attribute marks this socket as an array connector, and it names no backing field.
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color[]), true, "values", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket valuesSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }

			// An inactive values socket keeps the previous array; a fresh node holds null.
			if (valuesSocket.isItemActive) { local_values = valuesSocket.GetData<UnityEngine.Color[]>(); }

			// The array reference is passed as is, without this node copying it.
			_refTarget.SetColorArray(local_name, local_values);

			return base.Execute(addl);
		}
    // Tooltip

		#region GlyphMaterialSetColorArray_2.cs
		public override string GetTooltip()
		{
			return "Void Material.SetColorArray(String name, Color[] values)\r\n\r\nSets a color array property.\r\n\r\nnameProperty name.\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nvaluesArray of values to set.\r\n";
		}
		#endregion
	}
}
#endregion

/*
 * Graph node that writes a Matrix4x4 array into a Material shader property selected by name. The
 * Material socket is mandatory and checked first. Name and array come from their sockets only when
 * active; otherwise the previous local_ values are reused. Material.SetMatrixArray then receives
 * them, and base.Execute produces the outgoing execution plugs.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(string), typeof(Matrix4x4))]
	[GlyphNode("Material/SetMatrixArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetMatrixArray (name, values)")]
	public class GlyphMaterialSetMatrixArray_2 : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		public string local_name;
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		/// <summary>
		/// Null until an active values socket has supplied an array.
		/// </summary>
		public Matrix4x4[] local_values;
		/// <summary>
		/// Flagged as an array connector, with null where scalar sockets name a local field.
		/// </summary>
		[GlyphDataSocket(typeof(Matrix4x4[]), true, "values", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket valuesSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get Inputs
			//TRef
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Material>();
			if (nameSocket.isItemActive) { local_name = nameSocket.GetData<System.String>(); }
			if (valuesSocket.isItemActive) { local_values = valuesSocket.GetData<UnityEngine.Matrix4x4[]>(); }
			_refTarget.SetMatrixArray(local_name, local_values); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetMatrixArray(String name, Matrix4x4[] values)

Sets a matrix array property.

nameProperty name.
valuesArray of values to set.
nameIDProperty name ID, use Shader.PropertyToID to get it.
";
		}
	}
}

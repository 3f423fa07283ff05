/*
 * Graph node that writes a Matrix4x4 array into a Material shader property addressed by integer
 * ID. Execute throws if the Material socket is inactive, then takes ID and array from whichever
 * sockets are active and keeps the earlier local_ values for the others. It calls
 * Material.SetMatrixArray and hands off to base.Execute for the outgoing path.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(int), typeof(Matrix4x4))]
	[GlyphNode("Material/SetMatrixArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetMatrixArray (nameID, values)")]
	public class GlyphMaterialSetMatrixArray_3 : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		/// <summary>
		/// Stays 0 unless an active ID socket or another assignment has set it.
		/// </summary>
		public int local_nameID;
		[GlyphDataSocket(typeof(int), true, "nameID", "local_nameID", false, true, false)]
		public GlyphDataSocket nameIDSocket;
		public Matrix4x4[] local_values;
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
			if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<System.Int32>(); }
			// A run with this socket inactive repeats the array from the previous run.
			if (valuesSocket.isItemActive) { local_values = valuesSocket.GetData<UnityEngine.Matrix4x4[]>(); }
			_refTarget.SetMatrixArray(local_nameID, local_values); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetMatrixArray(Int nameID, Matrix4x4[] values)

Sets a matrix array property.

nameProperty name.
valuesArray of values to set.
nameIDProperty name ID, use Shader.PropertyToID to get it.
";
		}
	}
}

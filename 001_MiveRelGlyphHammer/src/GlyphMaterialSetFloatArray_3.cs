/*
 * Graph node that writes a float array into a Material shader property selected by integer ID.
 * Execute throws GlyphInvalidDataException when the Material socket is inactive. Otherwise it
 * reads ID and array from whichever sockets are active and keeps the previous local_ values for
 * the rest. It then calls Material.SetFloatArray and returns the outgoing plugs from base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(int), typeof(float))]
	[GlyphNode("Material/SetFloatArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetFloatArray (nameID, values)")]
	public class GlyphMaterialSetFloatArray_3 : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		public int local_nameID;
		[GlyphDataSocket(typeof(int), true, "nameID", "local_nameID", false, true, false)]
		public GlyphDataSocket nameIDSocket;
		public float[] local_values;
		[GlyphDataSocket(typeof(float[]), true, "values", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket valuesSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get Inputs
			//TRef
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The Material is re-read on every run and cached in _refTarget, replacing the one
			// from the previous run.
			_refTarget = _refTargetSocket.GetData<Material>();
			if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<System.Int32>(); }
			if (valuesSocket.isItemActive) { local_values = valuesSocket.GetData<System.Single[]>(); }
			// Comes after the reads above so this call sees the values gathered on this run.
			_refTarget.SetFloatArray(local_nameID, local_values); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetFloatArray(Int nameID, Single[] values)

Sets a float array property.

nameProperty name.
nameIDProperty name ID. Use Shader.PropertyToID to get this ID.
valuesArray of values to set.
";
		}
	}
}

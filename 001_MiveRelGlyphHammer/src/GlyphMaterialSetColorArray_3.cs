/*
 * Graph node that writes a color array into a shader property of a Material, addressed by integer
 * property ID. Execute pulls the Material from its priority socket and refreshes the ID and array
 * from their sockets when those are active. It then calls Material.SetColorArray and hands control
 * to the base class to fire the outgoing execution.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(int), typeof(Color))]
	[GlyphNode("Material/SetColorArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetColorArray (nameID, values)")]
	public class GlyphMaterialSetColorArray_3 : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		public int local_nameID;
		[GlyphDataSocket(typeof(int), true, "nameID", "local_nameID", false, true, false)]
		public GlyphDataSocket nameIDSocket;
		/// <summary>
		/// Holds the last array read; it stays null until an active values socket supplies one.
		/// </summary>
		public Color[] local_values;
		[GlyphDataSocket(typeof(Color[]), true, "values", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket valuesSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get Inputs
			//TRef
			if (!_refTargetSocket.isItemActive)
			{
				// A Material input is required; when it is missing, no property is written and
				// base.Execute is never reached.
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Material>();
			if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<System.Int32>(); }
			if (valuesSocket.isItemActive) { local_values = valuesSocket.GetData<Color[]>(); }
			_refTarget.SetColorArray(local_nameID, local_values); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetColorArray(Int nameID, Color[] values)

Sets a color array property.

nameProperty name.
nameIDProperty name ID, use Shader.PropertyToID to get it.
valuesArray of values to set.
";
		}
	}
}

/*
 * Graph node that writes one integer into a Material shader property chosen by integer ID, so both
 * of its scalar inputs are ints. Execute stops with GlyphInvalidDataException when no Material is
 * active. Otherwise it reads the active sockets, calls Material.SetInt and passes control on
 * through base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(int), typeof(int))]
	[GlyphNode("Material/SetInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetInt (nameID, value)")]
	public class GlyphMaterialSetInt_1 : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		/// <summary>
		/// Keeps the last ID read; it is 0 unless an active socket or another assignment has set
		/// it.
		/// </summary>
		public int local_nameID;
		[GlyphDataSocket(typeof(int), true, "nameID", "local_nameID", false, true, false)]
		public GlyphDataSocket nameIDSocket;
		public int local_value;
		[GlyphDataSocket(typeof(int), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get Inputs
			//TRef
			if (!_refTargetSocket.isItemActive)
			{
				// Thrown before any input is read, so the local_ fields stay unchanged on failure.
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Material>();
			if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<System.Int32>(); }
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<System.Int32>(); }
			_refTarget.SetInt(local_nameID, local_value); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetInt(Int nameID, Int value)

Sets a named integer value.

nameIDProperty name ID, use Shader.PropertyToID to get it.
valueInteger value to set.
nameProperty name, e.g. ""_SrcBlend"".
";
		}
	}
}

/*
 * Graph node that writes one float into a Material shader property chosen by a name string.
 * Execute requires an active Material socket and takes name and value from their sockets only when
 * active, otherwise reusing the stored local_ fields. It then calls Material.SetFloat and returns
 * whatever base.Execute yields as the outgoing execution plugs.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(string), typeof(float))]
	[GlyphNode("Material/SetFloat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetFloat (name, value)")]
	public class GlyphMaterialSetFloat : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		/// <summary>
		/// Unlike the ID variants, the property is picked by string; this stays null until a name
		/// is read from an active socket.
		/// </summary>
		public string local_name;
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		public float local_value;
		[GlyphDataSocket(typeof(float), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;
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
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<System.Single>(); }
			_refTarget.SetFloat(local_name, local_value); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetFloat(String name, Float value)

Sets a named float value.

nameIDProperty name ID, use Shader.PropertyToID to get it.
valueFloat value to set.
nameProperty name, e.g. ""_Glossiness"".
";
		}
	}
}

/*
 * Graph node that assigns a single Color to a Material's shader property by integer ID. The
 * Material socket must be active; the ID and color sockets are optional. When one of them is
 * inactive, the value already in its local_ field is used, so a value read on an earlier run
 * carries over. After Material.SetColor, base.Execute triggers the outgoing path.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(int), typeof(Color))]
	[GlyphNode("Material/SetColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetColor (nameID, value)")]
	public class GlyphMaterialSetColor_1 : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		public int local_nameID;
		[GlyphDataSocket(typeof(int), true, "nameID", "local_nameID", false, true, false)]
		public GlyphDataSocket nameIDSocket;
		public Color local_value;
		[GlyphDataSocket(typeof(Color), true, "value", "local_value", false, true, false)]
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
			// An inactive ID socket leaves local_nameID as it is, which is 0 unless something else
			// has assigned it.
			if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<System.Int32>(); }
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<Color>(); }
			_refTarget.SetColor(local_nameID, local_value); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetColor(Int nameID, Color value)

Sets a named color value.

nameIDProperty name ID, use Shader.PropertyToID to get it.
nameProperty name, e.g. ""_Color"".
valueColor value to set.
";
		}
	}
}

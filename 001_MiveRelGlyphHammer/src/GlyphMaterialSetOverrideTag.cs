/*
 * Graph node that sets an override tag on a Material from two string inputs. Only the Material
 * socket is mandatory. Tag and value come from active sockets or else stay as their stored local_
 * fields, which are null until first read. Material.SetOverrideTag is then called, and
 * base.Execute triggers the outgoing path.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(string), typeof(string))]
	[GlyphNode("Material/SetOverrideTag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetOverrideTag (tag, val)")]
	public class GlyphMaterialSetOverrideTag : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		public string local_tag;
		[GlyphDataSocket(typeof(string), true, "tag", "local_tag", false, true, false)]
		public GlyphDataSocket tagSocket;
		public string local_val;
		[GlyphDataSocket(typeof(string), true, "val", "local_val", false, true, false)]
		public GlyphDataSocket valSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get Inputs
			//TRef
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Material>();
			// Both strings keep their previous values when their sockets are inactive, so one
			// run's tag can pair with a later run's value.
			if (tagSocket.isItemActive) { local_tag = tagSocket.GetData<System.String>(); }
			if (valSocket.isItemActive) { local_val = valSocket.GetData<System.String>(); }
			_refTarget.SetOverrideTag(local_tag, local_val); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetOverrideTag(String tag, String val)

Sets an override tag/value on the material.

tagName of the tag to set.
valName of the value to set. Empty string to clear the override flag.
";
		}
	}
}

/*
 * Graph node that enables or disables a named shader pass on a Material. Execute throws
 * GlyphInvalidDataException if the Material socket is inactive. Otherwise it reads pass name and
 * flag from active sockets, keeping the earlier local_ values for inactive ones. It then calls
 * Material.SetShaderPassEnabled and returns the outgoing plugs from base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(string), typeof(bool))]
	[GlyphNode("Material/SetShaderPassEnabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetShaderPassEnabled (passName, enabled)")]
	public class GlyphMaterialSetShaderPassEnabled : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		public string local_passName;
		[GlyphDataSocket(typeof(string), true, "passName", "local_passName", false, true, false)]
		public GlyphDataSocket passNameSocket;
		/// <summary>
		/// Defaults to false, so if the enabled socket is never active and nothing else assigns
		/// this field, the call passes false.
		/// </summary>
		public bool local_enabled;
		[GlyphDataSocket(typeof(bool), true, "enabled", "local_enabled", false, true, false)]
		public GlyphDataSocket enabledSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get Inputs
			//TRef
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Material>();
			// Stays null if no active socket has supplied a pass name yet.
			if (passNameSocket.isItemActive) { local_passName = passNameSocket.GetData<System.String>(); }
			if (enabledSocket.isItemActive) { local_enabled = enabledSocket.GetData<System.Boolean>(); }
			_refTarget.SetShaderPassEnabled(local_passName, local_enabled); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetShaderPassEnabled(String passName, Bool enabled)

Enables or disables a Shader pass on a per-Material level.

passNameShader pass name (case insensitive).
enabledFlag indicating whether this Shader pass should be enabled.
";
		}
	}
}

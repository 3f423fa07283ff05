/*
 * Graph node that assigns a Texture to a Material shader property named by string. After
 * confirming the Material socket is active, it refreshes name and texture from active sockets and
 * keeps the stored local_ fields otherwise. It then calls Material.SetTexture and returns the
 * outgoing plugs from base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(string), typeof(Texture))]
	[GlyphNode("Material/SetTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetTexture (name, value)")]
	public class GlyphMaterialSetTexture : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		public string local_name;
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		/// <summary>
		/// A reference field that is null until an active value socket supplies a texture; its
		/// socket passes null where scalar sockets name a local field.
		/// </summary>
		public Texture local_value;
		[GlyphDataSocket(typeof(Texture), true, "value", null, false, true, false)]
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
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<UnityEngine.Texture>(); }
			// With the value socket inactive, the texture from the previous run is assigned again.
			_refTarget.SetTexture(local_name, local_value); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetTexture(String name, Texture value)

Sets a named texture.

nameIDProperty name ID, use Shader.PropertyToID to get it.
nameProperty name, e.g. ""_MainTex"".
valueTexture to set.
";
		}
	}
}

/*
 * Graph node that writes a Matrix4x4 into a Material shader property named by string. It throws
 * unless the Material socket is active, then refreshes name and matrix from active sockets while
 * keeping the stored local_ values otherwise. Finally it calls Material.SetMatrix and triggers the
 * outgoing execution through base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Material), typeof(string), typeof(Matrix4x4))]
	[GlyphNode("Material/SetMatrix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetMatrix (name, value)")]
	public class GlyphMaterialSetMatrix : GlyphOp
	{
		// Data
		public Material _refTarget = null;
		[GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;	
		public string local_name;
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		/// <summary>
		/// A struct field, so before any read it holds the all-zero matrix rather than null.
		/// </summary>
		public Matrix4x4 local_value;
		/// <summary>
		/// Passes null where the scalar sockets name their local field.
		/// </summary>
		[GlyphDataSocket(typeof(Matrix4x4), true, "value", null, false, true, false)]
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
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<UnityEngine.Matrix4x4>(); }
			_refTarget.SetMatrix(local_name, local_value); 

			//Trigger Out
			return base.Execute(addl);
			
		}
		public override string GetTooltip()
		{
			return @"Void Material.SetMatrix(String name, Matrix4x4 value)

Sets a named matrix for the shader.

nameIDProperty name ID, use Shader.PropertyToID to get it.
nameProperty name, e.g. ""_CubemapRotation"".
valueMatrix value to set.
";
		}
	}
}

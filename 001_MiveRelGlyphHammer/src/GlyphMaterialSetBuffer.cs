/*
 * Binds a ComputeBuffer to a named property of a material. Execute needs a material and throws if
 * it is missing. It refreshes the property name and the buffer from whichever of their sockets are
 * active and reuses earlier values for the others. It then calls SetBuffer on the material and
 * passes control on through the base execution.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(string), typeof(UnityEngine.ComputeBuffer) })]
	[GlyphNodeAttribute("Material/SetBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetBuffer (name, value)")]
	public class GlyphMaterialSetBuffer : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_name;

		[GlyphDataSocketAttribute(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;

		public UnityEngine.ComputeBuffer local_value;

		// Unlike the name socket, this socket's attribute carries null where a local field name
		// would go.
		[GlyphDataSocketAttribute(typeof(UnityEngine.ComputeBuffer), true, "value", null, false, true, false)]
		public GlyphDataSocket valueSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }

			// An inactive buffer socket keeps the previous buffer; a fresh node passes null.
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<UnityEngine.ComputeBuffer>(); }

			// The node neither creates nor releases the buffer, so its lifetime stays with whoever
			// supplied it.
			_refTarget.SetBuffer(local_name, local_value);

			return base.Execute(addl);
		}
    // Tooltip

		#region GlyphMaterialSetBuffer.cs
		public override string GetTooltip()
		{
			return "Void Material.SetBuffer(String name, ComputeBuffer value)\r\n\r\nSets a named ComputeBuffer value.\r\n\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nnameProperty name.\r\nvalueThe ComputeBuffer value to set.\r\n";
		}
		#endregion
	}
}
#endregion

/*
 * Binds a ComputeBuffer to a material property identified by an integer ID, such as one from
 * Shader.PropertyToID, rather than by name. Execute needs a material and throws without one. It
 * refreshes the ID and the buffer from whichever of their sockets are active, then calls SetBuffer
 * and passes control on through the base execution.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(int), typeof(UnityEngine.ComputeBuffer) })]
	[GlyphNodeAttribute("Material/SetBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetBuffer (nameID, value)")]
	public class GlyphMaterialSetBuffer_1 : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_nameID;

		[GlyphDataSocketAttribute(typeof(int), true, "nameID", "local_nameID", false, true, false)]
		public GlyphDataSocket nameIDSocket;

		public UnityEngine.ComputeBuffer local_value;

		[GlyphDataSocketAttribute(typeof(UnityEngine.ComputeBuffer), true, "value", null, false, true, false)]
		public GlyphDataSocket valueSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			// An inactive ID socket keeps the last ID, which is 0 on a fresh node, and the buffer
			// is bound under that ID.
			if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<int>(); }

			// The buffer likewise keeps its previous reference when its socket is inactive, and is
			// null on a fresh node.
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<UnityEngine.ComputeBuffer>(); }

			// Only the reference is handed over; this node never creates or releases the buffer.
			_refTarget.SetBuffer(local_nameID, local_value);

			return base.Execute(addl);
		}
    // Tooltip

		#region GlyphMaterialSetBuffer_1.cs
		public override string GetTooltip()
		{
			return "Void Material.SetBuffer(Int nameID, ComputeBuffer value)\r\n\r\nSets a named ComputeBuffer value.\r\n\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nnameProperty name.\r\nvalueThe ComputeBuffer value to set.\r\n";
		}
		#endregion
	}
}
#endregion

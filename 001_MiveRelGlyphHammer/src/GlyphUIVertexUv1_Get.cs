/*
 * Graph node that exposes uv1 of a UnityEngine.UIVertex on a Vector2 plug. It has no execution
 * step, and it re-reads the vertex on every request.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
	[GlyphNode("UI/UIVertex/Uv1", functionSignature = "Uv1_Get")]
	public class GlyphUIVertexUv1_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(UnityEngine.Vector2), label: "uv1", getDataName: "uv1_GetData")]
		public GlyphDataPlug uv1Plug;

		/// <summary>
		/// Copies the vertex from the socket into _refTarget and returns its uv1, boxed. An
		/// inactive socket throws GlyphInvalidDataException. The method name must match the plug's
		/// getDataName.
		/// </summary>
		public object uv1_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			return _refTarget.uv1;
		}
		#endregion
		public override string GetTooltip()
		{
			string ret = "uv1";
			ret += "\r\n";
			ret += "\r\nThe second texture coordinate set of the mesh, if present.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}

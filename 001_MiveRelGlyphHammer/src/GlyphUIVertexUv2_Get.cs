/*
 * Graph node that outputs uv2 of a UnityEngine.UIVertex on a Vector2 plug. The vertex is read from
 * its socket whenever the plug's data is requested.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
	[GlyphNode("UI/UIVertex/Uv2", functionSignature = "Uv2_Get")]
	public class GlyphUIVertexUv2_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(UnityEngine.Vector2), label: "uv2", getDataName: "uv2_GetData")]
		public GlyphDataPlug uv2Plug;

		/// <summary>
		/// Stores the socket's vertex in _refTarget and returns its uv2 as a boxed Vector2. An
		/// inactive socket throws GlyphInvalidDataException. The plug's getDataName refers to this
		/// method.
		/// </summary>
		public object uv2_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			return _refTarget.uv2;
		}
		#endregion
		public override string GetTooltip()
		{
			string ret = "uv2";
			ret += "\r\n";
			ret += "\r\nThe Third texture coordinate set of the mesh, if present.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}

/*
 * Graph node that reads the tangent of a UnityEngine.UIVertex onto a Vector4 plug. It has no
 * execution step; the vertex is taken from its socket on every read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector4))]
	[GlyphNode("UI/UIVertex/Tangent", functionSignature = "Tangent_Get")]
	public class GlyphUIVertexTangent_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(UnityEngine.Vector4), label: "tangent", getDataName: "tangent_GetData")]
		public GlyphDataPlug tangentPlug;

		/// <summary>
		/// Stores the socket's vertex in _refTarget and returns its tangent, boxed. It throws
		/// GlyphInvalidDataException for an inactive socket. The plug's getDataName refers to this
		/// method by name.
		/// </summary>
		public object tangent_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			return _refTarget.tangent;
		}
		#endregion
		public override string GetTooltip()
		{
			string ret = "tangent";
			ret += "\r\n";
			ret += "\r\nTangent.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}

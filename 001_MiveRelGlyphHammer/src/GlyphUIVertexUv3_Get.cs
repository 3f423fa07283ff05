/*
 * Graph node that reads uv3 from a UnityEngine.UIVertex onto a Vector2 plug. The vertex is fetched
 * from its socket on every request.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
	[GlyphNode("UI/UIVertex/Uv3", functionSignature = "Uv3_Get")]
	public class GlyphUIVertexUv3_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(UnityEngine.Vector2), label: "uv3", getDataName: "uv3_GetData")]
		public GlyphDataPlug uv3Plug;

		/// <summary>
		/// Copies the socket's vertex into _refTarget and returns its uv3, boxed. It throws
		/// GlyphInvalidDataException for an inactive socket. The plug's getDataName matches this
		/// method's name.
		/// </summary>
		public object uv3_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			return _refTarget.uv3;
		}
		#endregion
		public override string GetTooltip()
		{
			string ret = "uv3";
			ret += "\r\n";
			ret += "\r\nThe forth texture coordinate set of the mesh, if present.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}

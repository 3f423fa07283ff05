/*
 * Graph node that reads uv0 from a UnityEngine.UIVertex onto a Vector2 plug. The vertex comes from
 * its socket each time the plug's data is requested.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
	[GlyphNode("UI/UIVertex/Uv0", functionSignature = "Uv0_Get")]
	public class GlyphUIVertexUv0_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(UnityEngine.Vector2), label: "uv0", getDataName: "uv0_GetData")]
		public GlyphDataPlug uv0Plug;

		/// <summary>
		/// Copies the socket's vertex into _refTarget and returns its uv0 as a boxed Vector2. It
		/// throws GlyphInvalidDataException if the socket is inactive. The plug's getDataName
		/// matches this name.
		/// </summary>
		public object uv0_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			return _refTarget.uv0;
		}
		#endregion
		public override string GetTooltip()
		{
			string ret = "uv0";
			ret += "\r\n";
			ret += "\r\nThe first texture coordinate set of the mesh. Used by UI elements by default.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}

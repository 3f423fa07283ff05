/*
 * Graph node that outputs the normal of a UnityEngine.UIVertex on a Vector3 plug. It has no
 * execution step; each request for the plug's data reads the vertex from its socket.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
	[GlyphNode("UI/UIVertex/Normal", functionSignature = "Normal_Get")]
	public class GlyphUIVertexNormal_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(UnityEngine.Vector3), label: "normal", getDataName: "normal_GetData")]
		public GlyphDataPlug normalPlug;

		/// <summary>
		/// Copies the vertex from the socket into _refTarget and returns its normal boxed as
		/// object. It throws GlyphInvalidDataException when that socket is inactive. The plug's
		/// getDataName names this method.
		/// </summary>
		public object normal_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			return _refTarget.normal;
		}
		#endregion
		public override string GetTooltip()
		{
			string ret = "normal";
			ret += "\r\n";
			ret += "\r\nNormal.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}

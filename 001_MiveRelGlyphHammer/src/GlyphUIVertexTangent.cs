/*
 * Graph node that sets the tangent of a UnityEngine.UIVertex and offers the modified vertex on its
 * result plug. The vertex socket must be active. The Vector4 comes from its socket when that
 * socket is active, or else from local_tangent, and is written into the node's copy before
 * GlyphOp.Execute runs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex), typeof(UnityEngine.Vector4))]
	[GlyphNode("UI/UIVertex/Tangent", functionSignature = "Tangent_Set")]
	public class GlyphUIVertexTangent : GlyphOp
	{
		#region Internal Data-Structures
		/// <summary>
		/// A struct copy of the input vertex; only this copy gets the new tangent.
		/// </summary>
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns the boxed copy as left by the latest Execute.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UIVertex), "ResultGetData", true, "UIVertex")]
		public GlyphDataPlug result;
		// local_variable
		public UnityEngine.Vector4 local_tangent;
		[GlyphDataSocket(typeof(UnityEngine.Vector4), true, "tangent", null, false, true, false)]
		public GlyphDataSocket tangentSocket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throws GlyphInvalidDataException when no vertex is connected, before any change.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			// Keeps the previous tangent when the socket is inactive.
			if (tangentSocket.isItemActive)
				local_tangent = tangentSocket.GetData<UnityEngine.Vector4>();
			_refTarget.tangent = local_tangent;
			return base.Execute(addl);
		}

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

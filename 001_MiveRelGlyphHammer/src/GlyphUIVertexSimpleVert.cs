/*
 * Graph node that overwrites the static UnityEngine.UIVertex.simpleVert with the vertex from its
 * socket. When that socket is inactive, it uses the vertex kept on the node instead.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex))]
	[GlyphNode("UI/UIVertex/SimpleVert", functionSignature = "SimpleVert_Set")]
	public class GlyphUIVertexSimpleVert : GlyphOp
	{
		#region Internal Data-Structures
		#endregion

		#region Inputs
		// local_variable
		public UnityEngine.UIVertex local_simpleVert;
		// Local value stored inside node
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "simpleVert", null, false, true, false)]
		public GlyphDataSocket simpleVertSocket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (simpleVertSocket.isItemActive)
				local_simpleVert = simpleVertSocket.GetData<UnityEngine.UIVertex>();
			// simpleVert is static, so every later read of UIVertex.simpleVert in the process,
			// including SimpleVert_Get, sees this value.
			UnityEngine.UIVertex.simpleVert = local_simpleVert;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			string ret = "simpleVert";
			ret += "\r\n";
			ret += "\r\nSimple UIVertex with sensible settings for use in the UI system.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}

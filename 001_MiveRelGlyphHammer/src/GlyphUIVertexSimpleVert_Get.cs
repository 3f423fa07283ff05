/*
 * Graph node that outputs the current static UnityEngine.UIVertex.simpleVert. It needs no input
 * and reads the field again on every call.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(typeof(UnityEngine.UIVertex))]
	[GlyphNode("UI/UIVertex/SimpleVert", functionSignature = "SimpleVert_Get")]
	public class GlyphUIVertexSimpleVert_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		#endregion

		#region Inputs
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(UnityEngine.UIVertex), label: "simpleVert", getDataName: "simpleVert_GetData")]
		public GlyphDataPlug simpleVertPlug;

		/// <summary>
		/// Returns the struct boxed as object, so callers get a snapshot that later writes to
		/// simpleVert do not change.
		/// </summary>
		public object simpleVert_GetData()
		{
			return UnityEngine.UIVertex.simpleVert;
		}
		#endregion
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

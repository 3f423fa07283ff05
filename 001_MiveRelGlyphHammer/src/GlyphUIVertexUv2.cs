/*
 * Graph node that assigns uv2 on a UnityEngine.UIVertex. Execute fetches the vertex, which must be
 * connected, and picks the Vector2 from its socket or from local_uv2. It writes the value into the
 * node's struct copy, which the result plug then returns.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex), typeof(UnityEngine.Vector2))]
	[GlyphNode("UI/UIVertex/Uv2", functionSignature = "Uv2_Set")]
	public class GlyphUIVertexUv2 : GlyphOp
	{
		#region Internal Data-Structures
		/// <summary>
		/// Since UIVertex is a value type, this is a separate copy; editing it does not alter the
		/// vertex held upstream.
		/// </summary>
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Boxes the current copy; before any Execute it is the default UIVertex.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UIVertex), "ResultGetData", true, "UIVertex")]
		public GlyphDataPlug result;
		// local_variable
		public UnityEngine.Vector2 local_uv2;
		// Local value stored inside node
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "uv2", "local_uv2", false, true, false)]
		public GlyphDataSocket uv2Socket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// No vertex means GlyphInvalidDataException, and nothing is written.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			// The previous uv2 is kept whenever the socket is inactive.
			if (uv2Socket.isItemActive)
				local_uv2 = uv2Socket.GetData<UnityEngine.Vector2>();
			_refTarget.uv2 = local_uv2;
			return base.Execute(addl);
		}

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

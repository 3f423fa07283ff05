/*
 * Graph node that writes a Vector2 into uv0 of a UnityEngine.UIVertex and exposes the result.
 * Execute needs the vertex socket to be active. It uses the uv0 socket's value if that socket is
 * active, or else the stored local_uv0. Since UIVertex is a struct, the change lands in the node's
 * copy, which the result plug returns.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex), typeof(UnityEngine.Vector2))]
	[GlyphNode("UI/UIVertex/Uv0", functionSignature = "Uv0_Set")]
	public class GlyphUIVertexUv0 : GlyphOp
	{
		#region Internal Data-Structures
		/// <summary>
		/// This copy is what ResultGetData returns; the socket's source vertex is a separate value.
		/// </summary>
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UIVertex), "ResultGetData", true, "UIVertex")]
		public GlyphDataPlug result;
		// local_variable
		public UnityEngine.Vector2 local_uv0;
		// Local value stored inside node
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "uv0", "local_uv0", false, true, false)]
		public GlyphDataSocket uv0Socket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing vertex throws GlyphInvalidDataException and leaves the result plug's copy
			// as it was.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			// When the socket is inactive, local_uv0 keeps its last value and that is written.
			if (uv0Socket.isItemActive)
				local_uv0 = uv0Socket.GetData<UnityEngine.Vector2>();
			_refTarget.uv0 = local_uv0;
			return base.Execute(addl);
		}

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

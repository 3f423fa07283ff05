/*
 * Graph node that sets uv1 on a UnityEngine.UIVertex and outputs the modified vertex. The vertex
 * socket is required. The Vector2 comes from the uv1 socket when that socket is active, or else
 * from the value kept on the node. Only the node's struct copy changes, and the result plug
 * carries it on.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex), typeof(UnityEngine.Vector2))]
	[GlyphNode("UI/UIVertex/Uv1", functionSignature = "Uv1_Set")]
	public class GlyphUIVertexUv1 : GlyphOp
	{
		#region Internal Data-Structures
		/// <summary>
		/// Holds the copy that Execute edits and ResultGetData returns.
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
		public UnityEngine.Vector2 local_uv1;
		// Local value stored inside node
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "uv1", "local_uv1", false, true, false)]
		public GlyphDataSocket uv1Socket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throws GlyphInvalidDataException for an inactive vertex socket; the uv1 value is
			// then not touched.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			// Without an active socket, the uv1 from an earlier run or the stored value is reused.
			if (uv1Socket.isItemActive)
				local_uv1 = uv1Socket.GetData<UnityEngine.Vector2>();
			_refTarget.uv1 = local_uv1;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			string ret = "uv1";
			ret += "\r\n";
			ret += "\r\nThe second texture coordinate set of the mesh, if present.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}

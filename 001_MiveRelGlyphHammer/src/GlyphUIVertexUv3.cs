/*
 * Graph node that sets uv3 on a UnityEngine.UIVertex and passes the modified vertex on. The vertex
 * socket must be active. The Vector2 comes from the uv3 socket if it is active, or else from the
 * stored local_uv3. It is written into the node's own struct copy, which the result plug returns.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex), typeof(UnityEngine.Vector2))]
	[GlyphNode("UI/UIVertex/Uv3", functionSignature = "Uv3_Set")]
	public class GlyphUIVertexUv3 : GlyphOp
	{
		#region Internal Data-Structures
		/// <summary>
		/// The node's private copy of the vertex, changed in Execute and read by ResultGetData.
		/// </summary>
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns the copy boxed, as the latest Execute left it.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UIVertex), "ResultGetData", true, "UIVertex")]
		public GlyphDataPlug result;
		// local_variable
		public UnityEngine.Vector2 local_uv3;
		// Local value stored inside node
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "uv3", "local_uv3", false, true, false)]
		public GlyphDataSocket uv3Socket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive vertex socket throws GlyphInvalidDataException before any change.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			// Leaves local_uv3 unchanged when the socket is inactive, so an earlier value is
			// written again.
			if (uv3Socket.isItemActive)
				local_uv3 = uv3Socket.GetData<UnityEngine.Vector2>();
			_refTarget.uv3 = local_uv3;
			return base.Execute(addl);
		}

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

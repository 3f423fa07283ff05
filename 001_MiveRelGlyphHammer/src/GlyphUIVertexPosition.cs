/*
 * Graph node that writes a Vector3 into the position of a UnityEngine.UIVertex. The vertex arrives
 * through a required socket, and the position comes from a socket or from the node's stored value.
 * Because UIVertex is a struct, the result reaches other nodes only through the result plug, which
 * returns the node's changed copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex), typeof(UnityEngine.Vector3))]
	[GlyphNode("UI/UIVertex/Position", functionSignature = "Position_Set")]
	public class GlyphUIVertexPosition : GlyphOp
	{
		#region Internal Data-Structures
		/// <summary>
		/// Holds this node's own copy of the vertex; the change made in Execute lives here.
		/// </summary>
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Boxes and returns the copy from the latest Execute; before any run it is the field's
		/// default value.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.UIVertex), "ResultGetData", true, "UIVertex")]
		public GlyphDataPlug result;
		// local_variable
		public UnityEngine.Vector3 local_position;
		// Local value stored inside node
		[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "position", "local_position", false, true, false)]
		public GlyphDataSocket positionSocket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing vertex throws GlyphInvalidDataException, and the result plug keeps the
			// previous vertex.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			// The stored position is replaced only while the socket is active.
			if (positionSocket.isItemActive)
				local_position = positionSocket.GetData<UnityEngine.Vector3>();
			_refTarget.position = local_position;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			string ret = "position";
			ret += "\r\n";
			ret += "\r\nVertex position.";
			ret += "\r\n";
			ret += "\r\n";
			return ret;
		}
	}
}

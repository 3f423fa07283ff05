/*
 * Graph node that reads the position of a UnityEngine.UIVertex and exposes it on a Vector3 plug.
 * The vertex is fetched from its socket each time the plug's data method is called.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
	[GlyphNode("UI/UIVertex/Position", functionSignature = "Position_Get")]
	public class GlyphUIVertexPosition_Get : GlyphNoOp
	{
		#region Internal Data-Structures
		public UnityEngine.UIVertex _refTarget;
		#endregion

		#region Inputs
		[GlyphDataSocket(typeof(UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		#endregion

		#region Outputs
		[GlyphDataPlug(typeof(UnityEngine.Vector3), label: "position", getDataName: "position_GetData")]
		public GlyphDataPlug positionPlug;

		/// <summary>
		/// Each call copies the vertex into _refTarget and returns its position. It throws
		/// GlyphInvalidDataException if no vertex is connected. The plug's getDataName matches this
		/// method's name.
		/// </summary>
		public object position_GetData()
		{
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			return _refTarget.position;
		}
		#endregion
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

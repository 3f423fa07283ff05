/*
 * Graph node that sets the normal of a UnityEngine.UIVertex and passes the changed vertex on
 * through its result plug. Execute reads the vertex from its required socket. It takes the Vector3
 * from its own socket or from the value kept on the node, and writes it into the node's own copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.UIVertex), typeof(UnityEngine.Vector3))]
	[GlyphNode("UI/UIVertex/Normal", functionSignature = "Normal_Set")]
	public class GlyphUIVertexNormal : GlyphOp
	{
		#region Internal Data-Structures
		/// <summary>
		/// UIVertex is a struct, so this field is a copy. Execute changes only this copy, and
		/// ResultGetData hands it out.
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
		public UnityEngine.Vector3 local_normal;
		// Local value stored inside node
		[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "normal", "local_normal", false, true, false)]
		public GlyphDataSocket normalSocket;
		#endregion

		#region Outputs
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive vertex socket throws GlyphInvalidDataException before any field is
			// changed.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.UIVertex>();
			// An inactive socket keeps the previous Vector3, which may be one supplied on an
			// earlier run.
			if (normalSocket.isItemActive)
				local_normal = normalSocket.GetData<UnityEngine.Vector3>();
			_refTarget.normal = local_normal;
			return base.Execute(addl);
		}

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

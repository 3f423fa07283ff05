/*
 * Sets an Animator bool parameter by integer id as a graph step. Execute takes the Animator from
 * its socket and the id and value from their sockets when active, or from the stored fields
 * otherwise, then calls SetBool.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(int), typeof(bool))]
	[GlyphNode("Animation/Animator/SetBool", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "SetBool (id, value)")]
	public class GlyphAnimatorSetBool_1 : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Parameter id, kept between runs once a socket has supplied it.
		/// </summary>
		public int local_id;

		[GlyphDataSocket(typeof(int), true, "id", nameof(local_id))]
		public GlyphDataSocket idSocket;
		public bool local_value;

		[GlyphDataSocket(typeof(bool), true, "value", nameof(local_value))]
		public GlyphDataSocket valueSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The Animator check comes first, so no inputs are read when it fails.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			if (idSocket.isItemActive) { local_id = idSocket.GetData<int>(); }
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<bool>(); }
			
			// For example, with id 5 stored and the value socket giving true, the call is
			// SetBool(5, true).
			_refTarget.SetBool(local_id, local_value);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Animator.SetBool(Int id, Bool value)\r\n\r\nSets an Animator bool parameter.\r\n\r\nname\r\nvalue\r\nid\r\n";
		}
	}
}

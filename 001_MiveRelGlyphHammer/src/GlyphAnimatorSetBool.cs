/*
 * Sets an Animator bool parameter by name when executed: the Animator comes from its socket, and
 * the name and value come from their sockets when active, or from local_name and local_value
 * otherwise.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(string), typeof(bool))]
	[GlyphNode("Animation/Animator/SetBool", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "SetBool (name, value)")]
	public class GlyphAnimatorSetBool : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Parameter name; socket input replaces it and persists for unfed runs.
		/// </summary>
		public string local_name;

		[GlyphDataSocket(typeof(string), true, "name", nameof(local_name))]
		public GlyphDataSocket nameSocket;
		/// <summary>
		/// Bool written; it uses the same fallback as the name, chosen separately for each socket.
		/// </summary>
		public bool local_value;

		[GlyphDataSocket(typeof(bool), true, "value", nameof(local_value))]
		public GlyphDataSocket valueSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<bool>(); }
			
			// For example, a name socket giving "Run" with the value socket inactive and the field
			// holding false calls SetBool("Run", false).
			_refTarget.SetBool(local_name, local_value);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Animator.SetBool(String name, Bool value)\r\n\r\nSets an Animator bool parameter.\r\n\r\nname\r\nvalue\r\nid\r\n";
		}
	}
}

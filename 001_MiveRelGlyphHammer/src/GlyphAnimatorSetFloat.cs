/*
 * Sets an Animator float parameter by name when executed. It reads the Animator from its socket
 * and the name and value from their sockets when active, else from local_name and local_value,
 * then calls the two-argument SetFloat.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(string), typeof(float))]
	[GlyphNode("Animation/Animator/SetFloat", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "SetFloat (name, value)")]
	public class GlyphAnimatorSetFloat : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_name;

		[GlyphDataSocket(typeof(string), true, "name", nameof(local_name))]
		public GlyphDataSocket nameSocket;
		/// <summary>
		/// Float written; a socket value overwrites it and is reused on later runs without input.
		/// </summary>
		public float local_value;

		[GlyphDataSocket(typeof(float), true, "value", nameof(local_value))]
		public GlyphDataSocket valueSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }
			if (valueSocket.isItemActive) { local_value = valueSocket.GetData<float>(); }
			
			// Only the two-argument overload is called, so the tooltip's dampTime and deltaTime
			// are not used here; for example, "Speed" with 0.5 sets Speed to 0.5.
			_refTarget.SetFloat(local_name, local_value);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Animator.SetFloat(String name, Float value)\r\n\r\nSend float values to the Animator to affect transitions.\r\n\r\nname\r\nvalue\r\ndampTime\r\ndeltaTime\r\nid\r\n";
		}
	}
}

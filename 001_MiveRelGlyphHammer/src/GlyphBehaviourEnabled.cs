using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific to set .enabled
	[GlyphSupportsPlug(new System.Type[] { typeof(Behaviour), typeof(bool) })]
	[GlyphNode("Behaviour/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Set")]
	public class GlyphBehaviourEnabled : GlyphOp
	{
		//op variables
		public Behaviour _refTarget = default(Behaviour);
		// The Behaviour input is required. Execute throws before assigning when it is unconnected.
		[GlyphDataSocket(typeof(Behaviour), true, "Behaviour", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// When enabledSocket is inactive, this keeps the previous value. On the first run it is
		// false, which disables the target.
		public bool local_enabled = default(bool);
		[GlyphDataSocket(typeof(bool), true, "enabled", "local_enabled", false, true, false)]
		public GlyphDataSocket enabledSocket;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//Get the variable data
			_refTarget =_refTargetSocket.GetData<Behaviour>();
			// This is read after the target check, so a missing Behaviour fails before the flag is
			// read.
			if (enabledSocket.isItemActive)
				local_enabled = enabledSocket.GetData<bool>();
			//flow
			_refTarget.enabled = local_enabled;
			// The base call follows the assignment so downstream nodes see the new enabled state.
			return base.Execute(addl);
		}
		//code tooltip
		public override string GetTooltip()
		{
			return "enabled\r\n\r\nEnabled Behaviours are Updated, disabled Behaviours are not.\r\n\r\n";
		}
	}
}

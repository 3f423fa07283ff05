using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific to get .enabled
	[GlyphSupportsPlug(new System.Type[] { typeof(Behaviour) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
	[GlyphNode("Behaviour/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Get")]
	public class GlyphBehaviourEnabled_Get : GlyphNoOp
	{
		//op variables
		public Behaviour _refTarget = default(Behaviour);
		// This getter has no execution flow. The Behaviour input is required each time the plug is
		// read.
		[GlyphDataSocket(typeof(Behaviour), true, "Behaviour", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// The bool is returned boxed as object through enabled_GetData.
		[GlyphDataPlug(typeof(bool), "enabled_GetData", true, "enabled", false, false)]
		public GlyphDataPlug enabledPlug;
		//data plug functions
		public object enabled_GetData()
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//get the variable reference
			_refTarget =_refTargetSocket.GetData<Behaviour>();
			// The flag is read live on every query, so it reflects changes made since the last
			// read.
			return _refTarget.enabled;
		}
		//code tooltip
		public override string GetTooltip()
		{
			return "enabled\r\n\r\nEnabled Behaviours are Updated, disabled Behaviours are not.\r\n\r\n";
		}
	}
}

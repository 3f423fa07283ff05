using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific to get .isActiveAndEnabled
	[GlyphSupportsPlug(new System.Type[] { typeof(Behaviour) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
	[GlyphNode("Behaviour/IsActiveAndEnabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsActiveAndEnabled_Get")]
	public class GlyphBehaviourIsActiveAndEnabled_Get : GlyphNoOp
	{
		//op variables
		public Behaviour _refTarget = default(Behaviour);
		// The Behaviour input is mandatory on every read of isActiveAndEnabledPlug.
		[GlyphDataSocket(typeof(Behaviour), true, "Behaviour", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Unlike the enabled node, this plug reports isActiveAndEnabled. That value can differ
		// from enabled.
		[GlyphDataPlug(typeof(bool), "isActiveAndEnabled_GetData", true, "isActiveAndEnabled", false, false)]
		public GlyphDataPlug isActiveAndEnabledPlug;
		//data plug functions
		public object isActiveAndEnabled_GetData()
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//get the variable reference
			_refTarget =_refTargetSocket.GetData<Behaviour>();
			// The value is queried live each time, not cached, so it follows the current object
			// state.
			return _refTarget.isActiveAndEnabled;
		}
		//code tooltip
		public override string GetTooltip()
		{
			return "isActiveAndEnabled\r\n\r\nHas the Behaviour had enabled called.\r\n\r\n";
		}
	}
}

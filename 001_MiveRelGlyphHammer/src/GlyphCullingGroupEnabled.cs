/*
 * Node that sets the enabled flag of a CullingGroup, pausing or resuming its culling. It shares
 * the CullingGroup/Enabled path with the getter node, and the two are told apart by the
 * Enabled_Set signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CullingGroup), typeof(bool))]  		
	[GlyphNode("CullingGroup/Enabled", 100, 100, functionSignature="Enabled_Set")]  // function
	public class GlyphCullingGroupEnabled : GlyphOp
	{
		public CullingGroup _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		        
        /// <summary>
        /// When enabledSocket is inactive, the last value read is written back, or false on a first
        /// run. An unwired node therefore disables the group.
        /// </summary>
        public bool local_enabled;
		[GlyphDataSocket(typeof(bool), true, "enabled", "local_enabled", false, true, false)]
		public GlyphDataSocket enabledSocket;
		#region Execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<CullingGroup>();
								
			if(enabledSocket.isItemActive)
				local_enabled = enabledSocket.GetData<bool>();
					
			// The flag is assigned on every run, even when the value has not changed.
			_refTarget.enabled = local_enabled;
			return base.Execute(addl);
		}
		#endregion
		public override string GetTooltip() { return "enabled" + "\r\n" +
		"\r\n" +
		"Pauses culling group execution." + "\r\n" +
		"\r\n"; }
	} //class
} //namespace

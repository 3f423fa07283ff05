/*
 * Sets the enabled flag of a Gyroscope that arrives on a graph socket. Execute first reads the
 * gyroscope from _refTargetSocket. It then takes the new flag from enabledSocket when that socket
 * is active, or reuses local_enabled when it is not. Finally it writes the flag to the gyroscope
 * and returns whatever the base Execute returns.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Gyroscope), typeof(bool)})]
	[GlyphNodeAttribute("Gyroscope/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Set")]
	public class GlyphGyroscopeEnabled : GlyphOp
	{
		public UnityEngine.Gyroscope _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Gyroscope), true, "Gyroscope", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Fallback value, named as a string in the attribute below. It keeps whatever it last held
		// whenever enabledSocket is inactive, so a node with an unplugged socket writes the same
		// flag again.
		public bool local_enabled;
		[GlyphDataSocketAttribute(typeof(bool), true, "enabled", "local_enabled", false, true, false)]
		public GlyphDataSocket enabledSocket;
		

		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With no active gyroscope there is no target to write to, so the node throws before
			// it reads or changes anything else.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = (UnityEngine.Gyroscope)_refTargetSocket.GetData<UnityEngine.Gyroscope>();
			
			if(enabledSocket.isItemActive)
				local_enabled = (bool)enabledSocket.GetData<bool>();
			
			_refTarget.enabled = local_enabled;
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "enabled\r\n\r\nSets or retrieves the enabled status of this gyroscope.\r\n\r\n";
		}
    }
}

/*
 * Sets the update interval of a Gyroscope that arrives on a socket. Execute resolves the gyroscope
 * first, then takes the interval from updateIntervalSocket or falls back to local_updateInterval.
 * It writes the interval to the gyroscope and returns the base Execute result.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Gyroscope), typeof(float)})]
	[GlyphNodeAttribute("Gyroscope/UpdateInterval", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateInterval_Set")]
	public class GlyphGyroscopeUpdateInterval : GlyphOp
	{
		public UnityEngine.Gyroscope _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Gyroscope), true, "Gyroscope", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Fallback interval, named as a string in the attribute below. It is not refreshed while
		// updateIntervalSocket is inactive, so each run writes whatever value it last held.
		public float local_updateInterval;
		[GlyphDataSocketAttribute(typeof(float), true, "updateInterval", "local_updateInterval", false, true, false)]
		public GlyphDataSocket updateIntervalSocket;
		

		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throwing here, before the interval is read, means a missing gyroscope leaves both
			// local_updateInterval and the device untouched.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = (UnityEngine.Gyroscope)_refTargetSocket.GetData<UnityEngine.Gyroscope>();
			
			if(updateIntervalSocket.isItemActive)
				local_updateInterval = (float)updateIntervalSocket.GetData<float>();
			
			_refTarget.updateInterval = local_updateInterval;
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "updateInterval\r\n\r\nSets or retrieves gyroscope interval in seconds.\r\n\r\n";
		}
    }
}

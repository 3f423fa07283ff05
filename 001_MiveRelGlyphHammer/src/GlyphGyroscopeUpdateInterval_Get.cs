/*
 * Reads a Gyroscope's update interval and offers it as a float plug. The plug attribute names
 * updateInterval_GetData as the method to call. Each pull takes the gyroscope from the socket and
 * returns its current interval, with no caching.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Gyroscope)})]
	[GlyphSupportsSocket(new Type[] { typeof(float)})]
	[GlyphNodeAttribute("Gyroscope/UpdateInterval", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateInterval_Get")]
	public class GlyphGyroscopeUpdateInterval_Get : GlyphNoOp
	{
		public UnityEngine.Gyroscope _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Gyroscope), true, "Gyroscope", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlugAttribute(typeof(float), "updateInterval_GetData", true, "updateInterval", false, false)]
		public GlyphDataPlug updateIntervalPlug;
		// An inactive gyroscope socket throws GlyphInvalidDataException. Otherwise the float
		// interval is returned boxed as object.
		public object updateInterval_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = (UnityEngine.Gyroscope)_refTargetSocket.GetData<UnityEngine.Gyroscope>();
			return (float)_refTarget.updateInterval;
		}

		public override string GetTooltip()
		{
			return "updateInterval\r\n\r\nSets or retrieves gyroscope interval in seconds.\r\n\r\n";
		}
    }
}

/*
 * Reads the enabled flag of a Gyroscope supplied on a socket and offers it as a bool plug. The
 * class defines no Execute of its own. The plug attribute names enabled_GetData as a string, and
 * the value is computed each time that method is called.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Gyroscope)})]
	[GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphNodeAttribute("Gyroscope/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Get")]
	public class GlyphGyroscopeEnabled_Get : GlyphNoOp
	{
		public UnityEngine.Gyroscope _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Gyroscope), true, "Gyroscope", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlugAttribute(typeof(bool), "enabled_GetData", true, "enabled", false, false)]
		public GlyphDataPlug enabledPlug;
		// Fetches the gyroscope from the socket again on every call and returns its current flag
		// boxed as object. An inactive socket throws GlyphInvalidDataException instead of
		// returning a default.
		public object enabled_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = (UnityEngine.Gyroscope)_refTargetSocket.GetData<UnityEngine.Gyroscope>();
			return (bool)_refTarget.enabled;
		}

		public override string GetTooltip()
		{
			return "enabled\r\n\r\nSets or retrieves the enabled status of this gyroscope.\r\n\r\n";
		}
    }
}

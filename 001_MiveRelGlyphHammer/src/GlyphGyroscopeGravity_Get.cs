/*
 * Exposes the gravity vector of a Gyroscope, taken from a socket, as a Vector3 plug. The plug
 * attribute names gravity_GetData, which does all the work on demand. Because the class adds no
 * Execute, the value is read fresh at each pull rather than stored.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Gyroscope)})]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3)})]
	[GlyphNodeAttribute("Gyroscope/Gravity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Gravity_Get")]
	public class GlyphGyroscopeGravity_Get : GlyphNoOp
	{
		public UnityEngine.Gyroscope _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Gyroscope), true, "Gyroscope", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3), "gravity_GetData", true, "gravity", false, false)]
		public GlyphDataPlug gravityPlug;
		// Re-reads the socket on each call, so a rewired gyroscope is picked up. An inactive
		// socket throws GlyphInvalidDataException; otherwise the vector is returned boxed as
		// object.
		public object gravity_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = (UnityEngine.Gyroscope)_refTargetSocket.GetData<UnityEngine.Gyroscope>();
			return (UnityEngine.Vector3)_refTarget.gravity;
		}

		public override string GetTooltip()
		{
			return "gravity\r\n\r\nReturns the gravity acceleration vector expressed in the device's reference frame.\r\n\r\n";
		}

    }
}

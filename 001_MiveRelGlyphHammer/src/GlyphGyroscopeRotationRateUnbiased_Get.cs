/*
 * Exposes the unbiased rotation rate of a Gyroscope, taken from a socket, as a Vector3 plug. The
 * work happens only in rotationRateUnbiased_GetData, which the plug attribute names by string.
 * Each pull reads the current sensor value, and nothing is cached between pulls except the last
 * gyroscope reference.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Gyroscope)})]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3)})]
	[GlyphNodeAttribute("Gyroscope/RotationRateUnbiased", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RotationRateUnbiased_Get")]
	public class GlyphGyroscopeRotationRateUnbiased_Get : GlyphNoOp
	{
		public UnityEngine.Gyroscope _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Gyroscope), true, "Gyroscope", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3), "rotationRateUnbiased_GetData", true, "rotationRateUnbiased", false, false)]
		public GlyphDataPlug rotationRateUnbiasedPlug;
		// Throws GlyphInvalidDataException when the gyroscope socket is inactive. Otherwise it
		// overwrites _refTarget with the socket's gyroscope and returns its rotationRateUnbiased
		// boxed as object.
		public object rotationRateUnbiased_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = (UnityEngine.Gyroscope)_refTargetSocket.GetData<UnityEngine.Gyroscope>();
			return (UnityEngine.Vector3)_refTarget.rotationRateUnbiased;
		}

		public override string GetTooltip()
		{
			return "rotationRateUnbiased\r\n\r\nReturns unbiased rotation rate as measured by the device's gyroscope.\r\n\r\n";
		}

    }
}

/*
 * Exposes the raw rotation rate of a Gyroscope, taken from a socket, as a Vector3 plug.
 * rotationRate_GetData, named by string in the plug attribute, does the read each time the plug is
 * pulled. The class has no Execute of its own and keeps no value between pulls.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Gyroscope)})]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3)})]
	[GlyphNodeAttribute("Gyroscope/RotationRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RotationRate_Get")]
	public class GlyphGyroscopeRotationRate_Get : GlyphNoOp
	{
		public UnityEngine.Gyroscope _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Gyroscope), true, "Gyroscope", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3), "rotationRate_GetData", true, "rotationRate", false, false)]
		public GlyphDataPlug rotationRatePlug;
		// Fails fast with GlyphInvalidDataException when no gyroscope is active on the socket.
		// Otherwise it returns the live rotationRate boxed as object.
		public object rotationRate_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = (UnityEngine.Gyroscope)_refTargetSocket.GetData<UnityEngine.Gyroscope>();
			return (UnityEngine.Vector3)_refTarget.rotationRate;
		}

		public override string GetTooltip()
		{
			return "rotationRate\r\n\r\nReturns rotation rate as measured by the device's gyroscope.\r\n\r\n";
		}

    }
}

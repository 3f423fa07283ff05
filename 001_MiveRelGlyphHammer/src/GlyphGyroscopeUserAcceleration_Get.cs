/*
 * Exposes the user acceleration of a Gyroscope, taken from a socket, as a Vector3 plug.
 * userAcceleration_GetData, named by string in the plug attribute, performs the read whenever the
 * plug is pulled. No Execute is defined here, so the value always reflects the sensor at the
 * moment of the pull.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Gyroscope)})]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3)})]
	[GlyphNodeAttribute("Gyroscope/UserAcceleration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UserAcceleration_Get")]
	public class GlyphGyroscopeUserAcceleration_Get : GlyphNoOp
	{
		public UnityEngine.Gyroscope _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Gyroscope), true, "Gyroscope", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3), "userAcceleration_GetData", true, "userAcceleration", false, false)]
		public GlyphDataPlug userAccelerationPlug;
		// Re-reads the socket each call and throws GlyphInvalidDataException when it is inactive.
		// Otherwise it returns the current userAcceleration boxed as object.
		public object userAcceleration_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = (UnityEngine.Gyroscope)_refTargetSocket.GetData<UnityEngine.Gyroscope>();
			return (UnityEngine.Vector3)_refTarget.userAcceleration;
		}

		public override string GetTooltip()
		{
			return "userAcceleration\r\n\r\nReturns the acceleration that the user is giving to the device.\r\n\r\n";
		}

    }
}

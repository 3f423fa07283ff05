/*
 * Offers Input.acceleration, the last measured device acceleration, as a Vector3 plug. The value
 * is read live whenever accelerationPlug is pulled, and nothing is stored.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector3)})]
	[GlyphNodeAttribute("Input/Acceleration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Acceleration_Get")]
	public class GlyphInputAcceleration_Get : GlyphNoOp
	{
		

		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3), "acceleration_GetData", true, "acceleration", false, false)]
		public GlyphDataPlug accelerationPlug;
		// Returns the vector boxed as object for the plug system.
		public object acceleration_GetData()
		{
			return (UnityEngine.Vector3)UnityEngine.Input.acceleration;
		}

		public override string GetTooltip()
		{
			return "acceleration\r\n\r\nLast measured linear acceleration of a device in three-dimensional space. (Read Only)\r\n\r\n";
		}

    }
}

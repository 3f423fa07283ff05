/*
 * Turns a TrailRenderer's generateLightingData flag on or off when the node executes, then returns
 * the result of the base GlyphOp.Execute. The node attribute matches the getter node's except for
 * its functionSignature value.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(bool) })]
	[GlyphNodeAttribute("TrailRenderer/GenerateLightingData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GenerateLightingData_Set")]
	public class GlyphTrailRendererGenerateLightingData : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public bool local_generateLightingData;
		[GlyphDataSocket(typeof(bool), true, "generateLightingData", "local_generateLightingData", false, true, false)]
		public GlyphDataSocket generateLightingDataSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Without an active target socket the call throws before the flag is touched, so
			// nothing on the trail is changed.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// An inactive value socket falls back to local_generateLightingData, which is false
			// unless something has set it.
			if(generateLightingDataSocket.isItemActive) {
				local_generateLightingData = generateLightingDataSocket.GetData<bool>();
			}

			_refTarget.generateLightingData = local_generateLightingData;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"generateLightingData

Configures a trail to generate Normals and Tangents. With this data, Scene lighting can affect the trail via Normal Maps and the Unity Standard Shader, or your own custom-built Shaders.

";
		}
	}
}

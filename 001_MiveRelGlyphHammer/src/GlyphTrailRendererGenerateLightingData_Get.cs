/*
 * Reads a TrailRenderer's generateLightingData flag on demand and exposes it as a bool output. The
 * plug attribute names generateLightingData_GetData by string, so that method supplies the value,
 * and the two names must match; the class has no Execute override of its own.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer) })]
	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[GlyphNodeAttribute("TrailRenderer/GenerateLightingData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GenerateLightingData_Get")]
	public class GlyphTrailRendererGenerateLightingData_Get : GlyphNoOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "generateLightingData_GetData", true, "generateLightingData", false, false)]
		public GlyphDataPlug generateLightingDataPlug;
		public object generateLightingData_GetData()
		{
			// An inactive target socket throws rather than returning a default false.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			return _refTarget.generateLightingData;
		}

		public override string GetTooltip()
		{
			return @"generateLightingData

Configures a trail to generate Normals and Tangents. With this data, Scene lighting can affect the trail via Normal Maps and the Unity Standard Shader, or your own custom-built Shaders.

";
		}
	}
}

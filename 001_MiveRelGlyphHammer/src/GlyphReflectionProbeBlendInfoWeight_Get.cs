/*
 * Reads the weight of a ReflectionProbeBlendInfo on demand and defines no Execute of its own. The
 * weight plug names weight_GetData as the method that supplies its value.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbeBlendInfo/Weight",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Weight_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rendering.ReflectionProbeBlendInfo))]
	[GlyphSupportsSocket(typeof(Single))]
	public class GlyphReflectionProbeBlendInfoWeight_Get : GlyphNoOp
	{
		public UnityEngine.Rendering.ReflectionProbeBlendInfo         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.ReflectionProbeBlendInfo), true, "ReflectionProbeBlendInfo", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		
		[GlyphDataPlugAttribute(typeof(System.Single), "weight_GetData", true, "weight", false, false)]
		public GlyphDataPlug weightPlug ;
							
		/// <summary>
		/// Requires an active source socket, else throws GlyphInvalidDataException. It copies the
		/// struct into _refTarget and returns its float weight boxed as object; for example, 0.25
		/// comes back as a boxed Single.
		/// </summary>
		public object weight_GetData()
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// VARIABLES BINDING 
			this._refTarget    = _refTargetSocket.GetData<UnityEngine.Rendering.ReflectionProbeBlendInfo>();
			return _refTarget.weight;
			
		}
		public override string GetTooltip()
		{			
			return "weight\r\n\r\nSpecifies the weight used in the interpolation between two probes, value varies from 0.0 to 1.0.\r\n\r\n";
		}
	}
	
}

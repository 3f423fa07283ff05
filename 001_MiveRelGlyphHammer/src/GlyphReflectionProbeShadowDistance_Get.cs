/*
 * Reads shadowDistance from a ReflectionProbe on demand and defines no Execute of its own. The
 * reading is done by shadowDistance_GetData, which the plug attribute names.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/ShadowDistance",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowDistance_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe))]
	[GlyphSupportsSocket(typeof(Single))]
	public class GlyphReflectionProbeShadowDistance_Get : GlyphNoOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		
		[GlyphDataPlugAttribute(typeof(System.Single), "shadowDistance_GetData", true, "shadowDistance", false, false)]
		public GlyphDataPlug shadowDistancePlug ;
							
		/// <summary>
		/// An inactive probe socket throws GlyphInvalidDataException. Otherwise the probe is stored
		/// in _refTarget and its float shadow distance is returned boxed as object.
		/// </summary>
		public object shadowDistance_GetData()
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// VARIABLES BINDING 
			this._refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			return _refTarget.shadowDistance;
			
		}
		public override string GetTooltip()
		{			
			return "shadowDistance\r\n\r\nShadow drawing distance when rendering the probe.\r\n\r\n";
		}
	}
	
}

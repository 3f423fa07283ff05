/*
 * Reads resolution from a ReflectionProbe on demand through resolution_GetData, the method the
 * resolution plug names. The node defines no Execute of its own.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/Resolution",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Resolution_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe))]
	[GlyphSupportsSocket(typeof(Int32))]
	public class GlyphReflectionProbeResolution_Get : GlyphNoOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		
		[GlyphDataPlugAttribute(typeof(System.Int32), "resolution_GetData", true, "resolution", false, false)]
		public GlyphDataPlug resolutionPlug ;
							
		/// <summary>
		/// Throws GlyphInvalidDataException if the probe socket is inactive. Otherwise it binds the
		/// probe into _refTarget and returns its resolution boxed; for example, a probe at 128
		/// yields a boxed 128.
		/// </summary>
		public object resolution_GetData()
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// VARIABLES BINDING 
			this._refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			return _refTarget.resolution;
			
		}
		public override string GetTooltip()
		{			
			return "resolution\r\n\r\nResolution of the underlying reflection texture in pixels.\r\n\r\n";
		}
	}
	
}

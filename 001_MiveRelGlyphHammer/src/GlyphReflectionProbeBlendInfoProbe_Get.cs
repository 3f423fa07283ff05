/*
 * Reads the probe field of a ReflectionProbeBlendInfo and defines no Execute of its own. The probe
 * plug names probe_GetData as its getter, and that method binds the input socket and returns the
 * field when called.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbeBlendInfo/Probe",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Probe_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rendering.ReflectionProbeBlendInfo))]
	[GlyphSupportsSocket(typeof(UnityEngine.ReflectionProbe))]
	public class GlyphReflectionProbeBlendInfoProbe_Get : GlyphNoOp
	{
		public UnityEngine.Rendering.ReflectionProbeBlendInfo         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.ReflectionProbeBlendInfo), true, "ReflectionProbeBlendInfo", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.ReflectionProbe), "probe_GetData", true, "probe", false, false)]
		public GlyphDataPlug probePlug ;
							
		/// <summary>
		/// Throws GlyphInvalidDataException if the source socket is inactive. Otherwise it copies
		/// the struct into _refTarget and returns its probe reference, so after a successful call
		/// _refTarget holds the value read.
		/// </summary>
		public object probe_GetData()
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// VARIABLES BINDING 
			this._refTarget    = _refTargetSocket.GetData<UnityEngine.Rendering.ReflectionProbeBlendInfo>();
			return _refTarget.probe;
			
		}
		public override string GetTooltip()
		{			
			return "probe\r\n\r\nReflection Probe used in blending.\r\n\r\n";
		}
	}
	
}

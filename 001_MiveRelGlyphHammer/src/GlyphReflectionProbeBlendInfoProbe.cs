/*
 * Sets the probe field of a ReflectionProbeBlendInfo taken from the priority socket to a
 * ReflectionProbe taken from probeSocket, then hands control to the base node.
 * ReflectionProbeBlendInfo is a struct, so the assignment changes only the copy held in
 * _refTarget. Downstream nodes see the update only through the result plug, whose getter
 * ResultGetData returns that copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbeBlendInfo/Probe",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Probe_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rendering.ReflectionProbeBlendInfo), typeof(UnityEngine.ReflectionProbe))]
	public class GlyphReflectionProbeBlendInfoProbe : GlyphOp
	{
		public UnityEngine.Rendering.ReflectionProbeBlendInfo         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.ReflectionProbeBlendInfo), true, "ReflectionProbeBlendInfo", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		/// <summary>
		/// Boxes and returns the copy as the most recent Execute left it, or a default
		/// ReflectionProbeBlendInfo before the first run.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Rendering.ReflectionProbeBlendInfo), "ResultGetData", true, "ReflectionProbeBlendInfo")]
		public GlyphDataPlug result;
		public UnityEngine.ReflectionProbe         local_probe;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "probe", null, false, true, false)] 
		public GlyphDataSocket     probeSocket ;
		
						
		/// <summary>
		/// The target socket is checked first, so an unbound target throws
		/// GlyphInvalidDataException before anything is written. When probeSocket is inactive,
		/// local_probe keeps the value from an earlier run, or null if there was none, and that
		/// value is written.
		/// </summary>
		public override GlyphExecutionPlug[]  Execute( object addl = null )
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// SOCKETS BINDING
			_refTarget    = _refTargetSocket.GetData<UnityEngine.Rendering.ReflectionProbeBlendInfo>();
			// VARIABLES SOCKET BINDING
			if ( this.probeSocket.isItemActive )
			{ local_probe = probeSocket.GetData<UnityEngine.ReflectionProbe>(); }
			// SETTING FIELD
			_refTarget.probe = local_probe;
			
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{			
			return "probe\r\n\r\nReflection Probe used in blending.\r\n\r\n";
		}
	}
	
}

/*
 * Sets the time-slicing mode of a ReflectionProbe from the priority socket to a
 * ReflectionProbeTimeSlicingMode from its socket, then passes control to the base node. The probe
 * is updated in place, and this node has no result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/TimeSlicingMode",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeSlicingMode_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe), typeof(UnityEngine.Rendering.ReflectionProbeTimeSlicingMode))]
	public class GlyphReflectionProbeTimeSlicingMode : GlyphOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		public UnityEngine.Rendering.ReflectionProbeTimeSlicingMode         local_timeSlicingMode;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.ReflectionProbeTimeSlicingMode), true, "timeSlicingMode", "local_timeSlicingMode", false, true, false)] 
		public GlyphDataSocket     timeSlicingModeSocket ;
		
						
		/// <summary>
		/// The target socket is checked first and throws GlyphInvalidDataException if it is
		/// inactive. An inactive mode socket leaves local_timeSlicingMode at its earlier value, or
		/// the enum's zero value before any binding, and that value is still written.
		/// </summary>
		public override GlyphExecutionPlug[]  Execute( object addl = null )
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// SOCKETS BINDING
			_refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			// VARIABLES SOCKET BINDING
			if ( this.timeSlicingModeSocket.isItemActive )
			{ local_timeSlicingMode = timeSlicingModeSocket.GetData<UnityEngine.Rendering.ReflectionProbeTimeSlicingMode>(); }
			// SETTING FIELD
			_refTarget.timeSlicingMode = local_timeSlicingMode;
			
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{			
			return "timeSlicingMode\r\n\r\nSets this probe time-slicing mode\n\nSee Also: ReflectionProbeTimeSlicingMode.\r\n\r\n";
		}
	}
	
}

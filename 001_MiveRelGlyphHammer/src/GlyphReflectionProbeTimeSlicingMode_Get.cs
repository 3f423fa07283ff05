/*
 * Reads the time-slicing mode of a ReflectionProbe on demand through timeSlicingMode_GetData, the
 * getter named by the plug. The node defines no Execute of its own.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/TimeSlicingMode",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeSlicingMode_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe))]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.ReflectionProbeTimeSlicingMode))]
	public class GlyphReflectionProbeTimeSlicingMode_Get : GlyphNoOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.ReflectionProbeTimeSlicingMode), "timeSlicingMode_GetData", true, "timeSlicingMode", false, false)]
		public GlyphDataPlug timeSlicingModePlug ;
							
		/// <summary>
		/// Throws GlyphInvalidDataException for an inactive probe socket. Otherwise it stores the
		/// probe in _refTarget and returns its current ReflectionProbeTimeSlicingMode boxed as
		/// object.
		/// </summary>
		public object timeSlicingMode_GetData()
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// VARIABLES BINDING 
			this._refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			return _refTarget.timeSlicingMode;
			
		}
		public override string GetTooltip()
		{			
			return "timeSlicingMode\r\n\r\nSets this probe time-slicing mode\n\nSee Also: ReflectionProbeTimeSlicingMode.\r\n\r\n";
		}
	}
	
}

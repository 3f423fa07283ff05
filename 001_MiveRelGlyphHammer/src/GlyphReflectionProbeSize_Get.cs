/*
 * Reads the box size of a ReflectionProbe on demand through size_GetData, the getter named by the
 * size plug. The node defines no Execute of its own.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/Size",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
	public class GlyphReflectionProbeSize_Get : GlyphNoOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3), "size_GetData", true, "size", false, false)]
		public GlyphDataPlug sizePlug ;
							
		/// <summary>
		/// Throws GlyphInvalidDataException when the probe socket is inactive. The returned Vector3
		/// is a boxed copy, so changing it downstream does not resize the probe; resizing goes
		/// through GlyphReflectionProbeSize.
		/// </summary>
		public object size_GetData()
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// VARIABLES BINDING 
			this._refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			return _refTarget.size;
			
		}
		public override string GetTooltip()
		{			
			return "size\r\n\r\nThe size of the box area in which reflections will be applied to the objects. Measured in the probes's local space.\r\n\r\n";
		}
	}
	
}

/*
 * Sets the box size of a ReflectionProbe from the priority socket to a Vector3 from sizeSocket,
 * then passes control to the base node. The probe is changed in place, and the Vector3, being a
 * struct, is copied into the property.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/Size",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe), typeof(UnityEngine.Vector3))]
	public class GlyphReflectionProbeSize : GlyphOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		public UnityEngine.Vector3         local_size;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "size", "local_size", false, true, false)] 
		public GlyphDataSocket     sizeSocket ;
		
						
		/// <summary>
		/// Throws GlyphInvalidDataException if the probe socket is inactive. If sizeSocket is
		/// inactive, local_size keeps its previous value (Vector3.zero before any binding), and
		/// that value is written.
		/// </summary>
		public override GlyphExecutionPlug[]  Execute( object addl = null )
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// SOCKETS BINDING
			_refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			// VARIABLES SOCKET BINDING
			if ( this.sizeSocket.isItemActive )
			{ local_size = sizeSocket.GetData<UnityEngine.Vector3>(); }
			// SETTING FIELD
			_refTarget.size = local_size;
			
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{			
			return "size\r\n\r\nThe size of the box area in which reflections will be applied to the objects. Measured in the probes's local space.\r\n\r\n";
		}
	}
	
}

/*
 * Sets resolution on a ReflectionProbe from the priority socket to an int from resolutionSocket,
 * then hands control to the base node. ReflectionProbe is a reference type, so the bound probe
 * itself is changed, and this node has no result plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/Resolution",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Resolution_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe), typeof(Int32))]
	public class GlyphReflectionProbeResolution : GlyphOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		public Int32         local_resolution;
		[GlyphDataSocketAttribute(typeof(Int32), true, "resolution", "local_resolution", false, true, false)] 
		public GlyphDataSocket     resolutionSocket ;
		
						
		/// <summary>
		/// An unbound target throws GlyphInvalidDataException first. If resolutionSocket is
		/// inactive, local_resolution keeps its earlier value (0 before any binding), and that
		/// value is written. The int is passed on without any check in this node.
		/// </summary>
		public override GlyphExecutionPlug[]  Execute( object addl = null )
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// SOCKETS BINDING
			_refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			// VARIABLES SOCKET BINDING
			if ( this.resolutionSocket.isItemActive )
			{ local_resolution = resolutionSocket.GetData<System.Int32>(); }
			// SETTING FIELD
			_refTarget.resolution = local_resolution;
			
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{			
			return "resolution\r\n\r\nResolution of the underlying reflection texture in pixels.\r\n\r\n";
		}
	}
	
}

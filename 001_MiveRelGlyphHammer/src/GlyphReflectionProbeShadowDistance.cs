/*
 * Sets shadowDistance on a ReflectionProbe from the priority socket to a float from
 * shadowDistanceSocket, then passes control to the base node. The probe is a reference type, so
 * the change lands on the bound probe itself.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/ShadowDistance",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowDistance_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe), typeof(Single))]
	public class GlyphReflectionProbeShadowDistance : GlyphOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		public Single         local_shadowDistance;
		[GlyphDataSocketAttribute(typeof(Single), true, "shadowDistance", "local_shadowDistance", false, true, false)] 
		public GlyphDataSocket     shadowDistanceSocket ;
		
						
		/// <summary>
		/// The target socket must be active, or GlyphInvalidDataException is thrown before any
		/// write. If shadowDistanceSocket is inactive, the previous local_shadowDistance (0 at
		/// first) is written. The value is not checked or clamped here.
		/// </summary>
		public override GlyphExecutionPlug[]  Execute( object addl = null )
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// SOCKETS BINDING
			_refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			// VARIABLES SOCKET BINDING
			if ( this.shadowDistanceSocket.isItemActive )
			{ local_shadowDistance = shadowDistanceSocket.GetData<System.Single>(); }
			// SETTING FIELD
			_refTarget.shadowDistance = local_shadowDistance;
			
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{			
			return "shadowDistance\r\n\r\nShadow drawing distance when rendering the probe.\r\n\r\n";
		}
	}
	
}

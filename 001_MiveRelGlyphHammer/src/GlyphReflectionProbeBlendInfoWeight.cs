/*
 * Sets the weight field of a ReflectionProbeBlendInfo from the priority socket to a float from
 * weightSocket, then hands control to the base node. Because the target is a struct, the new
 * weight lands only in this node's copy in _refTarget. ResultGetData returns that copy through the
 * result plug for later nodes.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbeBlendInfo/Weight",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Weight_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rendering.ReflectionProbeBlendInfo), typeof(Single))]
	public class GlyphReflectionProbeBlendInfoWeight : GlyphOp
	{
		public UnityEngine.Rendering.ReflectionProbeBlendInfo         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.ReflectionProbeBlendInfo), true, "ReflectionProbeBlendInfo", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		/// <summary>
		/// Returns the boxed copy left by the last Execute; weight is 0 in the default struct
		/// before any run.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Rendering.ReflectionProbeBlendInfo), "ResultGetData", true, "ReflectionProbeBlendInfo")]
		public GlyphDataPlug result;
		public Single         local_weight;
		[GlyphDataSocketAttribute(typeof(Single), true, "weight", "local_weight", false, true, false)] 
		public GlyphDataSocket     weightSocket ;
		
						
		/// <summary>
		/// An inactive target socket throws GlyphInvalidDataException before any change. An
		/// inactive weightSocket leaves local_weight at its previous value (0 at first), and that
		/// value is written anyway. No range check is made here: a bound 1.5 is stored as 1.5.
		/// </summary>
		public override GlyphExecutionPlug[]  Execute( object addl = null )
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// SOCKETS BINDING
			_refTarget    = _refTargetSocket.GetData<UnityEngine.Rendering.ReflectionProbeBlendInfo>();
			// VARIABLES SOCKET BINDING
			if ( this.weightSocket.isItemActive )
			{ local_weight = weightSocket.GetData<System.Single>(); }
			// SETTING FIELD
			_refTarget.weight = local_weight;
			
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{			
			return "weight\r\n\r\nSpecifies the weight used in the interpolation between two probes, value varies from 0.0 to 1.0.\r\n\r\n";
		}
	}
	
}
